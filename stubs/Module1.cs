// Stand-in for the module's native side (the ObjectARX / AutoCAD Architecture calls that the wrappers make through
// Module1) and for the native objects that the host makes and the library wraps (NativeObject). A native pointer
// is GCHandle.ToIntPtr of a pinned managed object. Not the host's code.
public sealed class NativeObject
{
  public NativeObject(string className)
  {
    this.ClassName = className;
    this.Pointer = global::Module1.Pin(this);
  }

  public string ClassName { get; }

  public global::System.IntPtr Pointer { get; }

  public global::Autodesk.AutoCAD.DatabaseServices.DBObject Parent { get; set; }

  public int X { get; internal set; }

  public int Y { get; internal set; }

  public bool Visible { get; internal set; }
}

internal static unsafe class Module1
{
  private const int RTNORM = 5100;

  internal static global::System.IntPtr Pin(object target)
  {
    return global::System.Runtime.InteropServices.GCHandle.ToIntPtr(global::System.Runtime.InteropServices.GCHandle.Alloc(target));
  }

  private static object Target(void* p)
  {
    return global::System.Runtime.InteropServices.GCHandle.FromIntPtr(new global::System.IntPtr(p)).Target;
  }

  internal static void* @new(ulong size)
  {
    return global::System.Runtime.InteropServices.Marshal.AllocHGlobal(new global::System.IntPtr((long) size)).ToPointer();
  }

  internal static void delete(void* p)
  {
    global::System.Runtime.InteropServices.Marshal.FreeHGlobal(new global::System.IntPtr(p));
  }

  internal static void setLayer(global::AecDbEntity* p)
  {
    global::Autodesk.Aec.DatabaseServices.Entity entity = (global::Autodesk.Aec.DatabaseServices.Entity) global::Module1.Target(p);
    string layer;
    if (global::Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase.LayerKeys.TryGetValue(entity.LayerKey, out layer))
      entity.Layer = layer;
  }

  internal static void addToCurrentSpace(global::AcDbEntity* p)
  {
    global::Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase.CurrentSpace.Add((global::Autodesk.AutoCAD.DatabaseServices.Entity) global::Module1.Target(p));
  }

  internal static void close(global::AcDbObject* p)
  {
    ((global::Autodesk.AutoCAD.DatabaseServices.DBObject) global::Module1.Target(p)).IsWriteEnabled = false;
  }

  internal static global::AcGePlane* getUcsPlane(global::AcGePlane* p, global::AcDbDatabase* db)
  {
    global::Autodesk.AutoCAD.DatabaseServices.Database d = db != null ? (global::Autodesk.AutoCAD.DatabaseServices.Database) global::Module1.Target(db) : global::Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
    global::Autodesk.AutoCAD.Geometry.Plane plane = new global::Autodesk.AutoCAD.Geometry.Plane(d.Ucsorg, d.Ucsxdir.CrossProduct(d.Ucsydir));
    *(global::System.IntPtr*) p = global::Module1.Pin(plane);
    return p;
  }

  internal static void assertWriteEnabled(global::AcDbObject* p, int autoUndo, int recordModified)
  {
    global::Autodesk.AutoCAD.DatabaseServices.DBObject dbObject = (global::Autodesk.AutoCAD.DatabaseServices.DBObject) global::Module1.Target(p);
    if (!dbObject.IsWriteEnabled)
      throw new global::System.InvalidOperationException("eNotOpenForWrite");
    if (recordModified != 0)
      dbObject.IsModified = true;
  }

  internal static void assertParentWriteEnabled(global::AecImpObj* p, int autoUndo, int recordModified)
  {
    global::Module1.assertWriteEnabled((global::AcDbObject*) ((global::NativeObject) global::Module1.Target(p)).Parent.UnmanagedObject.ToPointer(), autoUndo, recordModified);
  }

  internal static void showToolTip(global::AdToolTip* p, int x, int y)
  {
    global::NativeObject toolTip = (global::NativeObject) global::Module1.Target(p);
    toolTip.X = x;
    toolTip.Y = y;
    toolTip.Visible = true;
  }

  internal static void copyHandle(global::ATL.NativeHandle* target, global::ATL.NativeHandle* source)
  {
    *target = *source;
  }

  internal static void releaseHandle(global::ATL.NativeHandle* handle)
  {
    *handle = default (global::ATL.NativeHandle);
  }

  internal static int acdbRToS(double value, int unit, int precision, char* buffer, int size)
  {
    global::Autodesk.AutoCAD.DatabaseServices.Database db = global::Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
    unit = unit == -1 ? db.Lunits : unit;
    precision = precision == -1 ? db.Luprec : precision;
    string digits = new string('0', precision);
    if (unit == 1)
      return global::Module1.Write(value.ToString("0." + digits + "E+00", global::System.Globalization.CultureInfo.InvariantCulture), buffer, size);
    if (unit == 2)
      return global::Module1.Write(value.ToString("0." + digits, global::System.Globalization.CultureInfo.InvariantCulture), buffer, size);
    // Only LUNITS 1 (scientific) and 2 (decimal) are handled here. AutoCAD's acdbRToS also formats
    // 3 (engineering), 4 (architectural) and 5 (fractional), which this stub rejects with
    // NotSupportedException.
    throw new global::System.NotSupportedException("LUNITS " + unit);
  }

  internal static int acdbAngToS(double value, int unit, int precision, char* buffer, int size)
  {
    global::Autodesk.AutoCAD.DatabaseServices.Database db = global::Autodesk.AutoCAD.DatabaseServices.HostApplicationServices.WorkingDatabase;
    unit = unit == -1 ? db.Aunits : unit;
    precision = precision == -1 ? db.Auprec : precision;
    double angle = value % (2.0 * global::System.Math.PI);
    if (angle < 0.0)
      angle += 2.0 * global::System.Math.PI;
    string format = "0." + new string('0', precision);
    if (unit == 0)
      return global::Module1.Write((angle * 180.0 / global::System.Math.PI).ToString(format, global::System.Globalization.CultureInfo.InvariantCulture), buffer, size);
    if (unit == 2)
      return global::Module1.Write((angle * 200.0 / global::System.Math.PI).ToString(format, global::System.Globalization.CultureInfo.InvariantCulture) + "g", buffer, size);
    if (unit == 3)
      return global::Module1.Write(angle.ToString(format, global::System.Globalization.CultureInfo.InvariantCulture) + "r", buffer, size);
    // Decimal degrees, grads and radians are handled here. AutoCAD's acdbAngToS also formats
    // AUNITS 1 (degrees, minutes, seconds) and 4 (surveyor's units), which this stub rejects with
    // NotSupportedException.
    throw new global::System.NotSupportedException("AUNITS " + unit);
  }

  private static int Write(string text, char* buffer, int size)
  {
    int length = global::System.Math.Min(text.Length, size - 1);
    for (int i = 0; i < length; ++i)
      buffer[i] = text[i];
    buffer[length] = '\0';
    return RTNORM;
  }
}
