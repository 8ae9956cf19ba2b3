/*
 * Exposes read-only PositionStart and PositionEnd, both CADdy2DPosition; the derived interface
 * adds nothing.
 */
namespace ValleNix {
    
    
    public interface ICADdyOp2DStraSeg {
        CADDYDATATYPESLib.CADdy2DPosition PositionStart { get; }
        CADDYDATATYPESLib.CADdy2DPosition PositionEnd { get; }
    }
    
    public interface CADdyOp2DStraSeg : ICADdyOp2DStraSeg {
    }
}
