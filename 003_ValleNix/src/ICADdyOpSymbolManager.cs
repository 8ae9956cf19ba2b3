/*
 * Declares operations keyed by a library name string: connecting a library, getting its 2D symbol
 * collection, and inserting a named symbol at a position, angle and scale.
 */
namespace ValleNix {
    
    
    public interface ICADdyOpSymbolManager {
        
        void ConnectLibrary(string sLibrary);
        
        CADdyOp2DSymbols get_Op2DSymbols(string sLibrary);
        
        CADdyOp2DSymbol InsertOp2DSymbol(string sLibrary, string sName, CADDYDATATYPESLib.CADdy2DPosition pI2DPosition, CADDYDATATYPESLib.CADdyAngle pIAngle, double dScale);
    }
    
    public interface CADdyOpSymbolManager : ICADdyOpSymbolManager {
    }
}
