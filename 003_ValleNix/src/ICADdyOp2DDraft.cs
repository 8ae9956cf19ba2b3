/*
 * Declares the COM interface of a 2D draft: lookup of sketchboards by name and reading or writing
 * its X and Y size.
 */
namespace ValleNix {
    using System.Runtime.InteropServices;
    
    
    [ComImport()]
    [Guid("54D2FD07-2BE6-11D4-AC8F-00105A4925FC")]
    [TypeLibType(((short)(4160)))]
    public interface ICADdyOp2DDraft {
        
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdyOp2DSketchboard FindOp2DSketchboard([In()] [MarshalAs(UnmanagedType.BStr)] string sName);
        
        /// <summary>
        /// Returns both dimensions through out parameters. SetSize takes them in the same X, Y
        /// order, so a read-modify-write keeps the pairing.
        /// </summary>
        [DispId(4)]
        void GetSize(out double pdSizeX, out double pdSizeY);
        
        [DispId(5)]
        void SetSize([In()] double dSizeX, [In()] double dSizeY);
    }
    
    public interface CADdyOp2DDraft : ICADdyOp2DDraft {
    }
}
