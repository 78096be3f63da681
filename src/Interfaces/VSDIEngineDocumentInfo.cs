/*
 * Read-only file name and title of a document, with an event for file name changes.
 */
using System;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public interface VSDIEngineDocumentInfo
  {
    String FileName
    {
      get;
    }
    String FileTitle
    {
      get;
    }
    #region Events
    event EventHandler FileNameChanged;
    #endregion
  }
}
