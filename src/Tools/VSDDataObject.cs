using System.Windows.Forms;

namespace com.quavanex.alsavel.codegen.Infra.Tools
{
  /// <summary>
  /// Data carried by a toolbox item and handed to the extension when the toolbox selection changes.
  /// </summary>
  public class VSDDataObject : DataObject
  {
  }
}
