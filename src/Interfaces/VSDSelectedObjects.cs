/*
 * Pairs the objects currently selected with the wider set that may be selected; both collections
 * start null and are assigned by callers.
 */
using System.Collections;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public class VSDSelectedObjects
  {
    private ICollection _selectedObjects;
    public ICollection SelectedObjects
    {
      get { return _selectedObjects; }
      set { _selectedObjects = value; }
    }
    private ICollection _selectableObjects;
    public ICollection SelectableObjects
    {
      get { return _selectableObjects; }
      set { _selectableObjects = value; }
    }
    
    public VSDSelectedObjects()
    {
      _selectedObjects = null;
      _selectableObjects = null;
    }
  }
}
