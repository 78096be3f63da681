using System;
using System.Windows.Forms;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  /// <summary>
  /// Code window contract that exposes its WinForms control, readable and writable text, and a
  /// change event.
  /// </summary>
  public interface VSDICodeWindow
  {
    Control Window {
      get;
    }
    String Content {
      set;
      get;
    }
    event EventHandler ContentChanged;
  }
}
