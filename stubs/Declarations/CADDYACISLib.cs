/*
 * Stands in for the host's CADDYACISLib type library declarations (the solid kernel): only the
 * types and members that the add-in uses.
 */
namespace CADDYACISLib
{
    public enum tagACISSWEEPDRAFTHOLE
    {
        ACISSWDRHOL_BLEND
    }

    public interface ICADdyAcisManager
    {
        CADdyAcisSweepOptions CreateSweepOptions();
        CADdyAcisEntity CreateSweepDistance(CADdyAcisEntity profile, double distance, CADdyAcisSweepOptions options);
        CADdyAcisEntityList ReadSAT(CADDYDATATYPESLib.CADdyFileName fileName);
    }

    public interface ICADdyAcisSweepOptions
    {
        tagACISSWEEPDRAFTHOLE DraftHole { get; set; }
    }
    public interface CADdyAcisSweepOptions : ICADdyAcisSweepOptions { }

    public interface ICADdyAcisEntity
    {
        CADdyAcisEntity Copy();
        void Subtract(CADdyAcisEntity tool);
    }
    public interface CADdyAcisEntity : ICADdyAcisEntity { }

    public interface ICADdyAcisEntityList
    {
        int Count { get; }
        CADdyAcisEntity this[int index] { get; }
    }
    public interface CADdyAcisEntityList : ICADdyAcisEntityList { }
}
