/*
 * Builds a nested tree of code blocks in the constructor and checks it two ways: the indented text
 * a string visitor gives, and the blocks the root returns for each depth. xUnit makes a new
 * instance for each fact, so every test starts from a fresh tree.
 */
using System.Collections.Generic;
using com.quavanex.alsavel.codegen.Infra.CodeEditorModel;
using Xunit;

namespace com.quavanex.alsavel.codegen.Infra.Tests
{
  /// <summary>
  /// A nested tree of generated code: its indented text and its children by level.
  /// </summary>
  public class MTLCodeBlockTreeTest
  {
    private MTLCodeBlockNode _root = new MTLCodeBlockNode(null);
    private MTLCodeBlockLeaf _classBegin, _methodBegin, _methodEnd, _classEnd;
    private MTLCodeBlockNode _method, _body;

    public MTLCodeBlockTreeTest()
    {
      // The last argument is the indent level; the expected text shows four spaces per level.
      _classBegin = new MTLCodeBlockLeaf(_root, "class A {\n", 0);
      _method = new MTLCodeBlockNode(_root);
      _methodBegin = new MTLCodeBlockLeaf(_method, "void f() {\n", 1);
      _body = new MTLCodeBlockNode(_method);
      // The body is split mid-line so the expected text shows that indent is added only at line
      // starts: the blank line gets no spaces, and "1);" continues "b(" without a new indent.
      new MTLCodeBlockLeaf(_body, "a();\n\nb(", 2);
      new MTLCodeBlockLeaf(_body, "1);\n", 2);
      _methodEnd = new MTLCodeBlockLeaf(_method, "}\n", 1);
      _classEnd = new MTLCodeBlockLeaf(_root, "}", 0);
    }

    [Fact]
    public void ToStringVisitorIndentsEachLine()
    {
      MTLCodeBlockToStringVisitor visitor = new MTLCodeBlockToStringVisitor();
      _root.Accept(visitor);

      Assert.Equal("class A {\n    void f() {\n        a();\n\n        b(1);\n    }\n}", visitor.GetValue());
    }

    [Fact]
    public void GetChildrenByLevel()
    {
      // Depth 0 gives nothing, depth 1 the root's own children, and depth 2 the children of those
      // in order, where leaves add none.
      Assert.Empty(_root.GetChildren(0));
      Assert.Equal(new List<MTLCodeBlock> { _classBegin, _method, _classEnd }, _root.GetChildren(1));
      Assert.Equal(new List<MTLCodeBlock> { _methodBegin, _body, _methodEnd }, _root.GetChildren(2));
    }
  }
}
