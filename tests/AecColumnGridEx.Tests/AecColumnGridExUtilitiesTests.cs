namespace Autodesk.Aec.ColumnGridEx.Tests
{
  public class AecColumnGridExUtilitiesTests
  {
    private readonly global::Autodesk.AutoCAD.DatabaseServices.Database db = new global::Autodesk.AutoCAD.DatabaseServices.Database();

    public AecColumnGridExUtilitiesTests()
    {
      global::Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase = this.db;
    }

    [global::Xunit.Fact]
    public void SetLayerPutsTheEntityOnTheLayerOfItsKey()
    {
      this.db.LayerKeys["COLUMNGRID"] = "A-Grid";
      global::Autodesk.Aec.DatabaseServices.Entity entity = new global::Autodesk.Aec.DatabaseServices.Entity { LayerKey = "COLUMNGRID" };
      global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.SetLayer(entity);
      global::Xunit.Assert.Equal("A-Grid", entity.Layer);
    }

    [global::Xunit.Fact]
    public void AddToCurrentSpaceAppendsTheEntity()
    {
      global::Autodesk.AutoCAD.DatabaseServices.Entity entity = new global::Autodesk.AutoCAD.DatabaseServices.Entity();
      global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AddToCurrentSpace(entity);
      global::Xunit.Assert.Same(entity, global::Xunit.Assert.Single(this.db.CurrentSpace));
    }

    [global::Xunit.Fact]
    public void CloseObjectLeavesItClosedForWrite()
    {
      global::Autodesk.AutoCAD.DatabaseServices.DBObject dbObject = new global::Autodesk.AutoCAD.DatabaseServices.DBObject();
      global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.CloseObject(dbObject);
      global::Xunit.Assert.Throws<global::System.InvalidOperationException>(() => global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AssertWriteEnabled(dbObject, true, true));
      global::Xunit.Assert.False(dbObject.IsModified);
    }

    [global::Xunit.Fact]
    public void GetStringFromDistanceFollowsTheDrawingUnlessGivenUnits()
    {
      global::Xunit.Assert.Equal("12.5000", global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromDistance(12.5));
      this.db.Lunits = 1;
      this.db.Luprec = 2;
      global::Xunit.Assert.Equal("1.25E+01", global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromDistance(12.5));
      global::Xunit.Assert.Equal("12.5", global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromDistance(12.5, 2, 1));
    }

    [global::Xunit.Fact]
    public void GetStringFromAngleFollowsTheDrawingUnlessGivenUnits()
    {
      global::Xunit.Assert.Equal("45", global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromAngle(global::System.Math.PI / 4.0));
      global::Xunit.Assert.Equal("50.0g", global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromAngle(global::System.Math.PI / 4.0, 2, 1));
    }

    [global::Xunit.Fact]
    public void GetUcsPlaneIsThePlaneOfTheDrawingsUcs()
    {
      global::Autodesk.AutoCAD.DatabaseServices.Database other = new global::Autodesk.AutoCAD.DatabaseServices.Database();
      other.Ucsorg = new global::Autodesk.AutoCAD.Geometry.Point3d(1.0, 2.0, 3.0);
      other.Ucsydir = new global::Autodesk.AutoCAD.Geometry.Vector3d(0.0, 0.0, 1.0);
      global::Autodesk.AutoCAD.Geometry.Plane plane = global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetUcsPlane(other);
      global::Xunit.Assert.Equal(new global::Autodesk.AutoCAD.Geometry.Point3d(1.0, 2.0, 3.0), plane.PointOnPlane);
      global::Xunit.Assert.Equal(new global::Autodesk.AutoCAD.Geometry.Vector3d(0.0, -1.0, 0.0), plane.Normal);
    }

    [global::Xunit.Fact]
    public void GetUcsPlaneOfNoDrawingIsTheWorkingDrawings()
    {
      this.db.Ucsorg = new global::Autodesk.AutoCAD.Geometry.Point3d(4.0, 5.0, 6.0);
      global::Autodesk.AutoCAD.Geometry.Plane plane = global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetUcsPlane(null);
      global::Xunit.Assert.Equal(new global::Autodesk.AutoCAD.Geometry.Point3d(4.0, 5.0, 6.0), plane.PointOnPlane);
      global::Xunit.Assert.Equal(new global::Autodesk.AutoCAD.Geometry.Vector3d(0.0, 0.0, 1.0), plane.Normal);
    }

    [global::Xunit.Fact]
    public void AssertWriteEnabledMarksModifiedOnlyWhenAsked()
    {
      global::Autodesk.AutoCAD.DatabaseServices.DBObject dbObject = new global::Autodesk.AutoCAD.DatabaseServices.DBObject();
      global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AssertWriteEnabled(dbObject, false, false);
      global::Xunit.Assert.False(dbObject.IsModified);
      global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AssertWriteEnabled(dbObject, false, true);
      global::Xunit.Assert.True(dbObject.IsModified);
    }

    [global::Xunit.Fact]
    public void AssertParentWriteEnabledChecksTheParent()
    {
      global::Autodesk.AutoCAD.DatabaseServices.DBObject parent = new global::Autodesk.AutoCAD.DatabaseServices.DBObject();
      global::NativeObject native = new global::NativeObject("AecAttributeUInt32") { Parent = parent };
      global::Autodesk.Aec.DatabaseServices.ImpObject attribute = (global::Autodesk.Aec.DatabaseServices.ImpObject) global::Autodesk.AutoCAD.Runtime.RXObject.Create(native.Pointer, false);
      global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AssertParentWriteEnabled(attribute, false, true);
      global::Xunit.Assert.True(parent.IsModified);
      global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.CloseObject(parent);
      global::Xunit.Assert.Throws<global::System.InvalidOperationException>(() => global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AssertParentWriteEnabled(attribute, false, true));
    }

    [global::Xunit.Fact]
    public void TheHostWrapsANativeAttributeUInt32()
    {
      global::NativeObject native = new global::NativeObject("AecAttributeUInt32");
      global::Autodesk.AutoCAD.Runtime.RXObject wrapper = global::Autodesk.AutoCAD.Runtime.RXObject.Create(native.Pointer, false);
      global::Xunit.Assert.IsType<global::Autodesk.Aec.DatabaseServices.AttributeUInt32>(wrapper);
      global::Xunit.Assert.Equal(native.Pointer, wrapper.UnmanagedObject);
    }

    [global::Xunit.Fact]
    public void UiToolTipShowsTheHostsToolTipAndLeavesItOnDispose()
    {
      global::NativeObject native = new global::NativeObject("AecUiToolTip");
      using (global::Autodesk.Aec.UiToolTip toolTip = new global::Autodesk.Aec.UiToolTip())
      {
        global::Autodesk.AutoCAD.Runtime.Interop.AttachUnmanagedObject(toolTip, native.Pointer, true);
        toolTip.Show(40, 25);
      }
      global::Xunit.Assert.True(native.Visible);
      global::Xunit.Assert.Equal((40, 25), (native.X, native.Y));
      global::Xunit.Assert.Same(native, global::System.Runtime.InteropServices.GCHandle.FromIntPtr(native.Pointer).Target);
    }
  }
}
