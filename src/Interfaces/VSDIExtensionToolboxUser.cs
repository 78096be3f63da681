using com.quavanex.alsavel.codegen.Infra.Tools;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
    /// <summary>
    /// Toolbox management
    /// </summary>
    public interface VSDIExtensionToolboxUser
    {
        /// <summary>
        /// Returns the list of items that has to be displayed in the toolbox.
        /// </summary>
        VSDToolboxItem[] GetToolboxItems();

        /// <summary>
        /// Method called when the selection changes
        /// </summary>
        void ToolboxSelectionChanged(VSDDataObject iItem);

        /// <summary>
        /// Registers a toolbox event receiver
        /// </summary>
        void SetToolboxController(VSDIEngineToolboxChange iController);
    }
}
