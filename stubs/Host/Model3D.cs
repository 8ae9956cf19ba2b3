/*
 * Part of the host stand-in: stands in for the host's 3D model objects (ValleNix: the 3D target,
 * solids, scene items, 3D groups) and for its solid kernel (CADDYACISLib's manager, entities and
 * sweep options, ValleNix's ACIS helper). Nothing is modelled: an entity only records the outline
 * it was swept from, the sweep height, the transforms applied since, and the tools subtracted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CADDYACISLib;
using CADDYDATATYPESLib;
using ValleNix;

namespace HostStandIn
{
    public class Solids3D : ModelObject, ICADdyParent, CADdyOp3DSolids
    {
        public Solids3D(ModelManager model) : base(model, "XOpSolids")
        {
        }
    }

    public abstract class Element3D : ModelObject, CADdyOp3DElement
    {
        protected Element3D(ModelManager model, string className) : base(model, className)
        {
        }

        public abstract void Transform(Transform3D t);

        public void Modify(CADdy3DTransform pI3DTransform)
        {
            Transform(Transform3D.Of(pI3DTransform));
        }

        public void InitDynamicMode() => throw new NotSupportedException();
        public void ExitDynamicMode() => throw new NotSupportedException();
        public void AbortDynamicMode() => throw new NotSupportedException();
        public void XXX(CADdy3DTransform pI3DTransform) => throw new NotSupportedException();
        public ICADdyOp3DElement YYY() => throw new NotSupportedException();
        public void ZZZ() => throw new NotSupportedException();
        public void InitModifyMode() => throw new NotSupportedException();
        public void ExitModifyMode() => throw new NotSupportedException();
    }

    public class Solid : Element3D, ICADdyParent, CADdyOp3DSolid
    {
        public Solid(ModelManager model) : base(model, "XOpSolid")
        {
        }

        public AcisEntity Entity { get; private set; }

        public object Body
        {
            get { return Entity; }
            set { Entity = value == null ? null : (AcisEntity)value; }
        }

        public override void Transform(Transform3D t)
        {
            Entity?.Transform(t);
        }

        protected override ModelObject CopyShape() => new Solid(Model) { Entity = Entity?.CopyEntity() };

        public void WriteSAT(CADdyFileName pIFileName) => throw new NotSupportedException();
        public void ReadSAT(CADdyFileName pIFileName) => throw new NotSupportedException();
        public double get_Volume(double dAccuracy) => throw new NotSupportedException();
        public double get_Weight(double dAccuracy) => throw new NotSupportedException();
        public CADdy3DPosition get_CenterOfGravity(double dAccuracy) => throw new NotSupportedException();
        public void PrincipalMoments(double dAccuracy, out double pMoment1, out double pMoment2, out double pMoment3) => throw new NotSupportedException();
        public void PrincipalAxes(double dAccuracy, out CADdy3DUnitVector ppIAxis1, out CADdy3DUnitVector ppIAxis2, out CADdy3DUnitVector ppIAxis3) => throw new NotSupportedException();
        public void InertiaTensor(double dAccuracy, out double pXX, out double pYY, out double pZZ, out double pXY, out double pXZ, out double pYZ) => throw new NotSupportedException();
    }

    // A 3D scene item: its file and the transform that places it.
    public class SceneItem : Element3D, CADdyOp3DSceneItem
    {
        public SceneItem(ModelManager model, string fileName) : base(model, "XOpSceneItem")
        {
            FileName = fileName;
        }

        public string FileName { get; }
        public Transform3D Placement { get; private set; } = new Transform3D();

        public override void Transform(Transform3D t)
        {
            Placement.Append(t);
        }

        protected override ModelObject CopyShape() => new SceneItem(Model, FileName) { Placement = Placement.Clone() };

        // Where the item's origin lands, and its rotation about z in degrees [0, 360).
        public void GetPlacement(out double x, out double y, out double z, out double angle)
        {
            Placement.MapPoint(0, 0, 0, out x, out y, out z);
            Placement.MapPoint(1, 0, 0, out double x1, out double y1, out _);
            angle = Math.Atan2(y1 - y, x1 - x) * 180.0 / Math.PI;
            if (angle < 0.0)
                angle += 360.0;
        }
    }

    public class Group3D : Element3D, ICADdyParent, CADdyOp3DGroup
    {
        public Group3D(ModelManager model, string name) : base(model, "XOpGroup3")
        {
            Name = name;
        }

        public string Name { get; }

        public override void Transform(Transform3D t)
        {
            foreach (Element3D e in Children.OfType<Element3D>())
                e.Transform(t);
        }

        protected override ModelObject CopyShape() => new Group3D(Model, Name);
    }

    public class Range3D
    {
        public double MinX, MaxX, MinY, MaxY, MinZ, MaxZ;
    }

    // A recorded body: the prism over Outline from z = 0 to z = Height, mapped by Placement;
    // CutOuts are the bodies subtracted from it, moved along with it.
    public class AcisEntity : CADdyAcisEntity
    {
        public AcisEntity(IEnumerable<(double X, double Y)> outline, double height)
        {
            Outline = outline.ToList();
            Height = height;
        }

        public IReadOnlyList<(double X, double Y)> Outline { get; }
        public double Height { get; }
        public Transform3D Placement { get; private set; } = new Transform3D();
        public List<AcisEntity> CutOuts { get; } = new List<AcisEntity>();

        public void Transform(Transform3D t)
        {
            Placement.Append(t);
            foreach (AcisEntity c in CutOuts)
                c.Transform(t);
        }

        public Range3D Range
        {
            get
            {
                var corners = new List<(double X, double Y, double Z)>();
                foreach (var p in Outline)
                {
                    foreach (double z in new[] { 0.0, Height })
                    {
                        Placement.MapPoint(p.X, p.Y, z, out double x, out double y, out double rz);
                        corners.Add((x, y, rz));
                    }
                }
                if (corners.Count == 0)
                    return new Range3D();
                return new Range3D
                {
                    MinX = corners.Min(c => c.X), MaxX = corners.Max(c => c.X),
                    MinY = corners.Min(c => c.Y), MaxY = corners.Max(c => c.Y),
                    MinZ = corners.Min(c => c.Z), MaxZ = corners.Max(c => c.Z),
                };
            }
        }

        public AcisEntity CopyEntity()
        {
            AcisEntity copy = new AcisEntity(Outline, Height) { Placement = Placement.Clone() };
            copy.CutOuts.AddRange(CutOuts.Select(c => c.CopyEntity()));
            return copy;
        }

        public CADdyAcisEntity Copy() => CopyEntity();

        public void Subtract(CADdyAcisEntity tool)
        {
            CutOuts.Add(((AcisEntity)tool).CopyEntity());
        }
    }

    public class SweepOptions : CADdyAcisSweepOptions
    {
        public tagACISSWEEPDRAFTHOLE DraftHole { get; set; }
    }

    public class AcisManager : ICADdyAcisManager
    {
        public CADdyAcisSweepOptions CreateSweepOptions() => new SweepOptions();

        public CADdyAcisEntity CreateSweepDistance(CADdyAcisEntity profile, double distance, CADdyAcisSweepOptions options)
        {
            return new AcisEntity(((AcisEntity)profile).Outline, distance);
        }

        public CADdyAcisEntityList ReadSAT(CADdyFileName fileName) => throw new NotSupportedException();
    }

    public class AcisHelper : CADdyAcisHelper
    {
        // A flat entity holding the face's outline.
        public object Op2DFaceToFace(CADdyOp2DFace face)
        {
            return new AcisEntity(((Face)face).Outline, 0.0);
        }
    }
}
