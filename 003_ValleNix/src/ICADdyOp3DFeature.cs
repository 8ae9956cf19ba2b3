/*
 * Binds a COM 3D feature interface with SAT file read and write and with mass-property queries.
 * Every query takes a dAccuracy double.
 */
namespace ValleNix
{
    using CADDYDATATYPESLib;
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [Guid("64D2FD5F-2BE6-11D4-AC8F-00105A4925FC"), ComImport, TypeLibType((short) 0x1040)]
    public interface ICADdyOp3DFeature
    {
        [DispId(20)]
        void WriteSAT([MarshalAs(UnmanagedType.Interface), In] CADdyFileName pIFileName);
        [DispId(0x15)]
        void ReadSAT([MarshalAs(UnmanagedType.Interface), In] CADdyFileName pIFileName);
        /// <summary>
        /// The type library exposes these as parameterized property getters, so they appear here as
        /// get_ methods.
        /// </summary>
        [DispId(6)]
        double get_Volume([In] double dAccuracy);
        [DispId(7)]
        double get_Weight([In] double dAccuracy);
        [DispId(8)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADdy3DPosition get_CenterOfGravity([In] double dAccuracy);
        /// <summary>
        /// Results come back through out parameters: three doubles here, and three unit vectors in
        /// PrincipalAxes.
        /// </summary>
        [DispId(9)]
        void PrincipalMoments([In] double dAccuracy, out double pMoment1, out double pMoment2, out double pMoment3);
        [DispId(10)]
        void PrincipalAxes([In] double dAccuracy, [MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis1, [MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis2, [MarshalAs(UnmanagedType.Interface)] out CADdy3DUnitVector ppIAxis3);
        /// <summary>
        /// The six outputs match the six distinct entries of a symmetric 3×3 inertia tensor. YX, ZX
        /// and ZY equal XY, XZ and YZ.
        /// </summary>
        [DispId(11)]
        void InertiaTensor([In] double dAccuracy, out double pXX, out double pYY, out double pZZ, out double pXY, out double pXZ, out double pYZ);
    }
    
    public interface CADdyOp3DFeature : ICADdyOp3DFeature {
    }
}
