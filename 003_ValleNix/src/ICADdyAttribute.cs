/*
 * Declares a COM interface through which an attribute reports its owning object, marshalled back
 * as an interface pointer.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FC36-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyAttribute {
        
        [DispId(1)]
        ICADdyObject Owner {
            [DispId(1)]
            [return: MarshalAs(UnmanagedType.Interface)]
            get;
        }
    }
}
