/*
 * Ties a leaf's text to a VSDUserCode object by copying each new leaf content into its UserCode.
 */
using System.Collections.Generic;
using com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  public class MTLUserCodeChangePublisher : MTLICodeChangePublisher
  {
    private VSDUserCode _targetObject;
    public void SetTargetObject(VSDIModelObject iObject)
    {
      // Must run before the other members; the wrapped value must be a VSDUserCode, or the cast
      // throws.
      _targetObject = (VSDUserCode)iObject.GetValue();
    }

    public void PropagateCodeChange(string iOldString, string iNewString)
    {
      // The old text is unused; the whole new leaf content replaces UserCode.
      _targetObject.UserCode = iNewString;
    }

    public List<object> GetImpactedModelObjects()
    {
      List<object> list = new List<object>();
      list.Add(_targetObject);
      return list;
    }
  }
}
