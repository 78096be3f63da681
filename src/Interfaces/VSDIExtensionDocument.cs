using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   /// <summary>
   /// Document managed by an extension
   /// </summary>
   public interface VSDIExtensionDocument
   {
      /// <summary>
      /// Returns the factory associated to the extension
      /// </summary>
      VSDIExtensionFactory GetFactory();

      /// <summary>
      /// Returns the implementation code controller 
      /// </summary>
      VSDIExtensionCodeController GetCodeImplementView();

      /// <summary>
      /// Returns the header implementation code controller
      /// </summary>
      VSDIExtensionCodeController GetCodeHeaderView();

      /// <summary>
      /// Returns the design view
      /// </summary>
      VSDIExtensionDesignController GetDesignView();

      /// <summary>
      /// Returns the default view type
      /// </summary>
      VSDViewType GetDefaultViewType();

      /// <summary>
      /// Reloads the document with a new content
      /// </summary>
      void Reload(VSDModelObject iContentNode, VSDReloadCause iReloadCause);

      /// <summary>
      /// Returns the current document content as a model object; the counterpart of Reload, which
      /// receives such an object back.
      /// </summary>
      VSDModelObject Save();
   }
}
