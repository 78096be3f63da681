using System.Windows.Forms;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   /// <summary>
   /// Manages a design view
   /// </summary>
   public interface VSDIExtensionDesignController : VSDIExtensionController
   {
      /// <summary>
      /// Design view of the extension
      /// </summary>
      Control GetDesignView();

      /// <summary>
      /// Returns the toolbox user interface
      /// </summary>
      VSDIExtensionToolboxUser GetToolboxUser();

      /// <summary>
      /// Returns the properties user interface
      /// </summary>
      VSDIExtensionPropertiesUser GetPropertiesUser();

      /// <summary>
      /// Returns the command user interface
      /// </summary>
      VSDIExtensionCommandUser GetCommandUser();
   }
}
