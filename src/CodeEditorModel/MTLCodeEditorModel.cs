/*
 * Keeps a flat, ordered list of the leaves of a block tree and the (line, index) span each leaf
 * covers in the combined text. The constructor collects the leaves with
 * MTLCodeBlockExtractLeafVisitor, and AddCodeBlock chains each leaf's start to the previous leaf's
 * end. ChangeText applies an edit to the one editable leaf that contains it and shifts the leaves
 * after it. The other methods read the list to build the full text, a new root node, read-only
 * segments, or the span of a user code object.
 */
using System;
using System.Text;
using System.Collections.Generic;
using com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  public class MTLCodeEditorModel
  {
    /// <summary>
    /// Leaf order is text order, and each leaf's StartPosition equals the EndPosition of the leaf
    /// before it.
    /// </summary>
    private List<MTLCodeBlockLeaf> _codeBlockList = new List<MTLCodeBlockLeaf>();

    public MTLCodeEditorModel(MTLCodeBlockNode iRootNode)
    {
      // Build _codeBlockList
      MTLCodeBlockExtractLeafVisitor visitor = new MTLCodeBlockExtractLeafVisitor();
      iRootNode.Accept(visitor);
      List<MTLCodeBlockLeaf> list = visitor.GetLeafList();
      foreach (MTLCodeBlockLeaf leaf in list)
      {
        AddCodeBlock(leaf);
      }
      // Evaluate begin position and end positions for all the created pieces of code
      // AddCodeBlock is doing this on the fly
    }

    internal void AddCodeBlock(MTLCodeBlockLeaf iCodeBlock)
    {
      if (_codeBlockList.Count == 0)
      {
        iCodeBlock.StartPosition = new MTLCodePosition(0,0);
      }
      else
      {
        MTLCodePosition pos = _codeBlockList[_codeBlockList.Count-1].EndPosition;
        iCodeBlock.StartPosition = new MTLCodePosition(pos.Line, pos.Index);
      }

      _codeBlockList.Add(iCodeBlock);
    }

    public void ChangeText(MTLCodePosition iStartPosition, MTLCodePosition iOldEndPosition, string iNewContent)
    {
      MTLCodeBlockLeaf previousBlock = null;
      // After the edited leaf changes, previousBlock is set, and each later leaf is only moved to
      // start at the previous leaf's new end, which keeps the chain contiguous. If no leaf
      // contains the start position, the edit is ignored without error.
      foreach (MTLCodeBlockLeaf codeBlock in _codeBlockList)
      {
        if (null != previousBlock)
        {
          codeBlock.StartPosition = previousBlock.EndPosition;
          previousBlock = codeBlock;
          continue;
        }

        // The edit goes to the first leaf whose closed span contains iStartPosition. At a boundary
        // after a read-only leaf, the next leaf takes it, so an insertion at the end of a
        // read-only header falls to the following editable leaf.
        if (iStartPosition < codeBlock.StartPosition)
          continue;
        if (iStartPosition > codeBlock.EndPosition)
          continue;
        if (iStartPosition == codeBlock.EndPosition && codeBlock.ReadOnly)
          continue;

        // Sanity check
        if (iOldEndPosition > codeBlock.EndPosition)
          throw new Exception("MTLCodeEditorModel.ChangeText : internal error: model is not coherent with view");

        // Sanity check
        if (codeBlock.ReadOnly)
        {
          throw new Exception("MTLCodeEditorModel.ChangeText : internal error: ReadOnly text has been modified");
        }
        else
        {
          // The leaf rebuilds its content, which notifies its publishers with the old and new
          // text.
          codeBlock.ChangeText(iStartPosition, iOldEndPosition, iNewContent);
          previousBlock = codeBlock;
        }
      }
    }

    public MTLCodeBlock GetCodeBlock()
    {
      // The new root references the same leaf objects held here, so changes through it reach this
      // model's leaves.
      MTLCodeBlockNode rootNode = new MTLCodeBlockNode(null);

      foreach (MTLCodeBlockLeaf codeBlock in _codeBlockList)
      {
        rootNode.AddChild(codeBlock);
      }

      return rootNode;
    }

    public string GetCode()
    {
      StringBuilder builder = new StringBuilder();
      // Concatenates the raw content without indentation, unlike MTLCodeBlockToStringVisitor; the
      // leaf positions are measured on this text.
      foreach (MTLCodeBlockLeaf codeBlock in _codeBlockList)
      {
        builder.Append(codeBlock.Content);
      }

      return builder.ToString();
    }

    public List<MTLCodeSegment> GetReadOnlyBlocks()
    {
      List<MTLCodeSegment> list = new List<MTLCodeSegment>();
      // Merges each run of consecutive read-only leaves into one segment from the run's first
      // start to the start of the next editable leaf. Example: leaves R R E R give [R1.start,
      // E.start) and [R4.start, R4.end).
      MTLCodePosition beginningOfBlock = null;

      foreach (MTLCodeBlockLeaf codeBlock in _codeBlockList)
      {
        if (null == beginningOfBlock)
        {
          if (codeBlock.ReadOnly)
          {
            beginningOfBlock = codeBlock.StartPosition;
            continue;
          }
        }

        if ((null != beginningOfBlock) && !codeBlock.ReadOnly)
        {
          list.Add(new MTLCodeSegment(beginningOfBlock, codeBlock.StartPosition));
          beginningOfBlock = null;
        }
      }
      if (null != beginningOfBlock)
      {
        // A run that reaches the end of the list closes at the last leaf's end.
        list.Add(new MTLCodeSegment(beginningOfBlock, _codeBlockList[_codeBlockList.Count - 1].EndPosition));
      }

      return list;
    }

    public MTLCodeSegment GetUserCodePosition(VSDUserCode iUserCode)
    {
      List<MTLCodeSegment> list = GetCodeImpactingModelObject(iUserCode);
      if (list.Count == 0)
        return null;

      // Only the first matching leaf's span is returned; the result is null when no leaf's
      // publishers report this object.
      return list[0];
    }

    private List<MTLCodeSegment> GetCodeImpactingModelObject(object iModelObject)
    {
      List<MTLCodeSegment> list = new List<MTLCodeSegment>();
      foreach (MTLCodeBlockLeaf codeBlock in _codeBlockList)
      {
        List<object> relatedModelObjectList = codeBlock.GetImpactedModelObjects();
        // Matching uses Equals, which VSDUserCode does not override, so the same instance must be
        // passed.
        if (relatedModelObjectList.Contains(iModelObject))
        {
          list.Add(new MTLCodeSegment(codeBlock.StartPosition, codeBlock.EndPosition));
        }
      }
      return list;
    }
  }
}
