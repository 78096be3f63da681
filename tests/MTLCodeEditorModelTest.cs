using System;
using System.Collections.Generic;
using com.quavanex.alsavel.codegen.Infra.CodeEditorModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel;
using Xunit;

namespace com.quavanex.alsavel.codegen.Infra.Tests
{
  /// <summary>
  /// Edits from a code view, written back to the model through the editor model.
  /// </summary>
  public class MTLCodeEditorModelTest
  {
    private static VSDUserCode AddUserLeaf(MTLCodeBlockNode iParent, string iCode)
    {
      VSDUserCode userCode = new VSDUserCode(iCode);
      MTLUserCodeChangePublisher publisher = new MTLUserCodeChangePublisher();
      publisher.SetTargetObject(userCode);
      new MTLCodeBlockLeaf(iParent, iCode, false).AddCodePublisher(publisher);
      return userCode;
    }

    private static void AssertSegment(int iFirstLine, int iFirstIndex, int iSecondLine, int iSecondIndex, MTLCodeSegment iSegment)
    {
      Assert.True(new MTLCodePosition(iFirstLine, iFirstIndex) == iSegment.FirstPosition);
      Assert.True(new MTLCodePosition(iSecondLine, iSecondIndex) == iSegment.SecondPosition);
    }

    [Fact]
    public void EditInUserBlockReachesUserCode()
    {
      MTLCodeBlockNode root = new MTLCodeBlockNode(null);
      new MTLCodeBlockLeaf(root, "void f() {\n", 0);
      VSDUserCode userCode = AddUserLeaf(root, "  x = 1;\n");
      new MTLCodeBlockLeaf(root, "}\n", 0);
      MTLCodeEditorModel model = new MTLCodeEditorModel(root);

      model.ChangeText(new MTLCodePosition(1, 6), new MTLCodePosition(1, 7), "42");

      Assert.Equal("void f() {\n  x = 42;\n}\n", model.GetCode());
      Assert.Equal("  x = 42;\n", userCode.UserCode);
    }

    [Fact]
    public void EditAddingLineMovesLaterBlocks()
    {
      MTLCodeBlockNode root = new MTLCodeBlockNode(null);
      new MTLCodeBlockLeaf(root, "class A {\n", 0);
      AddUserLeaf(root, "  int x;");
      new MTLCodeBlockLeaf(root, "\n}\n", 0);
      MTLCodeEditorModel model = new MTLCodeEditorModel(root);

      model.ChangeText(new MTLCodePosition(1, 8), new MTLCodePosition(1, 8), "\n  int y;");

      List<MTLCodeSegment> segments = model.GetReadOnlyBlocks();
      Assert.Equal(2, segments.Count);
      AssertSegment(0, 0, 1, 0, segments[0]);
      AssertSegment(2, 8, 4, 0, segments[1]);
    }

    [Fact]
    public void EditAtEndOfReadOnlyLeafAndRefusedEdits()
    {
      MTLCodeBlockNode root = new MTLCodeBlockNode(null);
      new MTLCodeBlockLeaf(root, "a", 0);
      VSDUserCode userCode = AddUserLeaf(root, "");
      new MTLCodeBlockLeaf(root, "b", 0);
      MTLCodeEditorModel model = new MTLCodeEditorModel(root);

      model.ChangeText(new MTLCodePosition(0, 1), new MTLCodePosition(0, 1), "X");
      Assert.Equal("aXb", model.GetCode());
      Assert.Equal("X", userCode.UserCode);

      Exception readOnly = Assert.Throws<Exception>(() => model.ChangeText(new MTLCodePosition(0, 0), new MTLCodePosition(0, 1), "Z"));
      Assert.Contains("ReadOnly text has been modified", readOnly.Message);
      Exception incoherent = Assert.Throws<Exception>(() => model.ChangeText(new MTLCodePosition(0, 1), new MTLCodePosition(0, 3), "Z"));
      Assert.Contains("model is not coherent with view", incoherent.Message);
      Assert.Equal("aXb", model.GetCode());
    }

    [Fact]
    public void PositionArithmeticAndOrder()
    {
      MTLCodePosition position = new MTLCodePosition(1, 3);
      Assert.True(position + "ab\nc" == new MTLCodePosition(2, 1));
      Assert.True(position + '\n' == new MTLCodePosition(2, 0));
      Assert.True(position + 'x' == new MTLCodePosition(1, 4));

      Assert.True(new MTLCodePosition(1, 9) < new MTLCodePosition(2, 0));
      Assert.True(new MTLCodePosition(2, 0) > new MTLCodePosition(1, 9));
      Assert.False(position < new MTLCodePosition(1, 3));
      Assert.False(position > new MTLCodePosition(1, 3));
      Assert.True(position <= new MTLCodePosition(1, 3));
      Assert.True(position >= new MTLCodePosition(1, 3));
      Assert.True(position != new MTLCodePosition(1, 4));
    }

    [Fact]
    public void ReadOnlyRunsMakeOneSegmentEach()
    {
      MTLCodeBlockNode root = new MTLCodeBlockNode(null);
      new MTLCodeBlockLeaf(root, "ab", 0);
      new MTLCodeBlockLeaf(root, "c\n", 0);
      AddUserLeaf(root, "");
      new MTLCodeBlockLeaf(root, "d", 0);
      AddUserLeaf(root, "e");
      new MTLCodeBlockLeaf(root, "f", 0);
      new MTLCodeBlockLeaf(root, "g", 0);

      List<MTLCodeSegment> segments = new MTLCodeEditorModel(root).GetReadOnlyBlocks();

      Assert.Equal(3, segments.Count);
      AssertSegment(0, 0, 1, 0, segments[0]);
      AssertSegment(1, 0, 1, 1, segments[1]);
      AssertSegment(1, 2, 1, 4, segments[2]);
    }

    [Fact]
    public void UserCodePositionIsItsLeafSegment()
    {
      MTLCodeBlockNode root = new MTLCodeBlockNode(null);
      AddUserLeaf(root, "first\n");
      new MTLCodeBlockLeaf(root, "{\n", 0);
      VSDUserCode second = AddUserLeaf(root, "second");
      MTLCodeEditorModel model = new MTLCodeEditorModel(root);

      AssertSegment(2, 0, 2, 6, model.GetUserCodePosition(second));
      Assert.Null(model.GetUserCodePosition(new VSDUserCode("second")));
    }
  }
}
