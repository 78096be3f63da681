using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   /// <summary>
   /// Factory specific customize methods
   /// </summary>
   public interface VSDIExtensionFactory2
   {
      #region Customization

      /// <summary>
      /// Returns a new instance customized according to the current document type
      /// </summary>
      VSDModelObject CreateNewInstance(VSDIEngineDocumentInfo iDocumentInfo, object iDocumentType);

      /// <summary>
      /// Returns the wizard shown when creating a new instance, built with the engine services
      /// passed in.
      /// </summary>
      VSDIExtensionWizard GetWizard(VSDIEngineServiceProvider iServiceProvider);
      #endregion

   }
}
