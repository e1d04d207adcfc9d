/*
 * Bridges managed AutoCAD and AEC wrapper objects to native code: each utility method reads a
 * wrapper's UnmanagedObject pointer, reinterprets it as a typed native struct pointer and forwards
 * it to a Module1 function. Distance and angle text comes back through fixed stack buffers, and
 * the UCS plane is built in natively allocated memory that is freed if the native call throws. The
 * fixed-size sequential structs exist to give those pointers types; managed code never reads their
 * fields, and their declared sizes decide what sizeof returns, which GetUcsPlane relies on. The
 * module-loading types carry a load failure together with any second exception raised while
 * handling it. A single lock-guarded stack collects handlers that run when the application domain
 * unloads or the process exits.
 */
namespace Autodesk.Aec.ColumnGridEx
{
  public partial class AecColumnGridExUtilities
  {
    /// <summary>
    /// Precondition: dbEntity must be non-null, because reading UnmanagedObject on null throws
    /// NullReferenceException before any native call. The raw pointer is reinterpreted as
    /// AecDbEntity* with no type check, so the wrapper must really wrap that native class.
    /// </summary>
    public static unsafe void SetLayer(global::Autodesk.Aec.DatabaseServices.Entity dbEntity)
    {
      global::Module1.setLayer((global::AecDbEntity*) dbEntity.UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// Same pattern as SetLayer but for the AutoCAD entity wrapper: the pointer reaches
    /// Module1.addToCurrentSpace typed as AcDbEntity*, and a null entity throws in managed code
    /// first.
    /// </summary>
    public static unsafe void AddToCurrentSpace(global::Autodesk.AutoCAD.DatabaseServices.Entity entity)
    {
      global::Module1.addToCurrentSpace((global::AcDbEntity*) entity.UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// Forwards the wrapper's native pointer to Module1.close. The managed wrapper keeps the same
    /// pointer value afterwards, since nothing here clears or marks it.
    /// </summary>
    public static unsafe void CloseObject(global::Autodesk.AutoCAD.DatabaseServices.DBObject dbObject)
    {
      global::Module1.close((global::AcDbObject*) dbObject.UnmanagedObject.ToPointer());
    }

    /// <summary>
    /// Convenience overload that passes -1 for both unit type and precision. The three-argument
    /// overload hands those values to the native formatter unchanged.
    /// </summary>
    public static string GetStringFromDistance(double value)
    {
      return GetStringFromDistance(value, -1, -1);
    }

    /// <summary>
    /// Angle counterpart of the one-argument distance overload, with the same -1 values for unit
    /// type and precision.
    /// </summary>
    public static string GetStringFromAngle(double value)
    {
      return GetStringFromAngle(value, -1, -1);
    }

    /// <summary>
    /// Formats through a 256-char buffer on the stack. The same 256 is passed as the capacity, so
    /// the buffer size and the length argument must change together.
    /// </summary>
    public static unsafe string GetStringFromDistance(double value, int unitType, int precision)
    {
      // The buffer lives only for the duration of this call, so its text must be copied into a
      // managed string before the method returns.
      char* buffer = stackalloc char[256];
      global::Module1.acdbRToS(value, unitType, precision, buffer, 256);
      // new string(char*) copies characters up to the first '\0', so the result depends on the
      // native call writing a null-terminated string inside the 256 chars. For example, if it
      // writes "12.5000" and then '\0', the returned string has 7 characters.
      return new string(buffer);
    }

    /// <summary>
    /// Same buffer scheme as the three-argument distance formatter, but the value goes to
    /// Module1.acdbAngToS.
    /// </summary>
    public static unsafe string GetStringFromAngle(double value, int unitType, int precision)
    {
      char* buffer = stackalloc char[256];
      global::Module1.acdbAngToS(value, unitType, precision, buffer, 256);
      return new string(buffer);
    }

    /// <summary>
    /// Allocates native memory for one AcGePlane, lets Module1.getUcsPlane fill it from the given
    /// database, and wraps the pointer that call returns in a managed Plane.
    /// </summary>
    public static unsafe global::Autodesk.AutoCAD.Geometry.Plane GetUcsPlane(global::Autodesk.AutoCAD.DatabaseServices.Database db)
    {
      // The byte count is sizeof(AcGePlane), which follows the declared StructLayout Size, so 16
      // bytes are requested here. The block holds no plane until getUcsPlane runs.
      global::AcGePlane* p = (global::AcGePlane*) global::Module1.@new((ulong) sizeof(global::AcGePlane));
      // Stays false only if an exception escapes before one of the two assignments below. That is
      // the one case in which the finally block frees p.
      bool constructed = false;
      global::AcGePlane* acGePlanePtr;
      try
      {
        // If the allocation returned null, the native call is skipped and a null pointer flows on
        // to Plane.Create below.
        if (p != null)
        {
          global::AcDbDatabase* acDbDatabasePtr;
          // A null Database becomes a null AcDbDatabase* rather than an exception. How a null
          // database is treated is decided inside the native call.
          if (db != null)
          {
            acDbDatabasePtr = (global::AcDbDatabase*) db.UnmanagedObject.ToPointer();
          }
          else
            acDbDatabasePtr = null;
          // The returned pointer, not p, is what gets wrapped at the end. The two are separate
          // variables and the code never compares them.
          acGePlanePtr = global::Module1.getUcsPlane(p, acDbDatabasePtr);
          constructed = true;
        }
        else
        {
          acGePlanePtr = null;
          // Set on the null path too, so the finally block does not pass the null allocation to
          // Module1.delete.
          constructed = true;
        }
      }
      finally
      {
        // If getUcsPlane throws, constructed is still false, so p goes to Module1.delete and the
        // exception keeps propagating. On success nothing is freed here.
        if (!constructed)
          global::Module1.delete(p);
      }
      // Passes false as Plane.Create's second argument. When the allocation was null, the pointer
      // handed over is IntPtr.Zero.
      return global::Autodesk.AutoCAD.Geometry.Plane.Create(new global::System.IntPtr(acGePlanePtr), false);
    }

    /// <summary>
    /// Both bools cross as one byte (U1) and are turned into 1 or 0 ints for the native call. For
    /// example, autoUndo true with recordModified false gives the arguments 1 and 0.
    /// </summary>
    public static unsafe void AssertWriteEnabled(global::Autodesk.AutoCAD.DatabaseServices.DBObject dbObject, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoUndo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool recordModified)
    {
      global::Module1.assertWriteEnabled((global::AcDbObject*) dbObject.UnmanagedObject.ToPointer(), autoUndo ? 1 : 0, recordModified ? 1 : 0);
    }

    /// <summary>
    /// Same 1/0 conversion, but the pointer is read from an ImpObject wrapper, reinterpreted as
    /// AecImpObj* and sent to Module1.assertParentWriteEnabled.
    /// </summary>
    public static unsafe void AssertParentWriteEnabled(global::Autodesk.Aec.DatabaseServices.ImpObject impObject, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoUndo, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool recordModified)
    {
      global::Module1.assertParentWriteEnabled((global::AecImpObj*) impObject.UnmanagedObject.ToPointer(), autoUndo ? 1 : 0, recordModified ? 1 : 0);
    }
  }
}
namespace ATL
{
  /// <summary>
  /// An 8-byte native value whose copy and release happen only through Module1. The private field
  /// only gives the struct a body and is never read in managed code.
  /// </summary>
  [global::System.Runtime.CompilerServices.NativeCppClass]
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
  internal struct NativeHandle
  {
    private long data;

    /// <summary>
    /// Both members take raw pointers, so callers must pass valid addresses of NativeHandle values.
    /// Nothing here checks for null.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    public static unsafe void CopyFrom(global::ATL.NativeHandle* target, global::ATL.NativeHandle* source)
    {
      global::Module1.copyHandle(target, source);
    }

    /// <summary>
    /// The struct is not changed in managed code here; any effect of releasing happens inside
    /// Module1.releaseHandle.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    public static unsafe void Release(global::ATL.NativeHandle* handle)
    {
      global::Module1.releaseHandle(handle);
    }
  }
}
namespace Autodesk.Aec
{
  /// <summary>
  /// Wraps a native tooltip whose pointer is held by the DisposableWrapper base and reinterpreted
  /// on each call.
  /// </summary>
  public class UiToolTip : global::Autodesk.AutoCAD.Runtime.DisposableWrapper
  {
    /// <summary>
    /// Reinterprets the stored pointer as AecUiToolTip* without any check, so a null
    /// UnmanagedObject simply yields a null pointer.
    /// </summary>
    internal unsafe global::AecUiToolTip* GetImpObj()
    {
      return (global::AecUiToolTip*) base.UnmanagedObject.ToPointer();
    }

    public unsafe void Show(int x, int y)
    {
      // The AecUiToolTip* is cast again to AdToolTip* before the call. x and y are passed through
      // unchanged.
      global::Module1.showToolTip((global::AdToolTip*) this.GetImpObj(), x, y);
    }

    /// <summary>
    /// Empty override: when the base class's disposal path calls this, the wrapper releases no
    /// native memory, so disposing it leaves the native tooltip in place.
    /// </summary>
    public override void DeleteUnmanagedObject()
    {
    }
  }
}
namespace ATL
{
  /// <summary>
  /// 72 bytes of opaque native storage. The Size in StructLayout sets the layout size, not the
  /// single long field.
  /// </summary>
  [global::System.Runtime.CompilerServices.NativeCppClass]
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
  internal struct CAtlComModule
  {
    private long data;
  }
}
/// <summary>
/// Declares 33 bytes of opaque storage that managed code only reaches by pointer. The same holds
/// for the numbered blocks that follow, each with its own byte count.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 33)]
internal struct NativeBlock33
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 41)]
internal struct NativeBlock41
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 49)]
internal struct NativeBlock49
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 50)]
internal struct NativeBlock50
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 51)]
internal struct NativeBlock51
{
  private long data;
}
/// <summary>
/// The largest numbered block at 112 bytes. Its field type does not limit the size, because
/// StructLayout Size overrides it.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112)]
internal struct NativeBlock112
{
  private long data;
}
/// <summary>
/// Blocks with an int field still take their size from StructLayout; here the size is 20 bytes, not
/// 4.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
internal struct NativeBlock20
{
  private int data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
internal struct NativeBlock28
{
  private int data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 12)]
internal struct NativeBlock12
{
  private int data;
}
/// <summary>
/// Attribute order differs from the structs above but has no effect: StructLayout and
/// NativeCppClass apply the same way in any order.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 264)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AFX_MODULE_STATE
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbAnnotativeObjectPE
{
  private long data;
}
namespace ATL
{
  /// <summary>
  /// Both ATL structs in this namespace are 8 bytes, the size of one long, so the field and the
  /// declared Size agree.
  /// </summary>
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
  [global::System.Runtime.CompilerServices.NativeCppClass]
  internal struct NativeLink
  {
    private long data;
  }

  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
  [global::System.Runtime.CompilerServices.NativeCppClass]
  internal struct IAtlStringMgr
  {
    private long data;
  }
}
/// <summary>
/// Every AcDb type here except AcDbDatabase and AcDbObjectId declares 24 bytes. Pointers to these
/// structs are only cast from wrapper pointers and passed on.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbAttributeDefinition
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbBlockTableRecord
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbCircle
{
  private long data;
}
/// <summary>
/// AcDbDatabase* is the type GetUcsPlane builds from a Database wrapper, or null when no database
/// is given.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbDatabase
{
  private long data;
}
/// <summary>
/// AcDbEntity* is the type AddToCurrentSpace casts an AutoCAD entity's pointer to.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbEntity
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbHostApplicationServices
{
  private long data;
}
/// <summary>
/// AcDbObject* is the pointer type used by CloseObject and AssertWriteEnabled.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbObject
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbObjectId
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcDbText
{
  private long data;
}
/// <summary>
/// 128 bytes matches sixteen doubles, the storage of a 4×4 matrix; the single double field is only
/// a body.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 128)]
internal struct AcGeMatrix3d
{
  private double data;
}
/// <summary>
/// Its declared 16 bytes is exactly what sizeof returns in GetUcsPlane, so changing this Size
/// changes how much native memory that method allocates.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcGePlane
{
  private long data;
}
/// <summary>
/// 24 bytes matches three doubles, one per coordinate.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct AcGePoint3d
{
  private double data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AcGeTol
{
  private long data;
}
/// <summary>
/// Same 24-byte, three-double size as the point type.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 24)]
internal struct AcGeVector3d
{
  private double data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock8D
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct AcMgObjectFactoryBase
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct AcRxClass
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct AcRxDynamicLinker
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct AcRxObject
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 44)]
internal struct NativeBlock44
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 232)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct CView
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AdHostTaskDialogEventArgs
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct AdHostTaskDialogKeyValue
{
  private long data;
}
/// <summary>
/// AdToolTip* is the type UiToolTip.Show passes its tooltip pointer as.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AdToolTip
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 376)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct CWinApp
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 224)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecAppArx
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 160)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecAppDbx
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 48)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecAttributeUInt32
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 360)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecBaseServices
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecDbDictRecord
{
  private long data;
}
/// <summary>
/// AecDbEntity* is the type SetLayer reinterprets an AEC entity's pointer as.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112)]
internal struct AecDbEntity
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 112)]
internal struct AecDbGeo
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecDbMvBlockDef
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 424)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecDbVarsDwgSetup
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecDict
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecDictMvBlockDef
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecDispRepMgr
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 336)]
internal struct AecEditBoxDist
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecFileName
{
  private long data;
}
/// <summary>
/// AecImpObj* is the type AssertParentWriteEnabled passes an ImpObject's pointer as.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecImpObj
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecIncrementingString
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 72)]
internal struct AecModalSafety
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 128)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecMvBlockDispRepDef
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
internal struct AecMvBlockViewDefinition
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecRegDefs
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecRegDefsStandardObj
{
  private long data;
}
/// <summary>
/// Target type of the raw pointer field held by AecColumnGridExRegistry.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 88)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecRegDefsUi
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecRmCString
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 152)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct AecUiTaskDialog
{
  private long data;
}
/// <summary>
/// AecUiToolTip* is what UiToolTip.GetImpObj returns before Show recasts it.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 56)]
internal struct AecUiToolTip
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 216)]
internal struct CWnd
{
  private long data;
}
/// <summary>
/// The two handle types here are 4 bytes each, matching their int field.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct HICON__
{
  private int data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 4)]
internal struct HINSTANCE__
{
  private int data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct IAdHostActiveTaskDialog
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct IAdHostTaskDialog
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ICLRRuntimeHost
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct ICorRuntimeHost
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct IUnknown
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
internal struct PostDllMain
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct StringToWchar
{
  private long data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct _EXCEPTION_POINTERS
{
  private long data;
}
/// <summary>
/// 16 bytes matches the standard GUID layout. UnsafeValueType asks the JIT to guard stack copies of
/// this value against buffer overruns.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.CompilerServices.UnsafeValueType]
internal struct _GUID
{
  private int data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 40)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct _RTL_CRITICAL_SECTION
{
  private long data;
}
/// <summary>
/// Same 16-byte size and UnsafeValueType flag as _GUID.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.CompilerServices.UnsafeValueType]
internal struct __s_GUID
{
  private int data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 32)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct _com_error
{
  private long data;
}
/// <summary>
/// The RTTI and throw-info structs use int fields and sizes of 20 to 36 bytes. All of them are
/// opaque to managed code.
/// </summary>
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIBaseClassDescriptor2
{
  private int data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 20)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTIClassHierarchyDescriptor
{
  private int data;
}
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 36)]
[global::System.Runtime.CompilerServices.NativeCppClass]
internal struct _s__RTTICompleteObjectLocator2
{
  private int data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 28)]
internal struct _s__ThrowInfo
{
  private int data;
}
/// <summary>
/// Three 8-byte blocks of identical shape. They differ only by name, so a pointer to one is not
/// interchangeable with another without a cast.
/// </summary>
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock8A
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock8B
{
  private long data;
}
[global::System.Runtime.CompilerServices.NativeCppClass]
[global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
internal struct NativeBlock8C
{
  private long data;
}
namespace ATL
{
  /// <summary>
  /// 16 bytes of opaque storage in the ATL namespace.
  /// </summary>
  [global::System.Runtime.CompilerServices.NativeCppClass]
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
  internal struct _ATL_OBJMAP_CACHE
  {
    private long data;
  }
}
namespace ATL
{
  /// <summary>
  /// 64 bytes of opaque storage; managed code never reads its field.
  /// </summary>
  [global::System.Runtime.CompilerServices.NativeCppClass]
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 64)]
  internal struct _ATL_OBJMAP_ENTRY110
  {
    private long data;
  }
}
namespace Gdiplus
{
  /// <summary>
  /// Opaque 16-byte native storage in the Gdiplus namespace. It is unrelated to the managed
  /// System.Drawing FontFamily class despite sharing the name.
  /// </summary>
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 16)]
  [global::System.Runtime.CompilerServices.NativeCppClass]
  internal struct FontFamily
  {
    private long data;
  }
}
namespace ModuleLoading
{
  /// <summary>
  /// 8 bytes of opaque storage used in the module-loading namespace.
  /// </summary>
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Sequential, Size = 8)]
  [global::System.Runtime.CompilerServices.NativeCppClass]
  internal struct LanguageSupport
  {
    private long data;
  }
}
namespace ModuleLoading
{
  /// <summary>
  /// Serializable exception for a C++ module load failure. The protected serialization constructor
  /// is what subclasses chain to when they are rebuilt.
  /// </summary>
  [global::System.Serializable]
  internal class ModuleLoadException : global::System.Exception
  {
      /// <summary>
      /// Message text for the case where a second exception follows the primary one while the
      /// module is loading.
      /// </summary>
      public const string Nested =
        "A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n";

      /// <summary>
      /// Called by the serialization runtime to rebuild the exception from SerializationInfo; it
      /// adds no state of its own.
      /// </summary>
      protected ModuleLoadException(global::System.Runtime.Serialization.SerializationInfo info,
          global::System.Runtime.Serialization.StreamingContext context)
          : base(info, context)
      {
      }

    public ModuleLoadException(string message, global::System.Exception innerException)
      : base(message, innerException)
    {
    }

    public ModuleLoadException(string message)
      : base(message)
    {
    }
  }
}
namespace ModuleLoading
{
  /// <summary>
  /// Carries both the primary failure, as InnerException, and a second exception raised while
  /// handling it, as NestedException. The nested one is round-tripped through serialization.
  /// </summary>
  [global::System.Serializable]
  internal class ModuleLoadExceptionHandlerException : global::ModuleLoading.ModuleLoadException
  {
      /// <summary>
      /// Placeholder 0 is the runtime type, 1 the message, 2 the primary exception's text and 3 the
      /// nested exception's text.
      /// </summary>
      private const string formatString =
        "\n{0}: {1}\n--- Start of primary exception ---\n{2}\n--- End of primary exception ---\n\n--- Start of nested exception ---\n{3}\n--- End of nested exception ---\n";

    private global::System.Exception _nestedException;

      /// <summary>
      /// Reads back the "NestedException" entry that GetObjectData writes. The key strings must
      /// match, or SerializationInfo.GetValue throws because the entry is missing.
      /// </summary>
      protected ModuleLoadExceptionHandlerException(global::System.Runtime.Serialization.SerializationInfo info,
                                                     global::System.Runtime.Serialization.StreamingContext context)
          : base(info, context)
      {
          NestedException =
              (global::System.Exception) info.GetValue("NestedException", typeof (global::System.Exception));
      }

      /// <summary>
      /// The message and primary exception go to the base class; only the nested exception is
      /// stored here.
      /// </summary>
      public ModuleLoadExceptionHandlerException(string message,
                                                  global::System.Exception innerException,
                                                  global::System.Exception nestedException)
          : base(message, innerException)
      {
          NestedException = nestedException;
      }


    public global::System.Exception NestedException
    {
        get
        {
          return this._nestedException;
        }
      set
        {
          this._nestedException = value;
        }
    }

      /// <summary>
      /// A null Message, InnerException or NestedException each becomes an empty string. For
      /// example, with no nested exception the output still prints both nested markers with one
      /// empty line between them.
      /// </summary>
      public override string ToString()
      {
          return global::System.String.Format(global::ModuleLoading.ModuleLoadExceptionHandlerException.formatString,
                                               this.GetType(),
                                               this.Message ?? string.Empty,
                                               this.InnerException == null
                                                   ? string.Empty
                                                   : this.InnerException.ToString(),
                                               this.NestedException == null ? string.Empty : this.NestedException.ToString());
      }

      [global::System.Security.SecurityCritical]
      public override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info,
                                          global::System.Runtime.Serialization.StreamingContext context)
      {
          base.GetObjectData(info, context);
          // Written with declared type Exception so the serialization constructor can cast the
          // value straight back.
          info.AddValue("NestedException", this.NestedException, typeof (global::System.Exception));
      }
  }
}
namespace Autodesk.Aec.ColumnGridEx
{
  /// <summary>
  /// Holds one native pointer and has no other members.
  /// </summary>
  public class AecColumnGridExRegistry
  {
    /// <summary>
    /// The garbage collector does not track unmanaged pointers, so this object neither keeps the
    /// AecRegDefsUi memory alive nor frees it when it is collected.
    /// </summary>
    private unsafe AecRegDefsUi* m_regDefs;
  }
}
namespace ModuleLoading
{
  /// <summary>
  /// Singleton stack of EventHandlers run at teardown. The base Stack is not synchronized, so every
  /// push and every walk here takes the static lock.
  /// </summary>
  internal class ModuleUninitializer : global::System.Collections.Stack
  {
      /// <summary>
      /// Shared by AddHandler and SingletonDomainUnload, so another thread cannot push while the
      /// stack is being enumerated.
      /// </summary>
      private static object @lock;
      /// <summary>
      /// Created once by the static constructor; creating it subscribes it to the unload events.
      /// </summary>
      internal static global::ModuleLoading.ModuleUninitializer _ModuleUninitializer;
      /// <summary>
      /// Handlers run in reverse order of registration, because enumerating a Stack yields the last
      /// pushed item first: pushing A and then B runs B and then A.
      /// </summary>
      [global::System.Security.SecuritySafeCritical]
      internal void AddHandler(global::System.EventHandler handler)
    {
      // Monitor.Enter sets this to true only if the lock is actually acquired, so the finally
      // releases only a lock this call holds.
      bool lockTaken = false;
      // Marks the following try as a constrained execution region, so the finally's release is
      // prepared in advance.
      global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
          global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
          global::System.Threading.Monitor.Enter(global::ModuleLoading.ModuleUninitializer.@lock, ref lockTaken);
          // Prepares the delegate's target now, so it can be called from the constrained region at
          // unload without new JIT work at that point.
          global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
          this.Push(handler);
      }
      finally
      {
          if (lockTaken)
              global::System.Threading.Monitor.Exit(global::ModuleLoading.ModuleUninitializer.@lock);
      }
    }

      /// <summary>
      /// The lock is created before the instance, so it exists before any caller can reach
      /// AddHandler through _ModuleUninitializer.
      /// </summary>
      [global::System.Security.SecurityCritical]
      static ModuleUninitializer()
    {
      global::ModuleLoading.ModuleUninitializer.@lock = new object();
      global::ModuleLoading.ModuleUninitializer._ModuleUninitializer = new global::ModuleLoading.ModuleUninitializer();
    }

      /// <summary>
      /// Private, so the static constructor's instance is the only one.
      /// </summary>
      [global::System.Security.SecuritySafeCritical]
      private ModuleUninitializer()
      {
          // One delegate is hooked to both events, and whichever event is raised runs every pushed
          // handler.
          var singletonDomainUnload = new global::System.EventHandler(this.SingletonDomainUnload);
          global::System.AppDomain.CurrentDomain.DomainUnload += singletonDomainUnload;
          global::System.AppDomain.CurrentDomain.ProcessExit += singletonDomainUnload;
      }

      /// <summary>
      /// PrePrepareMethod lets this method be prepared ahead of time, because it runs inside a
      /// constrained region during teardown.
      /// </summary>
      [global::System.Runtime.ConstrainedExecution.PrePrepareMethod]
      [global::System.Security.SecurityCritical]
      private void SingletonDomainUnload(object source,
                                          global::System.EventArgs arguments)
      {
          // Same acquire-and-release pattern as AddHandler, so the lock is freed even if a handler
          // throws.
          bool lockTaken = false;
          global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
          try
          {
              global::System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
              global::System.Threading.Monitor.Enter(global::ModuleLoading.ModuleUninitializer.@lock, ref lockTaken);
              // Enumeration does not pop, so handlers stay on the stack after they run. A handler
              // that throws ends the loop early, and the finally still releases the lock.
              foreach (global::System.EventHandler eh in this)
                  eh(source, arguments);
          }
          finally
          {
              if (lockTaken)
                  global::System.Threading.Monitor.Exit(global::ModuleLoading.ModuleUninitializer.@lock);
          }
      }
  }
}
