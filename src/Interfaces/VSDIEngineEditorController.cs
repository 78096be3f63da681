/*
 * Lets callers notify the engine of model changes, switch between design and code views, and
 * discard undo history.
 */
using com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   public interface VSDIEngineEditorController
   {
      void OnModelChanged(VSDIExtensionController iView);

      void ShowDesignView();

      void ShowCodeView(VSDUserCode iUserCodeToShow, string iEditorName);

      void DiscardUndoRedo();
   }
}
