namespace com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel
{
  /// <summary>
  /// Kind of a model object: a single value, a list, or a set of named properties.
  /// </summary>
  public enum VSDModelObjectType
  {
    Scalar,
    List,
    InSet
  }
}
