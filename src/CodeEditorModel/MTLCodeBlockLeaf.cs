using System;
using System.Text;
using System.Collections.Generic;
using com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  /// <summary>
  /// A run of text in the editor model, either generated (read-only) or user-editable, with its
  /// start and end positions in the whole editor text.
  /// </summary>
  public class MTLCodeBlockLeaf : MTLCodeBlock
  {
    private List<MTLICodeChangePublisher> _codePublisherList = new List<MTLICodeChangePublisher>();

    private string _content;
    public string Content
    {
      get { return _content; }
      set
      {
        // Signal change to the publishers
        // Publishers are told before _content changes, so each gets both the old and the new text.
        // With no publishers, the content simply changes.
        foreach (MTLICodeChangePublisher publisher in _codePublisherList)
        {
          publisher.PropagateCodeChange(_content, value);
        }
        // Change the content
        _content = value;
        // Keeps EndPosition in step with the text, since the editor model places the next block at
        // this end.
        UpdateEndPosition();
      }
    }

    private int _indentationLevel;
    private bool _readOnly;

    /// <summary>
    /// This constructor always makes a read-only block. The other one takes the read-only flag and
    /// sets the indentation to 0.
    /// </summary>
    public MTLCodeBlockLeaf(MTLCodeBlockNode iParentNode, string iContent, int indentationLevel)
    {
      _readOnly = true;
      _indentationLevel = indentationLevel;

      // Set directly, so no publisher is told at construction. EndPosition stays null until
      // StartPosition is assigned.
      _content = iContent;

      // Add the block to its parent
      iParentNode.AddChild(this);
    }

    public MTLCodeBlockLeaf(MTLCodeBlockNode iParentNode, string iContent, bool iReadOnly)
    {
      _content = iContent;
      _readOnly = iReadOnly;
      _indentationLevel = 0;

      // Add the block to its parent
      iParentNode.AddChild(this);
    }

    /// <summary>
    /// Internal use only
    /// </summary>
    /// <param name="iPublisher"></param>
    public void AddCodePublisher(MTLICodeChangePublisher iPublisher)
    {
      // Publishers are called in the order they were added.
      _codePublisherList.Add(iPublisher);
    }

    #region Internal use only

    internal int IndentationLevel
    {
      get { return _indentationLevel; }
    }

    internal bool ReadOnly
    {
      get { return _readOnly; }
    }

    private MTLCodePosition _startPosition;
    internal MTLCodePosition StartPosition
    {
      get { return _startPosition; }
      set
      {
        // Setting the start always recomputes the end, so a moved block keeps its length.
        _startPosition = value;
        UpdateEndPosition();
      }
    }

    private MTLCodePosition _endPosition;
    internal MTLCodePosition EndPosition
    {
      get { return _endPosition; }
    }

    /// <summary>
    /// Change the text part between the given positions
    /// iStartPosition : start position of the modification
    /// iOldEndPosition : end position of the modification (exclusive), in the old
    ///				 coordinate system
    ///	iNewContent : the new text between iStartPosition and iEndPosition			
    /// </summary>
    /// <param name="iStartPosition"></param>
    /// <param name="iOldEndPosition"></param>
    /// <param name="iNewContent"></param>
    internal void ChangeText(MTLCodePosition iStartPosition, MTLCodePosition iOldEndPosition, string iNewContent)
    {
      // Sanity check
      if (!(_startPosition <= iStartPosition && iOldEndPosition <= _endPosition))
      {
        throw new Exception("MTLCodeBlock.ChangeText: internal error: invalid position");
      }

      // Keeps the text before iStartPosition and from iOldEndPosition on, with iNewContent
      // between. Example: "abcd" at (0,0), changing (0,1)-(0,3) to "X" gives "aXd".
      string beforeModification = SubString(_startPosition, iStartPosition);
      string afterModification = SubString(iOldEndPosition, _endPosition);

      string newContent = beforeModification + iNewContent + afterModification;

      // Goes through the Content setter, so publishers get the whole new block text and
      // EndPosition is recomputed.
      Content = newContent;
    }

    /// <summary>
    /// Returns the text from iBeginPosition (inclusive) up to iEndPosition (exclusive).
    /// </summary>
    internal string SubString(MTLCodePosition iBeginPosition, MTLCodePosition iEndPosition)
    {
      // Sanity check
      if (!(iBeginPosition >= _startPosition))
      {
        throw new Exception("MTLCodeBlock.SubString: internal error: invalid begin position");
      }
      if (!(iEndPosition <= _endPosition))
      {
        throw new Exception("MTLCodeBlock.SubString: internal error: invalid end position");
      }

      StringBuilder builder = new StringBuilder();
      MTLCodePosition position = _startPosition;
      // Positions are counted from the block start, and '\n' moves to the next line at index 0.
      // When iEndPosition is the block end, the loop stops because the content runs out.
      for (int i = 0; i < _content.Length; i++)
      {
        char character = _content[i];

        if (position < iBeginPosition)
        {
          position = position + character;
        }
        else if (position != iEndPosition)
        {
          builder.Append(character);
          position = position + character;
        }
        else
        {
          break;
        }
      }

      return builder.ToString();
    }

    /// <summary>
    /// Collects the objects of every publisher in order; duplicates are kept.
    /// </summary>
    internal List<object> GetImpactedModelObjects()
    {
      List<object> list = new List<object>();
      foreach (MTLICodeChangePublisher publisher in _codePublisherList)
      {
        foreach (object relatedModelObject in publisher.GetImpactedModelObjects())
        {
          list.Add(relatedModelObject);
        }
      }
      return list;
    }

    #endregion

    /// <summary>
    /// The end is the position just past the last character: start (2,4) plus "ab\ncd" gives (3,2).
    /// </summary>
    private void UpdateEndPosition()
    {
      _endPosition = _startPosition + _content;
    }

    #region MTLCodeBlock Members

    public void Accept(MTLICodeBlockVisitor iVisitor)
    {
      iVisitor.Visit(this);
    }

    #endregion

  }
}
