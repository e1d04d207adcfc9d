// Stand-in for AutoCAD's and AutoCAD Architecture's database classes (Autodesk.AutoCAD.DatabaseServices,
// Autodesk.Aec.DatabaseServices): a drawing, its objects and entities, the working drawing. Each DBObject and
// Database is its own native object. Not the host's code.
namespace Autodesk.AutoCAD.DatabaseServices
{
  public class DBObject : global::Autodesk.AutoCAD.Runtime.RXObject
  {
    public DBObject() : base(global::System.IntPtr.Zero, false)
    {
      global::Autodesk.AutoCAD.Runtime.Interop.AttachUnmanagedObject(this, global::Module1.Pin(this), false);
    }

    public bool IsWriteEnabled { get; internal set; } = true;

    public bool IsModified { get; internal set; }
  }

  public class Entity : global::Autodesk.AutoCAD.DatabaseServices.DBObject
  {
    public string Layer { get; set; } = "0";
  }

  public sealed class Database : global::Autodesk.AutoCAD.Runtime.DisposableWrapper
  {
    public Database()
    {
      global::Autodesk.AutoCAD.Runtime.Interop.AttachUnmanagedObject(this, global::Module1.Pin(this), false);
    }

    public int Lunits { get; set; } = 2;

    public int Luprec { get; set; } = 4;

    public int Aunits { get; set; }

    public int Auprec { get; set; }

    public global::Autodesk.AutoCAD.Geometry.Point3d Ucsorg { get; set; }

    public global::Autodesk.AutoCAD.Geometry.Vector3d Ucsxdir { get; set; } = new global::Autodesk.AutoCAD.Geometry.Vector3d(1.0, 0.0, 0.0);

    public global::Autodesk.AutoCAD.Geometry.Vector3d Ucsydir { get; set; } = new global::Autodesk.AutoCAD.Geometry.Vector3d(0.0, 1.0, 0.0);

    public global::System.Collections.Generic.Dictionary<string, string> LayerKeys { get; } = new global::System.Collections.Generic.Dictionary<string, string>();

    public global::System.Collections.Generic.List<global::Autodesk.AutoCAD.DatabaseServices.Entity> CurrentSpace { get; } = new global::System.Collections.Generic.List<global::Autodesk.AutoCAD.DatabaseServices.Entity>();

    public override void DeleteUnmanagedObject()
    {
      global::System.Runtime.InteropServices.GCHandle.FromIntPtr(this.UnmanagedObject).Free();
    }
  }

  public static class HostApplicationServices
  {
    public static global::Autodesk.AutoCAD.DatabaseServices.Database WorkingDatabase { get; set; } = new global::Autodesk.AutoCAD.DatabaseServices.Database();
  }
}
namespace Autodesk.Aec.DatabaseServices
{
  public class Entity : global::Autodesk.AutoCAD.DatabaseServices.Entity
  {
    public string LayerKey { get; set; } = "";
  }

  public class ImpObject : global::Autodesk.AutoCAD.Runtime.RXObject
  {
    protected ImpObject(global::System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }

  public class Attribute : global::Autodesk.Aec.DatabaseServices.ImpObject
  {
    protected Attribute(global::System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
