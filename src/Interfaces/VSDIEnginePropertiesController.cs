using System.Windows.Forms;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
    // Properties management

    /// <summary>
    /// Management of interactions of the properties window
    /// </summary>
    public interface VSDIEnginePropertiesController
    {
        /// <summary>
        /// Called when the selection changes
        /// </summary>
        void OnSelectionChanged(VSDSelectedObjects iSelectProperties);

        /// <summary>
        /// Add context Menu to the Properties window
        /// </summary>
        void AddPropertiesContextMenu(ContextMenuStrip iContextMenu);
    }
}
