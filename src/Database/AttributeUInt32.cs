/*
 * Wraps a native AecAttributeUInt32 through the AEC Attribute base class: the constructor hands
 * the pointer and auto-delete flag to the base, and GetImpObj reinterprets the stored pointer as
 * that native type.
 */
namespace Autodesk.Aec.DatabaseServices
{
  [global::Autodesk.AutoCAD.Runtime.WrapperAttribute("AecAttributeUInt32")]
  public class AttributeUInt32 : global::Autodesk.Aec.DatabaseServices.Attribute
  {
    internal unsafe global::AecAttributeUInt32* GetImpObj()
    {
      return (global::AecAttributeUInt32*) base.UnmanagedObject.ToPointer();
    }

    protected internal AttributeUInt32(nint unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
