/*
 * Composite element of a code block tree that accepts visitors.
 */
namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  public interface MTLCodeBlock
  {
    void Accept(MTLICodeBlockVisitor iVisitor);
  }
}
