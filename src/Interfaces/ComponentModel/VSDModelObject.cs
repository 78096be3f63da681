namespace com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel
{
  /// <summary>
  /// Document content node that the engine and an add-in pass to each other.
  /// </summary>
  public class VSDModelObject
  {
  }
}
