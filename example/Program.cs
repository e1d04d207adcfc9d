// The host's part (through the stand-in in stubs/), then each job of the library once.
global::Autodesk.AutoCAD.DatabaseServices.Database db = global::Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
db.LayerKeys["COLUMNGRID"] = "A-Grid";
db.Ucsorg = new global::Autodesk.AutoCAD.Geometry.Point3d(1.0, 2.0, 3.0);
db.Ucsydir = new global::Autodesk.AutoCAD.Geometry.Vector3d(0.0, 0.0, 1.0);

global::Autodesk.Aec.DatabaseServices.Entity grid = new global::Autodesk.Aec.DatabaseServices.Entity { LayerKey = "COLUMNGRID" };
global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.SetLayer(grid);
global::System.Console.WriteLine("SetLayer: " + grid.Layer);
global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AddToCurrentSpace(grid);
global::System.Console.WriteLine("AddToCurrentSpace: " + db.CurrentSpace.Contains(grid));

global::System.Console.WriteLine("GetStringFromDistance(12.5): " + global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromDistance(12.5));
global::System.Console.WriteLine("GetStringFromDistance(12.5, 1, 2): " + global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromDistance(12.5, 1, 2));
global::System.Console.WriteLine("GetStringFromAngle(pi/4): " + global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromAngle(global::System.Math.PI / 4.0));
global::System.Console.WriteLine("GetStringFromAngle(pi/4, 3, 4): " + global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetStringFromAngle(global::System.Math.PI / 4.0, 3, 4));

global::Autodesk.AutoCAD.Geometry.Plane plane = global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.GetUcsPlane(null);
global::System.Console.WriteLine("GetUcsPlane: " + plane.PointOnPlane + ", normal " + plane.Normal);

global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AssertWriteEnabled(grid, true, true);
global::System.Console.WriteLine("AssertWriteEnabled: modified " + grid.IsModified);

// RXObject.Create looks up the [Wrapper] class whose name matches AecAttributeUInt32 and builds it
// around this handle. Because autoDelete is false, disposing the attribute leaves the handle
// alone.
global::NativeObject nativeAttribute = new global::NativeObject("AecAttributeUInt32") { Parent = grid };
global::Autodesk.Aec.DatabaseServices.AttributeUInt32 attribute = (global::Autodesk.Aec.DatabaseServices.AttributeUInt32) global::Autodesk.AutoCAD.Runtime.RXObject.Create(nativeAttribute.Pointer, false);
global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AssertParentWriteEnabled(attribute, true, true);
global::System.Console.WriteLine("AttributeUInt32 / AssertParentWriteEnabled: " + attribute.GetType().Name + " passed on its parent");

global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.CloseObject(grid);
try
{
  global::Autodesk.Aec.ColumnGridEx.AecColumnGridExUtilities.AssertWriteEnabled(grid, true, false);
}
catch (global::System.InvalidOperationException e)
{
  global::System.Console.WriteLine("CloseObject: write-enabled " + grid.IsWriteEnabled + ", AssertWriteEnabled throws " + e.Message);
}

global::NativeObject nativeToolTip = new global::NativeObject("AecUiToolTip");
using (global::Autodesk.Aec.UiToolTip toolTip = new global::Autodesk.Aec.UiToolTip())
{
  // With autoDelete set to true, Dispose at the end of the using block calls
  // DeleteUnmanagedObject.
  global::Autodesk.AutoCAD.Runtime.Interop.AttachUnmanagedObject(toolTip, nativeToolTip.Pointer, true);
  toolTip.Show(40, 25);
}
global::System.Console.WriteLine("UiToolTip.Show: visible " + nativeToolTip.Visible + " at (" + nativeToolTip.X + ", " + nativeToolTip.Y + ")");
