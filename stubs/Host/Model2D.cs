/*
 * Part of the host stand-in: stands in for the host's 2D model objects (ValleNix): the draft, its
 * sketchboard, faces, straight segments, symbols and their library groups, and the display
 * settings of 2D elements (all visible and pickable).
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CADDYDATATYPESLib;
using ValleNix;

namespace HostStandIn
{
    public class Draft : ModelObject, ICADdyParent, CADdyOp2DDraft
    {
        public Draft(ModelManager model) : base(model, "XOpDraft")
        {
        }

        public CADdyOp2DSketchboard FindOp2DSketchboard(string sName) => throw new NotSupportedException();
        public void GetSize(out double pdSizeX, out double pdSizeY) => throw new NotSupportedException();
        public void SetSize(double dSizeX, double dSizeY) => throw new NotSupportedException();
    }

    public class Sketchboard : ModelObject, ICADdyParent, CADdyOp2DSketchboard
    {
        public Sketchboard(ModelManager model) : base(model, "XOpSkB2Draft")
        {
        }

        public int IsVisible => 1;
        public int IsPickable => 1;
    }

    // The common part of 2D elements: box, display settings and Modify.
    public abstract class Element2D : ModelObject, CADdyOp2DElement
    {
        protected Element2D(ModelManager model, string className) : base(model, className)
        {
        }

        // The element's points in the coordinates of its parent.
        public abstract IEnumerable<(double X, double Y)> Points { get; }

        public abstract void Transform(Transform2D t);

        // The outline that collision checks use, or null.
        public virtual IList<(double X, double Y)> CollisionOutline => null;

        public void Modify(CADdy2DTransform pI2DTransform)
        {
            Transform(Transform2D.Of(pI2DTransform));
        }

        public CADdy2DBox Box2D => Geometry.Box(Points);
        public CADdyOpDisplayMode DisplayMode => new DisplayMode();
        public CADdyOpDisplaySwitch DisplaySwitch => new DisplaySwitch();
        public CADdyOpLayer Layer => new Layer();

        public void InitDynamicMode() => throw new NotSupportedException();
        public void ExitDynamicMode() => throw new NotSupportedException();
        public void AbortDynamicMode() => throw new NotSupportedException();
        public void XXX(CADdy2DTransform pI2DTransform) => throw new NotSupportedException();
        public ICADdyOp2DElement YYY() => throw new NotSupportedException();
        public void ZZZ() => throw new NotSupportedException();
        public void InitModifyMode() => throw new NotSupportedException();
        public void ExitModifyMode() => throw new NotSupportedException();
    }

    // A closed face whose children are its edges, straight segments in order.
    public class Face : Element2D, ICADdyParent, CADdyOp2DFace
    {
        public Face(ModelManager model, IList<(double X, double Y)> outline) : base(model, "XOpFace2")
        {
            for (int i = 0; i < outline.Count; i++)
                AddChild(new StraSeg(model, outline[i], outline[(i + 1) % outline.Count]));
        }

        public IEnumerable<StraSeg> Segments => Children.OfType<StraSeg>();
        public IList<(double X, double Y)> Outline => Segments.Select(s => s.Start).ToList();
        public override IEnumerable<(double X, double Y)> Points => Outline;
        public override IList<(double X, double Y)> CollisionOutline => Outline;

        public override void Transform(Transform2D t)
        {
            foreach (StraSeg s in Segments)
                s.Transform(t);
        }

        protected override ModelObject CopyShape() => new Face(Model, new (double, double)[0]);

        public int get_PointIn(CADdy2DPosition pos)
        {
            return Geometry.Locate(Outline, (pos.X, pos.Y)) >= 0 ? 1 : 0;
        }

        public double get_Area(out CADdy2DPosition center)
        {
            double area = Geometry.Area(Outline, out double cx, out double cy);
            center = new Position2D(cx, cy);
            return area;
        }

        public tagCOLLISIONCHECK CheckCollision(ICADdyOp2DElement element)
        {
            IList<(double X, double Y)> other = (element as Element2D)?.CollisionOutline;
            if (other == null)
                return tagCOLLISIONCHECK.COLLISIONCHECK_UNKNOWN;
            return Geometry.Collide(Outline, other);
        }

        public CADdyOpObjectList DefiningOpObjects => new OpObjectList(Segments);

        public void InitDefine(CADdyOpObjectList pIOpObjectList) => throw new NotSupportedException();
        public void PickDefine(CADdy2DPosition pI2DPosition, int bValue) => throw new NotSupportedException();
        public void ExitDefine(tagFACESELECTION eAllTopFaces) => throw new NotSupportedException();
        public int get_CountIntersections(ICADdyOpCurve pOther) => throw new NotSupportedException();
        public double get_IthIntersection(ICADdyOpCurve pOther, int iIdx) => throw new NotSupportedException();
        public void Intersect(CADdyOp2DFace pICADdyOp2DFace) => throw new NotSupportedException();
        public void Unite(CADdyOp2DFace pICADdyOp2DFace) => throw new NotSupportedException();
        public void Subtract(CADdyOp2DFace pICADdyOp2DFace) => throw new NotSupportedException();
    }

    public class StraSeg : Element2D, CADdyOp2DStraSeg, ICADdyOpCurve
    {
        public StraSeg(ModelManager model, (double X, double Y) start, (double X, double Y) end) : base(model, "XOpStraSeg2")
        {
            Start = start;
            End = end;
        }

        public (double X, double Y) Start { get; private set; }
        public (double X, double Y) End { get; private set; }
        public override IEnumerable<(double X, double Y)> Points => new[] { Start, End };

        public override void Transform(Transform2D t)
        {
            t.MapPoint(Start.X, Start.Y, out double x, out double y);
            Start = (x, y);
            t.MapPoint(End.X, End.Y, out x, out y);
            End = (x, y);
        }

        protected override ModelObject CopyShape() => new StraSeg(Model, Start, End);

        public CADdy2DPosition PositionStart => new Position2D(Start.X, Start.Y);
        public CADdy2DPosition PositionEnd => new Position2D(End.X, End.Y);

        public double get_Distance(ICADdyOpCurve other)
        {
            StraSeg o = (StraSeg)other;
            return Geometry.SegmentDistance(Start, End, o.Start, o.End);
        }

        public CADdy2DPosition get_ClosestToPosition(CADdy2DPosition pos)
        {
            var c = Geometry.Closest(Start, End, (pos.X, pos.Y));
            return new Position2D(c.X, c.Y);
        }

        public ICADdyOpCurve Split(CADdy2DPosition pI2DPosition) => throw new NotSupportedException();
        public void Trim(CADdy2DPosition pI2DPosition1, CADdy2DPosition pI2DPosition2) => throw new NotSupportedException();
        public int get_CountIntersections(ICADdyOpCurve pOther) => throw new NotSupportedException();
        public double get_IthIntersection(ICADdyOpCurve pOther, int iIdx) => throw new NotSupportedException();
    }

    // A symbol: the library group (not a child: a symbol is a leaf) placed by a transform.
    public class Symbol : Element2D, CADdyOp2DSymbol
    {
        Transform2D transform;

        public Symbol(ModelManager model, string name, Group2D group, Transform2D transform) : base(model, "XOpSymbol")
        {
            Name = name;
            LibraryGroup = group;
            this.transform = transform;
        }

        public string Name { get; }
        public Group2D LibraryGroup { get; }
        public CADdyOp2DGroup Group => LibraryGroup;
        public Transform2D CurrentTransform => transform.Clone();

        public CADdy2DTransform Transformation
        {
            get { return transform.Clone(); }
            set { transform = Transform2D.Of(value).Clone(); }
        }

        public override IEnumerable<(double X, double Y)> Points => LibraryGroup.Points.Select(Map).ToList();

        public override IList<(double X, double Y)> CollisionOutline
        {
            get { return LibraryGroup.Children.OfType<Face>().FirstOrDefault()?.Outline.Select(Map).ToList(); }
        }

        public override void Transform(Transform2D t)
        {
            transform.Append(t);
        }

        protected override ModelObject CopyShape() => new Symbol(Model, Name, LibraryGroup, transform.Clone());

        public void GetGroupReferencePoints(out CADdy2DPosition r1, out CADdy2DPosition r2, out CADdy2DPosition r3)
        {
            r1 = new Position2D(LibraryGroup.RefX, LibraryGroup.RefY);
            r2 = new Position2D(LibraryGroup.RefX + 1.0, LibraryGroup.RefY);
            r3 = new Position2D(LibraryGroup.RefX, LibraryGroup.RefY + 1.0);
        }

        public void GetTransformedReferencePoints(out CADdy2DPosition r1, out CADdy2DPosition r2, out CADdy2DPosition r3)
        {
            GetGroupReferencePoints(out r1, out r2, out r3);
            r1.Transform(transform);
            r2.Transform(transform);
            r3.Transform(transform);
        }

        public CADdyOp2DGroup Resolve() => throw new NotSupportedException();

        (double X, double Y) Map((double X, double Y) p)
        {
            transform.MapPoint(p.X, p.Y, out double x, out double y);
            return (x, y);
        }
    }

    // A symbol's library group: its children are the symbol's elements in symbol coordinates,
    // the first one its outline face; RefX, RefY is its first reference point.
    public class Group2D : Element2D, ICADdyParent, CADdyOp2DGroup
    {
        public Group2D(ModelManager model, double refX, double refY) : base(model, "XOpGroup")
        {
            RefX = refX;
            RefY = refY;
        }

        public double RefX { get; set; }
        public double RefY { get; set; }
        public int IsVisible => 1;
        public int IsPickable => 1;
        public override IEnumerable<(double X, double Y)> Points => Children.OfType<Element2D>().SelectMany(e => e.Points);

        public override void Transform(Transform2D t)
        {
            foreach (Element2D e in Children.OfType<Element2D>())
                e.Transform(t);
        }

        protected override ModelObject CopyShape() => new Group2D(Model, RefX, RefY);
    }

    public class DisplayMode : CADdyOpDisplayMode
    {
        public CADdyOpDisplayMode Clone() => new DisplayMode();
        public int IsVisible => 1;
        public int IsPickable => 1;
    }

    public class DisplaySwitch : CADdyOpDisplaySwitch
    {
        public int UseElementVisibility => 1;
        public int UseElementPickability => 1;
    }

    public class Layer : CADdyOpLayer
    {
        public CADdyOpDisplayMode DisplayMode => new DisplayMode();
    }
}
