/*
 * Wraps an arbitrary .NET value as a VSDIModelObject and classifies it once, at construction, as
 * Scalar, List or InSet. Properties are read by reflection and each result is wrapped again, so
 * callers can walk an object graph through the interface. BuildGenericModelObject returns values
 * that already implement VSDIModelObject unchanged.
 */
using System;
using System.Collections;
using System.Reflection;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel
{
  public class VSDGenericObject : VSDIModelObject
  {
    private object _value = null;
    private VSDModelObjectType _modelType;
    public static VSDIModelObject BuildGenericModelObject(object value)
    {
      if (value is VSDIModelObject) return (VSDIModelObject)value;
      return new VSDGenericObject(value);
    }
    private VSDGenericObject(object value)
    {
      _value = value;
      // Only string, int, bool, float and double count as scalars; a long or decimal, for example,
      // is classified InSet.
      if (value is String || value is Int32 || value is Boolean || value is float || value is double)
      {
        _modelType = VSDModelObjectType.Scalar;
      }
      else if ((value is IList) || (value is Array) || value == null)
      {
        // Null is treated as an empty list, so GetListSize returns 0 for it.
        _modelType = VSDModelObjectType.List;
      }
      else
      {
        _modelType = VSDModelObjectType.InSet;
      }
    }

    public override string ToString()
    {
      if (_value == null) return "";
      return _value.ToString();
    }

    #region VSDIModelObject Members

    VSDModelObjectType VSDIModelObject.ModelObjectType
    {
      get { return _modelType; }
    }

    VSDIModelObject VSDIModelObject.GetProperty(string propertyName)
    {
      if (_value == null) return null;

      Type type = _value.GetType();
      // Type.GetProperty finds public properties by name; an unknown name returns null.
      PropertyInfo info = type.GetProperty(propertyName);
      if (info != null)
      {
        object subValue = info.GetValue(_value, null);
        // A null property value becomes a wrapper holding null, classed as a List, so a null
        // result here means the property does not exist.
        if (subValue == null)
          return new VSDGenericObject(subValue);
        return BuildGenericModelObject(subValue);
      }
      return null;
    }

    int VSDIModelObject.GetListSize()
    {
      if (_modelType == VSDModelObjectType.List)
      {
        if (null == _value) return 0;

        Array arrayVal = _value as Array;
        if (null != arrayVal)
          return arrayVal.GetLength(0);
        IList listVal = _value as IList;
        if (null != listVal)
          return listVal.Count;
      }
      return 0;
    }

    VSDIModelObject VSDIModelObject.GetListElement(int position)
    {
      if (_modelType == VSDModelObjectType.List)
      {
        Array arrayVal = _value as Array;
        if (null != arrayVal)
          return BuildGenericModelObject(arrayVal.GetValue(position));
        IList listVal = _value as IList;
        if (null != listVal)
          return BuildGenericModelObject(listVal[position]);
      }
      return null;
    }

    string VSDIModelObject.GetScalarValue(string cast)
    {
      if (_value == null)
        return "";
      if (_value is bool)
      {
        // TRUE FALSE is not acceptable in the JavaScript
        if ((bool)_value)
          return "true";
        else return "false";
      }
      // Other values use ToString, so float and double follow the current culture's format.
      return _value.ToString();
    }

    object VSDIModelObject.GetValue()
    {
      return _value;
    }
    #endregion
  }
}
