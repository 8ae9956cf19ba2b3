/*
 * Binds a COM display-mode interface that can clone itself and reports visibility and pickability
 * as ints.
 */
namespace ValleNix
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("54D2FD96-2BE6-11D4-AC8F-00105A4925FC"), TypeLibType((short) 0x1040), ComImport]
    public interface ICADdyOpDisplayMode
    {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7)]
        CADdyOpDisplayMode Clone();
        
        /// <summary>
        /// Both flags are read-only ints; no setter is declared.
        /// </summary>
        int IsVisible { get; }
        int IsPickable { get; }
    }
    
    public interface CADdyOpDisplayMode : ICADdyOpDisplayMode {
    }
}
