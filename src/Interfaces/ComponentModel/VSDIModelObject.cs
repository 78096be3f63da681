namespace com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel
{
  /// <summary>
  /// A value as templates read it: a scalar, a list of model objects, or a set of named properties.
  /// </summary>
  public interface VSDIModelObject
  {
    VSDModelObjectType ModelObjectType { get; }
    VSDIModelObject GetProperty(string propertyName);
    int GetListSize();
    VSDIModelObject GetListElement(int position);
    string GetScalarValue(string cast);
    object GetValue();
  }
}
