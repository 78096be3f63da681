/*
 * Inner node of a code block tree that holds an ordered list of child blocks, which may be leaves
 * or further nodes. Children join through AddChild, which both leaf and node constructors call on
 * the parent they are given. GetChildren flattens the blocks found at one depth, and Accept walks
 * the whole subtree.
 */
using System.Collections.Generic;

namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  public class MTLCodeBlockNode : MTLCodeBlock
  {
    private List<MTLCodeBlock> _childrenList = new List<MTLCodeBlock>();

    public MTLCodeBlockNode(MTLCodeBlockNode iParentNode)
    {
      // A null parent makes this node a root, as in MTLCodeEditorModel.GetCodeBlock.
      if (null != iParentNode)
        iParentNode.AddChild(this);
    }

    public void AddChild(MTLCodeBlock iBlock)
    {
      _childrenList.Add(iBlock);
    }

    public void RemoveChild(int iChildPosition)
    {
      _childrenList.RemoveAt(iChildPosition);
    }

    public int GetChildCount()
    {
      return _childrenList.Count;
    }

    public MTLCodeBlock GetChild(int iPosition)
    {
      return _childrenList[iPosition];
    }

    /// <param name="iLevel">0 = no children, 1 = children only, etc.</param>
    public List<MTLCodeBlock> GetChildren(int iLevel)
    {
      // A negative level gives null rather than an empty list; level 0 reaches this point and
      // returns an empty list.
      if (iLevel < 0) return null;

      List<MTLCodeBlock> list = new List<MTLCodeBlock>();

      // Base case
      if (iLevel == 1)
      {
        // Add all the children
        list.AddRange(_childrenList);
        return list;
      }

      // Recursive case
      foreach (MTLCodeBlock codeBlock in _childrenList)
      {
        // Leaves have no children, so at level 2 or more only child nodes contribute; level 2
        // returns the children of each child node, not the direct leaves.
        MTLCodeBlockNode node = codeBlock as MTLCodeBlockNode;
        if (null != node)
        {
          // Recursively retrieve children
          List<MTLCodeBlock> children = node.GetChildren(iLevel - 1);
          if (null != children)
            list.AddRange(children);
        }
      }

      return list;
    }

    #region MTLCodeBlock Members

    public void Accept(MTLICodeBlockVisitor iVisitor)
    {
      // Pre-order: the visitor sees this node before any of its descendants.
      iVisitor.Visit(this);

      foreach (MTLCodeBlock codeBlock in _childrenList)
      {
        codeBlock.Accept(iVisitor);
      }
    }

    #endregion
  }
}
