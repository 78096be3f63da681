/*
 * Reason passed to VSDIExtensionDocument.Reload: undo, redo, or an external modification.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   public enum VSDReloadCause
   {
      Undo,
      Redo,
      ExternalModification
   }
}
