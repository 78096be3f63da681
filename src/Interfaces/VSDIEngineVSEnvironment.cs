/*
 * Raises DocumentOpened and returns a document controller looked up by its full name.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
   public interface VSDIEngineVSEnvironment
   {
      #region Events
      event VSDDocumentOpenedHandler DocumentOpened;
      #endregion

      VSDIDocumentController GetDocument(string iFullName);
   }
}
