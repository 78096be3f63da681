/*
 * Contract for a processor that is loaded by AddFile or AddString and evaluated against a root
 * model object into text or a code editor model.
 */
using com.quavanex.alsavel.codegen.Infra.CodeEditorModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public interface MTLIProcessor
  {
    void AddFile(string iMTLFile);
    void AddString(string iFileContent);
    void SetEffectivity(string iEffectivity, string iValue);
    string Evaluate(VSDIModelObject iRootModelObject);
    MTLCodeEditorModel EvaluateCodeEditorModel(VSDIModelObject iRootObject);
  }
}
