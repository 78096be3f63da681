/*
 * Wraps a plain object with VSDGenericObject and reads it through VSDIModelObject as a template
 * would, checking which model object kind each property type maps to. It also reads a VSDUserCode
 * directly through the same interface.
 */
using System.Collections.Generic;
using com.quavanex.alsavel.codegen.Infra.Interfaces.CodeModel;
using com.quavanex.alsavel.codegen.Infra.Interfaces.ComponentModel;
using Xunit;

namespace com.quavanex.alsavel.codegen.Infra.Tests
{
  /// <summary>
  /// Model objects as a template reads them.
  /// </summary>
  public class ModelObjectTest
  {
    public class Sample
    {
      public string Name { get { return "Point"; } }
      public int[] Sizes { get { return new int[] { 3, 4 }; } }
      public List<string> Missing { get { return null; } }
      public bool Visible { get { return true; } }
      public VSDUserCode Code { get; set; }
    }

    [Fact]
    public void GenericObjectReadsProperties()
    {
      Sample sample = new Sample { Code = new VSDUserCode("x();") };
      VSDIModelObject model = VSDGenericObject.BuildGenericModelObject(sample);
      Assert.Equal(VSDModelObjectType.InSet, model.ModelObjectType);

      VSDIModelObject name = model.GetProperty("Name");
      Assert.Equal(VSDModelObjectType.Scalar, name.ModelObjectType);
      Assert.Equal("Point", name.GetScalarValue(null));

      VSDIModelObject sizes = model.GetProperty("Sizes");
      Assert.Equal(VSDModelObjectType.List, sizes.ModelObjectType);
      Assert.Equal(2, sizes.GetListSize());
      // Elements are indexed from zero, so element 1 is 4.
      Assert.Equal("4", sizes.GetListElement(1).GetScalarValue(null));

      // A null list property still reads as an empty List rather than null.
      VSDIModelObject missing = model.GetProperty("Missing");
      Assert.Equal(VSDModelObjectType.List, missing.ModelObjectType);
      Assert.Equal(0, missing.GetListSize());

      // An unknown name gives null, and a bool reads as lowercase "true".
      Assert.Null(model.GetProperty("Unknown"));
      Assert.Equal("true", model.GetProperty("Visible").GetScalarValue(null));
      // A property that already holds a VSDUserCode comes back as that same object, not a new
      // wrapper.
      Assert.Same(sample.Code, model.GetProperty("Code"));
    }

    [Fact]
    public void UserCodeGivesItsText()
    {
      VSDIModelObject userCode = new VSDUserCode("x();");

      Assert.Equal("x();", userCode.GetProperty("UserCode").GetScalarValue(null));
    }
  }
}
