// Stand-in for AutoCAD's managed runtime (Autodesk.AutoCAD.Runtime): the wrapper base class, the [Wrapper]
// registration and the host's wrapper factory. Not the host's code.
namespace Autodesk.AutoCAD.Runtime
{
  [global::System.AttributeUsage(global::System.AttributeTargets.Class)]
  public sealed class WrapperAttribute : global::System.Attribute
  {
    public WrapperAttribute(string name)
    {
      this.Name = name;
    }

    public string Name { get; }
  }

  public abstract class DisposableWrapper : global::System.IDisposable
  {
    protected DisposableWrapper()
    {
    }

    protected DisposableWrapper(global::System.IntPtr unmanagedPointer, bool autoDelete)
    {
      this.UnmanagedObject = unmanagedPointer;
      this.AutoDelete = autoDelete;
    }

    public global::System.IntPtr UnmanagedObject { get; internal set; }

    public bool AutoDelete { get; internal set; }

    public abstract void DeleteUnmanagedObject();

    public void Dispose()
    {
      // This Dispose neither clears UnmanagedObject nor suppresses finalization, both of which
      // AutoCAD's DisposableWrapper does after deleting the native object.
      if (this.AutoDelete)
        this.DeleteUnmanagedObject();
    }
  }

  public class RXObject : global::Autodesk.AutoCAD.Runtime.DisposableWrapper
  {
    protected RXObject(global::System.IntPtr unmanagedPointer, bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    public override void DeleteUnmanagedObject()
    {
      global::System.Runtime.InteropServices.GCHandle.FromIntPtr(this.UnmanagedObject).Free();
    }

    public static global::Autodesk.AutoCAD.Runtime.RXObject Create(global::System.IntPtr unmanagedPointer, bool autoDelete)
    {
      string className = ((global::NativeObject) global::System.Runtime.InteropServices.GCHandle.FromIntPtr(unmanagedPointer).Target).ClassName;
      foreach (global::System.Reflection.Assembly assembly in global::System.AppDomain.CurrentDomain.GetAssemblies())
      {
        foreach (global::System.Type type in assembly.GetTypes())
        {
          global::Autodesk.AutoCAD.Runtime.WrapperAttribute wrapper = (global::Autodesk.AutoCAD.Runtime.WrapperAttribute) global::System.Attribute.GetCustomAttribute(type, typeof (global::Autodesk.AutoCAD.Runtime.WrapperAttribute), false);
          if (wrapper != null && wrapper.Name == className)
            return (global::Autodesk.AutoCAD.Runtime.RXObject) global::System.Activator.CreateInstance(type, global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, null, new object[] { unmanagedPointer, autoDelete }, null);
        }
      }
      throw new global::System.ArgumentException("No wrapper class for " + className, nameof (unmanagedPointer));
    }
  }

  public static class Interop
  {
    public static void AttachUnmanagedObject(global::Autodesk.AutoCAD.Runtime.DisposableWrapper wrapper, global::System.IntPtr unmanagedPointer, bool autoDelete)
    {
      wrapper.UnmanagedObject = unmanagedPointer;
      wrapper.AutoDelete = autoDelete;
    }
  }
}
