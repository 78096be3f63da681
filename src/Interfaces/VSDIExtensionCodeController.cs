using com.quavanex.alsavel.codegen.Infra.CodeEditorModel;
using System;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
    /// <summary>
    /// Management of a user code extension
    /// </summary>
   public interface VSDIExtensionCodeController : VSDIExtensionController
   {
      /// <summary>
      /// Returns the code editor model
      /// </summary>
      MTLCodeEditorModel GetCodeEditorModel();

      /// <summary>
      /// Kind of code file this controller edits.
      /// </summary>
      VSDCodeFileType FileType { get; }

      /// <summary>
      /// Raised whenever Visibility changes, so listeners can read the new value.
      /// </summary>
      event EventHandler VisibilityChanged;

      VSDFileVisibility Visibility { get; }
   }
}
