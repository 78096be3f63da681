using com.quavanex.alsavel.codegen.Infra.CodeEditorModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;
using Xunit;

namespace com.quavanex.alsavel.codegen.Infra.Tests
{
  /// <summary>
  /// Edits from a code view, written back to the model through the editor model.
  /// </summary>
  public class MTLCodeEditorModelTest
  {
    [Fact]
    public void EditInUserBlockReachesUserCode()
    {
      MTLCodeBlockNode root = new MTLCodeBlockNode(null);
      new MTLCodeBlockLeaf(root, "void f() {\n", 0);
      VSDUserCode userCode = new VSDUserCode("  x = 1;\n");
      MTLCodeBlockLeaf userLeaf = new MTLCodeBlockLeaf(root, userCode.UserCode, false);
      MTLUserCodeChangePublisher publisher = new MTLUserCodeChangePublisher();
      publisher.SetTargetObject(userCode);
      userLeaf.AddCodePublisher(publisher);
      new MTLCodeBlockLeaf(root, "}\n", 0);
      MTLCodeEditorModel model = new MTLCodeEditorModel(root);

      model.ChangeText(new MTLCodePosition(1, 6), new MTLCodePosition(1, 7), "42");

      Assert.Equal("void f() {\n  x = 42;\n}\n", model.GetCode());
      Assert.Equal("  x = 42;\n", userCode.UserCode);
    }
  }
}
