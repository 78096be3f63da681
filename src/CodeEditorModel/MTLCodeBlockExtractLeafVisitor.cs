/*
 * Collects every leaf of a block tree into one list and skips nodes; node Accept visits children
 * in list order, so leaves come out depth-first, left to right.
 */
using System.Collections.Generic;

namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  internal class MTLCodeBlockExtractLeafVisitor : MTLICodeBlockVisitor
  {
    private List<MTLCodeBlockLeaf> _leafList = new List<MTLCodeBlockLeaf>();
    public List<MTLCodeBlockLeaf> GetLeafList() { return _leafList; }
    public void Visit(MTLCodeBlockNode iCodeBlock)
    {
    }
    public void Visit(MTLCodeBlockLeaf iCodeBlock)
    {
      _leafList.Add(iCodeBlock);
    }
  }
}
