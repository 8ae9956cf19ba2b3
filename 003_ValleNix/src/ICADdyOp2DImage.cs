/*
 * Declares a COM-imported interface with one dispatch method, Invert, and an empty interface that
 * only inherits it.
 */
namespace ValleNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid ties the interface to the native interface with that IID.
    /// TypeLibType flags 0x1040 combine FDual and FDispatchable.
    /// </summary>
    [Guid("54D2FCE6-2BE6-11D4-AC8F-00105A4925FC"), TypeLibType((short) 0x1040), ComImport]
    public interface ICADdyOp2DImage
    {
        [DispId(1)]
        void Invert();
    }
    
    public interface CADdyOp2DImage : ICADdyOp2DImage {
    }
}
