/*
 * Receiver passed to SetToolboxController, letting an extension clear the toolbox selection.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   public interface VSDIEngineToolboxChange
   {
      void ClearToolboxSelection();
   }
}
