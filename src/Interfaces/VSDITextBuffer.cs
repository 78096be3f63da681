/*
 * Text buffer with editable Text, change notification, undo support from VSDIUndoManager,
 * disposal, and a factory that creates buffers.
 */
using System;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   public interface VSDITextBuffer : VSDIUndoManager, IDisposable
   {
      #region Events
      event EventHandler TextChanged;
      #endregion

      #region Properties
      string Text { get; set; }
      #endregion
   }

   public interface VSDITextBufferFactory
   {
      VSDITextBuffer CreateTextBuffer();
   }
}
