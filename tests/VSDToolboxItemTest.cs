/*
 * Draws a 32x32 bitmap whose left half is the transparent color and whose right half is blue, sets
 * it as a toolbox item's icon, and checks the stored icon and color.
 */
using System.Drawing;
using com.quavanex.alsavel.codegen.Infra.Interfaces;
using Xunit;

namespace com.quavanex.alsavel.codegen.Infra.Tests
{
  /// <summary>
  /// Toolbox item icons. IconPtr calls ControlPaint.CreateHBitmap16Bit, which Mono does not
  /// implement, so it is not tested here.
  /// </summary>
  public class VSDToolboxItemTest
  {
    [Fact]
    public void SetIconDataKeepsTransparentSmallCopy()
    {
      Color transparent = Color.FromArgb(0x11, 0x22, 0x33);
      Bitmap bitmap = new Bitmap(32, 32);
      using (Graphics graphics = Graphics.FromImage(bitmap))
      {
        graphics.Clear(Color.Blue);
        graphics.FillRectangle(new SolidBrush(transparent), 0, 0, 16, 32);
      }
      VSDToolboxItem item = new VSDToolboxItem("Button", "Controls");

      item.SetIconData(bitmap, transparent);

      Assert.Equal(new Size(16, 16), item.Icon.Size);
      // The icon is 16x16, so (2,8) lies in the transparent half and (13,8) in the blue one, while
      // the source bitmap keeps full alpha.
      Assert.Equal(0, item.Icon.GetPixel(2, 8).A);
      Assert.Equal(255, item.Icon.GetPixel(13, 8).A);
      Assert.Equal(255, bitmap.GetPixel(2, 8).A);
      // The color is stored as 0x00BBGGRR, with red in the low byte.
      Assert.Equal(0x00332211u, item.TranparentColor);
    }
  }
}
