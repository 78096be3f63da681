/*
 * Builds small block trees of read-only leaves and editable leaves linked to VSDUserCode objects,
 * wraps them in an MTLCodeEditorModel, and checks edits and queries made with line and index
 * positions. Accepted edits must change both the whole code and the linked user code, while
 * refused ones throw and leave the code as it was. A segment runs from its first character to the
 * position just past its last.
 */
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
    /// <summary>
    /// The publisher links the new leaf to iUserCode, and accepted edits in that leaf reach
    /// UserCode through it.
    /// </summary>
    private static void AddUserLeaf(MTLCodeBlockNode iParent, VSDUserCode iUserCode)
    {
      MTLUserCodeChangePublisher publisher = new MTLUserCodeChangePublisher();
      publisher.SetTargetObject(iUserCode);
      new MTLCodeBlockLeaf(iParent, iUserCode.UserCode, false).AddCodePublisher(publisher);
    }

    /// <summary>
    /// A read-only leaf, an editable leaf linked to iUserCode, and a read-only leaf.
    /// </summary>
    private static MTLCodeEditorModel BuildModel(string iBefore, VSDUserCode iUserCode, string iAfter)
    {
      MTLCodeBlockNode root = new MTLCodeBlockNode(null);
      new MTLCodeBlockLeaf(root, iBefore, 0);
      AddUserLeaf(root, iUserCode);
      new MTLCodeBlockLeaf(root, iAfter, 0);
      return new MTLCodeEditorModel(root);
    }

    private static void AssertSegment(int iFirstLine, int iFirstIndex, int iSecondLine, int iSecondIndex, MTLCodeSegment iSegment)
    {
      Assert.True(new MTLCodePosition(iFirstLine, iFirstIndex) == iSegment.FirstPosition);
      Assert.True(new MTLCodePosition(iSecondLine, iSecondIndex) == iSegment.SecondPosition);
    }

    [Fact]
    public void EditInUserBlockReachesUserCode()
    {
      VSDUserCode userCode = new VSDUserCode("  x = 1;\n");
      MTLCodeEditorModel model = BuildModel("void f() {\n", userCode, "}\n");

      model.ChangeText(new MTLCodePosition(1, 6), new MTLCodePosition(1, 7), "42");

      Assert.Equal("void f() {\n  x = 42;\n}\n", model.GetCode());
      Assert.Equal("  x = 42;\n", userCode.UserCode);
    }

    [Fact]
    public void EditAddingLineMovesLaterBlocks()
    {
      MTLCodeEditorModel model = BuildModel("class A {\n", new VSDUserCode("  int x;"), "\n}\n");

      // Index 8 is the end of "  int x;", and inserting a line break there pushes the trailing
      // read-only text from (1,8) to (2,8), now ending at (4,0).
      model.ChangeText(new MTLCodePosition(1, 8), new MTLCodePosition(1, 8), "\n  int y;");

      List<MTLCodeSegment> segments = model.GetReadOnlyBlocks();
      Assert.Equal(2, segments.Count);
      AssertSegment(0, 0, 1, 0, segments[0]);
      AssertSegment(2, 8, 4, 0, segments[1]);
    }

    [Fact]
    public void EditAtEndOfReadOnlyLeafAndRefusedEdits()
    {
      VSDUserCode userCode = new VSDUserCode("");
      MTLCodeEditorModel model = BuildModel("a", userCode, "b");

      // Position (0,1) is both the end of "a" and the start of the empty user leaf, and the insert
      // goes to the user code.
      model.ChangeText(new MTLCodePosition(0, 1), new MTLCodePosition(0, 1), "X");
      Assert.Equal("aXb", model.GetCode());
      Assert.Equal("X", userCode.UserCode);

      Exception readOnly = Assert.Throws<Exception>(() => model.ChangeText(new MTLCodePosition(0, 0), new MTLCodePosition(0, 1), "Z"));
      Assert.Contains("ReadOnly text has been modified", readOnly.Message);
      // A range from the user text into the trailing "b" is refused with the coherence message,
      // not the read-only one.
      Exception incoherent = Assert.Throws<Exception>(() => model.ChangeText(new MTLCodePosition(0, 1), new MTLCodePosition(0, 3), "Z"));
      Assert.Contains("model is not coherent with view", incoherent.Message);
      Assert.Equal("aXb", model.GetCode());
    }

    [Fact]
    public void PositionArithmeticAndOrder()
    {
      MTLCodePosition position = new MTLCodePosition(1, 3);
      // Adding a string moves one line per line break and leaves the index at the count of
      // characters after the last one: "ab\nc" from (1,3) gives (2,1).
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
      AddUserLeaf(root, new VSDUserCode(""));
      new MTLCodeBlockLeaf(root, "d", 0);
      AddUserLeaf(root, new VSDUserCode("e"));
      new MTLCodeBlockLeaf(root, "f", 0);
      new MTLCodeBlockLeaf(root, "g", 0);

      // "ab" and "c\n" merge into one segment (0,0)-(1,0), but the empty user leaf at (1,0) still
      // separates it from "d". "f" and "g" merge into (1,2)-(1,4).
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
      AddUserLeaf(root, new VSDUserCode("first\n"));
      new MTLCodeBlockLeaf(root, "{\n", 0);
      VSDUserCode second = new VSDUserCode("second");
      AddUserLeaf(root, second);
      MTLCodeEditorModel model = new MTLCodeEditorModel(root);

      AssertSegment(2, 0, 2, 6, model.GetUserCodePosition(second));
      // A separate object with equal text gives null, so the lookup does not go by text.
      Assert.Null(model.GetUserCodePosition(new VSDUserCode("second")));
    }
  }
}
