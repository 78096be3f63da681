/*
 * Link between a code leaf and a model object: receives text changes and reports which model
 * objects they affect.
 */
using System.Collections.Generic;
using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.CodeEditorModel
{
  public interface MTLICodeChangePublisher
  {
    void SetTargetObject(VSDIModelObject iObject);
    void PropagateCodeChange(string iOldString, string iNewString);
    List<object> GetImpactedModelObjects();
  }
}
