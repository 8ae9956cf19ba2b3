/*
 * Stands in for the host's CADDYDATATYPESLib type library declarations (only the types and
 * members that the add-in and the interop parts use). Each type is an I-interface holding its
 * members plus the coclass interface deriving from it; both are plain interfaces, as no GUIDs
 * are known. Angles are in degrees (Grad), except the resolution angle, which is in radians.
 */
namespace CADDYDATATYPESLib
{
    public interface ICADdy2DPosition
    {
        double X { get; }
        double Y { get; }
        CADdy2DVector ConvertTo2DVector();
        CADdy2DVector Difference(CADdy2DPosition pos);
        void Transform(CADdy2DTransform transform);
    }
    public interface CADdy2DPosition : ICADdy2DPosition { }

    public interface ICADdy2DVector
    {
        double Length { get; }
        CADdyAngle Angle { get; }
        double CrossProduct(CADdy2DVector vec);
        void Multiply(double factor);
        void Transform(CADdy2DTransform transform);
        void GetPolar(out CADdyAngle angle, out double length);
    }
    public interface CADdy2DVector : ICADdy2DVector { }

    public interface ICADdy3DPosition { }
    public interface CADdy3DPosition : ICADdy3DPosition { }

    public interface ICADdy3DVector
    {
        void SetCoord(double x, double y, double z);
    }
    public interface CADdy3DVector : ICADdy3DVector { }

    public interface ICADdy3DUnitVector { }
    public interface CADdy3DUnitVector : ICADdy3DUnitVector { }

    public interface ICADdyAngle
    {
        double Grad { get; set; }
        CADdyAngleRel ConvertToAngleRel();
    }
    public interface CADdyAngle : ICADdyAngle { }

    public interface ICADdyAngleRel
    {
        double Grad { get; set; }
    }
    public interface CADdyAngleRel : ICADdyAngleRel { }

    public interface ICADdy2DTransform
    {
        void Identity();
        void Invert();
        void AppTranslation(CADdy2DVector vec);
        void AppRotation(CADdyAngleRel angle);
        void AppScale(double scale);
        void AppScaleX(double scale);
        void AppScaleY(double scale);
        double get_Coord(int i, int j);
        int get_PreservesOrientation(CADdyResolution resolution);
    }
    public interface CADdy2DTransform : ICADdy2DTransform { }

    public interface ICADdy3DTransform
    {
        void AppTranslation(CADdy3DVector vec);
        void AppRotationY(CADdyAngleRel angle);
        void AppRotationZ(CADdyAngleRel angle);
        void AppScaleX(double scale);
        void AppScaleY(double scale);
        void AppScaleZ(double scale);
        void AppMirrorYZ();
        void AppMirrorZX();
    }
    public interface CADdy3DTransform : ICADdy3DTransform { }

    public interface ICADdy2DBox
    {
        double dLowX { get; }
        double dLowY { get; }
        double dHighX { get; }
        double dHighY { get; }
    }
    public interface CADdy2DBox : ICADdy2DBox { }

    public interface ICADdyFileName
    {
        string FullName { get; set; }
    }
    public interface CADdyFileName : ICADdyFileName { }

    public interface ICADdyResolution
    {
        double ResolutionDistance { get; }
        double ResolutionAngle { get; }
    }
    public interface CADdyResolution : ICADdyResolution { }

    public interface ICADdyDataTypesManager
    {
        CADdy2DPosition Create2DPosition(double x, double y);
        CADdy2DVector Create2DVector(double x, double y);
        CADdy3DVector Create3DVector(double x, double y, double z);
        CADdy2DTransform Create2DTransform();
        CADdy3DTransform Create3DTransform();
        CADdyAngle CreateAngle(double grad);
        CADdyAngleRel CreateAngleRel(double grad);
        CADdyFileName CreateFileName(string drive, string directory, string name, string extension);
    }
    public interface CADdyDataTypesManager : ICADdyDataTypesManager { }
}
