/*
 * Builds indented text from a block tree by appending each leaf's content with four spaces per
 * indentation level; nodes add nothing.
 */
using System.Text;

namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  public class MTLCodeBlockToStringVisitor : MTLICodeBlockVisitor
  {
    private string _value = "";
    public string GetValue() { return _value; }
    public void Visit(MTLCodeBlockNode iCodeBlock)
    {
    }
    public void Visit(MTLCodeBlockLeaf iCodeBlock)
    {
      // A leaf starts a line when nothing has been written yet or the text so far ends in a
      // newline; only then is its first line indented.
      _value += addIndentation(iCodeBlock.Content, iCodeBlock.IndentationLevel, (_value == "" || _value.EndsWith("\n")));
    }

    private static string addIndentation(string iContent, int indentationLevel, bool lineBegin)
    {
      if (0 == indentationLevel)
      {
        return iContent;
      }
      string indentation = "";
      for (int i = 0; i < indentationLevel; i++)
      {
        indentation += "    ";
      }
      StringBuilder builder = new StringBuilder();
      // Example: level 1, lineBegin false, content "a\nb" gives "a\n    b"; empty or
      // whitespace-only lines get no indentation.
      string[] splittedString = iContent.Split(new char[] { '\n' });
      for (int i = 0; i < splittedString.Length; i++)
      {
        // Add the indentation at the beginning of each line unless the line is empty
        if ((i > 0 || lineBegin) && splittedString[i].Trim() != "")
        {
          builder.Append(indentation);
        }
        builder.Append(splittedString[i]);
        builder.Append('\n');
      }
      // Remove last inserted EOL
      builder.Remove(builder.Length-1,1);
      return builder.ToString();
    }
  }
}
