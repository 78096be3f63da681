using System;
using com.quavanex.alsavel.codegen.Infra.CodeEditorModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel;

namespace com.quavanex.alsavel.codegen.Infra.Examples
{
  /// <summary>
  /// Does a caller's part: builds generated code as a template processor would, shows it, and
  /// applies edits as a code view would.
  /// </summary>
  public class Program
  {
    public static void Main()
    {
      // Generated code, with one block that the user may edit
      MTLCodeBlockNode root = new MTLCodeBlockNode(null);
      new MTLCodeBlockLeaf(root, "class Counter {\n", 0);
      MTLCodeBlockNode method = new MTLCodeBlockNode(root);
      new MTLCodeBlockLeaf(method, "void Increment() {\n", 1);
      VSDUserCode userCode = new VSDUserCode("count++;\n");
      MTLCodeBlockLeaf userLeaf = new MTLCodeBlockLeaf(method, userCode.UserCode, false);
      MTLUserCodeChangePublisher publisher = new MTLUserCodeChangePublisher();
      publisher.SetTargetObject(userCode);
      userLeaf.AddCodePublisher(publisher);
      new MTLCodeBlockLeaf(method, "}\n", 1);
      new MTLCodeBlockLeaf(root, "}\n", 0);

      MTLCodeBlockToStringVisitor visitor = new MTLCodeBlockToStringVisitor();
      root.Accept(visitor);
      Console.WriteLine("Indented text:");
      Console.Write(visitor.GetValue());

      MTLCodeEditorModel model = new MTLCodeEditorModel(root);
      Console.WriteLine("Read-only segments:");
      foreach (MTLCodeSegment segment in model.GetReadOnlyBlocks())
      {
        Console.WriteLine("  ({0},{1}) to ({2},{3})", segment.FirstPosition.Line, segment.FirstPosition.Index,
          segment.SecondPosition.Line, segment.SecondPosition.Index);
      }

      // The user types a second statement at the end of the user block
      model.ChangeText(new MTLCodePosition(3, 0), new MTLCodePosition(3, 0), "Changed();\n");
      Console.WriteLine("Code after the edit:");
      Console.Write(model.GetCode());
      Console.WriteLine("User code in the model:");
      Console.Write(userCode.UserCode);

      // The user tries to rename the generated class
      try
      {
        model.ChangeText(new MTLCodePosition(0, 6), new MTLCodePosition(0, 13), "Total");
      }
      catch (Exception e)
      {
        Console.WriteLine("Edit refused: " + e.Message);
      }
    }
  }
}
