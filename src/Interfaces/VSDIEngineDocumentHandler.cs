/*
 * Save and close contract; Saving uses CancelEventHandler, so a subscriber can set Cancel.
 */
using System;
using System.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public interface VSDIEngineDocumentHandler
  {
    void Save();
    bool IsSaved();
    #region Events
    event EventHandler Closed;
    event CancelEventHandler Saving;
    #endregion
  }
}
