/*
 * Callback that receives the name of a document that has been opened.
 */
namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public delegate void VSDDocumentOpenedHandler(string iDocumentName);
}
