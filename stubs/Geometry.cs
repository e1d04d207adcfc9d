// Stand-in for AutoCAD's geometry classes (Autodesk.AutoCAD.Geometry): points, vectors and the plane that wraps a
// native AcGePlane. Not the host's code.
namespace Autodesk.AutoCAD.Geometry
{
  public readonly record struct Point3d(double X, double Y, double Z);

  public readonly record struct Vector3d(double X, double Y, double Z)
  {
    public global::Autodesk.AutoCAD.Geometry.Vector3d CrossProduct(global::Autodesk.AutoCAD.Geometry.Vector3d v)
    {
      return new global::Autodesk.AutoCAD.Geometry.Vector3d(this.Y * v.Z - this.Z * v.Y, this.Z * v.X - this.X * v.Z, this.X * v.Y - this.Y * v.X);
    }
  }

  public sealed class Plane : global::Autodesk.AutoCAD.Runtime.DisposableWrapper
  {
    internal Plane(global::Autodesk.AutoCAD.Geometry.Point3d pointOnPlane, global::Autodesk.AutoCAD.Geometry.Vector3d normal)
    {
      this.PointOnPlane = pointOnPlane;
      this.Normal = normal;
    }

    public global::Autodesk.AutoCAD.Geometry.Point3d PointOnPlane { get; }

    public global::Autodesk.AutoCAD.Geometry.Vector3d Normal { get; }

    public override unsafe void DeleteUnmanagedObject()
    {
      global::Module1.delete(this.UnmanagedObject.ToPointer());
    }

    public static unsafe global::Autodesk.AutoCAD.Geometry.Plane Create(global::System.IntPtr unmanagedPointer, bool autoDelete)
    {
      global::System.Runtime.InteropServices.GCHandle handle = global::System.Runtime.InteropServices.GCHandle.FromIntPtr(*(global::System.IntPtr*) unmanagedPointer.ToPointer());
      global::Autodesk.AutoCAD.Geometry.Plane plane = (global::Autodesk.AutoCAD.Geometry.Plane) handle.Target;
      handle.Free();
      global::Autodesk.AutoCAD.Runtime.Interop.AttachUnmanagedObject(plane, unmanagedPointer, autoDelete);
      return plane;
    }
  }
}
