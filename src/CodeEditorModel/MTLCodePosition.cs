/*
 * Immutable zero-based (line, index) location in text, with arithmetic that advances over text and
 * with ordering comparisons. Adding a string or a char returns a new position past it: a newline
 * moves to the next line at index 0, and any other char moves the index up by one. Comparison
 * orders by line, then by index.
 */
using System;

namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  /// <summary>
  /// Position in line etc.. in the code
  /// </summary>
  public class MTLCodePosition
  {
    private int _line;
    public int Line { get { return _line; } }
    private int _index;
    public int Index { get { return _index; } }

    public MTLCodePosition(int iLine, int iIndex)
    {
      _line = iLine;
      _index = iIndex;
    }

    public static MTLCodePosition operator +(MTLCodePosition iStartPosition, string iContent)
    {
      int line = iStartPosition.Line;
      int index = iStartPosition.Index;

      // Example: (2,5) + "ab\ncd" gives (2,7) after a and b, (3,0) after the newline, then (3,2).
      // A carriage return counts as an ordinary character.
      char[] chars = iContent.ToCharArray();
      for (int i = 0 ; i < chars.Length ; ++i) {
        char character = chars[i];
        if ( character == '\n' ) {
          line++;
          index = 0;
        } else {
          index++;
        }
      }

      return new MTLCodePosition(line, index);
    }

    public static MTLCodePosition operator +(MTLCodePosition iStartPosition, char iChar)
    {
      if (iChar == '\n') {
          return new MTLCodePosition(iStartPosition.Line+1, 0);
        } else return new MTLCodePosition(iStartPosition.Line, iStartPosition.Index+1);
    }

    /// <summary>
    /// Lexicographic order: the line decides first, and the index breaks ties, so (1,9) &lt; (2,0).
    /// </summary>
    public static bool operator <(MTLCodePosition iFirstPosition, MTLCodePosition iSecondPosition)
    {
      if (iFirstPosition.Line < iSecondPosition.Line)
        return true;
      if (iFirstPosition.Line > iSecondPosition.Line)
        return false;
      if (iFirstPosition.Index < iSecondPosition.Index)
        return true;
     
      return false;
    }

    public static bool operator >(MTLCodePosition iFirstPosition, MTLCodePosition iSecondPosition)
    {
      // Defined as not <=, so > and >= stay consistent with <.
      return !(iFirstPosition <= iSecondPosition);
    }

    public static bool operator <=(MTLCodePosition iFirstPosition, MTLCodePosition iSecondPosition)
    {
      if (iFirstPosition < iSecondPosition)
        return true;
      if (iFirstPosition.Line == iSecondPosition.Line && iFirstPosition.Index == iSecondPosition.Index)
        return true;
     
      return false;
    }

    public static bool operator >=(MTLCodePosition iFirstPosition, MTLCodePosition iSecondPosition)
    {
      if (iFirstPosition > iSecondPosition)
        return true;
      if (iFirstPosition.Line == iSecondPosition.Line && iFirstPosition.Index == iSecondPosition.Index)
        return true;
     
      return false;
    }

    /// <summary>
    /// The casts to object avoid recursing into this operator. Two nulls are equal, and one null is
    /// unequal. The relational operators dereference both arguments, so they need non-null
    /// positions.
    /// </summary>
    public static bool operator ==(MTLCodePosition iFirstPosition, MTLCodePosition iSecondPosition)
    {
      if ((object)iFirstPosition == null && (object)iSecondPosition == null)
	return true;
      if ((object)iFirstPosition == null || (object)iSecondPosition == null)
	return false;
      return iFirstPosition.Line == iSecondPosition.Line && iFirstPosition.Index == iSecondPosition.Index;
    }

    public static bool operator !=(MTLCodePosition iFirstPosition, MTLCodePosition iSecondPosition)
    {
      return !(iFirstPosition == iSecondPosition);
    }
  }
}
