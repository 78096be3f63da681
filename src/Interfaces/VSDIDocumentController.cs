/*
 * Contract for a document that can be read, rewritten as a whole and saved, and that reports
 * closing and modification.
 */
using System;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public interface VSDIDocumentController
  {
    String FullName
    {
      get;
    }
    void Save();
    bool IsSaved();
    String GetText();
    void SetText(String iText);
    #region Events
    event EventHandler Closed;
    event EventHandler Modified;
    #endregion
  }
}
