using com.quavanex.alsavel.codegen.Infra.Tools;


namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
    /// <summary>
    /// Properties management of an extension
    /// </summary>
    public interface VSDIExtensionPropertiesUser
    {
        /// <summary>
        /// Notifies the extension that the selected object changed; the listener registered through
        /// SetChangeSelectionRcv receives selection changes in turn.
        /// </summary>
        void SelectionChanged(object iSelectedObject);

        /// <summary>
        /// Registers a new listeneer
        /// </summary>
        void SetChangeSelectionRcv(VSDIEnginePropertiesController iReceiver);
    }
}
