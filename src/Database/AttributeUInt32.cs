namespace Autodesk.Aec.DatabaseServices
{
  [global::Autodesk.AutoCAD.Runtime.WrapperAttribute("AecAttributeUInt32")]
  public class AttributeUInt32 : global::Autodesk.Aec.DatabaseServices.Attribute
  {
    internal unsafe global::AecAttributeUInt32* GetImpObj()
    {
      global::System.IntPtr p = base.UnmanagedObject;
      return (global::AecAttributeUInt32*) p.ToPointer();
    }

    protected internal AttributeUInt32(nint unmanagedPointer, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}
