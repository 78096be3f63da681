/*
 * Model object holding one user code string, exposed through VSDIModelObject as an InSet object
 * with a single UserCode property and no list elements.
 */
using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel
{
  public class VSDUserCode : VSDIModelObject
  {
    private string _userCode;
    public string UserCode
    {
      get { return _userCode; }
      set { _userCode = value; }
    }

    public VSDUserCode(string iUserCode)
    {
      _userCode = iUserCode;
    }

    #region VSDIModelObject Members

    VSDModelObjectType VSDIModelObject.ModelObjectType
    {
      get
      {
        return VSDModelObjectType.InSet;
      }
    }

    VSDIModelObject VSDIModelObject.GetProperty(string propertyName)
    {
      if (propertyName.Equals("UserCode"))
        return VSDGenericObject.BuildGenericModelObject(UserCode);
      else return null;
    }

    int VSDIModelObject.GetListSize()
    {
      return 0;
    }

    VSDIModelObject VSDIModelObject.GetListElement(int position)
    {
      return null;
    }

    string VSDIModelObject.GetScalarValue(string cast)
    {
      return UserCode;
    }

    object VSDIModelObject.GetValue()
    {
      // Returns itself, which MTLUserCodeChangePublisher.SetTargetObject relies on when it casts.
      return this;
    }

    #endregion
  }
}
