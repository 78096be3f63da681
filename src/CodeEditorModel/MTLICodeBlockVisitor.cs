/*
 * Double-dispatch visitor with one Visit overload per block kind.
 */
namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  public interface MTLICodeBlockVisitor
  {
    void Visit(MTLCodeBlockNode iCodeBlock);
    void Visit(MTLCodeBlockLeaf iCodeBlock);
  }
}
