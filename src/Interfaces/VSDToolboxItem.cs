/*
 * Toolbox entry with a name, category, description, attached data and an optional 16×16 icon.
 * SetIconData stores a copy of the bitmap at that size and marks the given color transparent.
 * IconPtr and TranparentColor then expose the icon as a native bitmap handle and as a Win32 color
 * value.
 */
using System;
using System.Windows.Forms;
using com.quavanex.alsavel.codegen.Infra.Tools;

namespace com.quavanex.alsavel.codegen.Infra.Interfaces
{
  public class VSDToolboxItem
  {
    protected string _name;
    public string Name
    {
      get { return _name; }
    }

    protected string _category;
    public string Category
    {
      get { return _category; }
    }

    protected System.Drawing.Bitmap _icon;
    protected System.Drawing.Color  _tranparentColor;

    protected string _desc;
    public string Description
    {
      get { return _desc; }
      set { _desc = value; }
    }

    protected VSDDataObject _data;
    public VSDDataObject Data
    {
      get { return _data; }
      set { _data = value; }
    }

    public IntPtr IconPtr
    {
      get
      {
        // Before SetIconData is called the handle is IntPtr.Zero; otherwise each call creates a
        // new GDI bitmap handle.
        if (_icon == null)
          return IntPtr.Zero;
        else
          return ControlPaint.CreateHBitmap16Bit(_icon, _tranparentColor);
      }
    }
    public System.Drawing.Bitmap Icon
    {
      get
      {
        return _icon;
      }
    }
    public UInt32 TranparentColor
    {
      get
      {
        // ColorTranslator.ToWin32 packs the color as 0x00BBGGRR and drops alpha.
        return (UInt32)System.Drawing.ColorTranslator.ToWin32(_tranparentColor);
      }
    }

    public VSDToolboxItem(string iName, string iCategory)
    {
      _name = iName;
      _category = iCategory;
      _desc = "";
    }

    public void SetIconData(System.Drawing.Bitmap iBitmap, System.Drawing.Color iTransparentColor)
    {
      // Any other size is scaled to 16×16; a 16×16 source is still copied, so the caller keeps its
      // own bitmap.
      if (iBitmap.Size.Width == 16 && iBitmap.Size.Height == 16)
      {
        _icon = new System.Drawing.Bitmap(iBitmap);
      }
      else
      {
        _icon = new System.Drawing.Bitmap(iBitmap, new System.Drawing.Size(16,16));
      }
      _tranparentColor = iTransparentColor;

      // MakeTransparent changes this copy, not the caller's bitmap.
      _icon.MakeTransparent(_tranparentColor);
    }
  }
}
