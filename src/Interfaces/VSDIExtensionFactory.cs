using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;
using System.Drawing;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
    /// <summary>
    /// Manages factory operations for a given extension
    /// </summary>
   public interface VSDIExtensionFactory
   {
      /// <summary>
      /// Name of the extension
      /// </summary>
      string ExtensionName { get; }

      /// <summary>
      /// Returns the XML Node Id managed bu the extension
      /// </summary>
      string GetXMLNodeId();

      /// <summary>
      /// Creates a new instance with default values
      /// </summary>
      VSDModelObject CreateNewInstance(VSDIEngineDocumentInfo iDocumentInfo);

      /// <summary>
      /// Open an instance from model information node
      /// </summary>
      VSDIExtensionDocument OpenInstance(VSDModelObject ioNode, VSDIEngineServiceProvider iServiceProvider);

      /// <summary>
      /// Icon of the extension
      /// </summary>
      Image Icon { get; }

      /// <summary>
      /// Initialisation of the extension
      /// </summary>
      void InitExtension(VSDIEngineServiceProvider iServiceProvider);

      /// <summary>
      /// End of the execution the extension
      /// </summary>
      void ReleaseExtension();
   }
}
