/*
 * Declares the COM interface shared by 2D operational elements. It covers entering and leaving
 * dynamic and modify modes, modifying through a 2D transform, and read-only access to the bounding
 * box, display mode, display switch and layer.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FC78-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyOp2DElement {
        
        /// <summary>
        /// InitDynamicMode pairs with ExitDynamicMode or AbortDynamicMode at dispatch IDs 8 and 9.
        /// </summary>
        [DispId(7)]
        void InitDynamicMode();
        
        [DispId(8)]
        void ExitDynamicMode();
        
        [DispId(9)]
        void AbortDynamicMode();
        
        [DispId(11)]
        void Modify([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// Takes the same transform type as Modify, at dispatch ID 12.
        /// </summary>
        [DispId(12)]
        void XXX([In()] [MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        /// <summary>
        /// Returns another element typed by this same interface.
        /// </summary>
        [DispId(14)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ICADdyOp2DElement YYY();
        
        [DispId(15)]
        void ZZZ();
        
        /// <summary>
        /// InitModifyMode and ExitModifyMode come after ZZZ in declaration order, so their vtable
        /// slots follow it and must keep that position.
        /// </summary>
        [DispId(16)]
        void InitModifyMode();
        
        [DispId(17)]
        void ExitModifyMode();
        
        CADDYDATATYPESLib.CADdy2DBox Box2D { get; }

        CADdyOpDisplayMode DisplayMode { get; }

        CADdyOpDisplaySwitch DisplaySwitch { get; }

        CADdyOpLayer Layer { get; }
    }
    
    public interface CADdyOp2DElement : ICADdyOp2DElement {
    }
}
