// Part of the plain stand-in for the CAD host's model server: the model elements. One class serves the
// seven kinds where their members agree; every curve is the polyline through the element's positions.
namespace ModelServerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using System.Threading;
    using CADDYDATATYPESLib;
    using CADDYMODELLib;

    public abstract class Element : ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, IConnectionPointContainer
    {
        static int lastSerial;

        readonly uint serial = (uint)Interlocked.Increment(ref lastSerial);
        readonly Kind kind;
        readonly List<Element> children = new List<Element>();
        readonly ConnectionPoint attributeEvents = new ConnectionPoint();
        readonly ConnectionPoint scanTreeEvents = new ConnectionPoint();
        Dictionary<string, object> values = new Dictionary<string, object>();
        List<UserAttInst> attributes = new List<UserAttInst>();
        List<CADdy3DPosition> dynamicStart;
        Element parent;
        protected List<CADdy3DPosition> positions = new List<CADdy3DPosition>();

        protected Element(Kind kind)
        {
            this.kind = kind;
        }

        protected static CADdy3DPosition From2D(CADdy2DPosition p)
        {
            return new CADdy3DPosition { X = p.X, Y = p.Y };
        }

        protected static CADdy2DPosition To2D(CADdy3DPosition p)
        {
            return new CADdy2DPosition { X = p.X, Y = p.Y };
        }

        protected static CADdy3DPosition Clone(CADdy3DPosition p)
        {
            return new CADdy3DPosition { X = p.X, Y = p.Y, Z = p.Z };
        }

        public void GetWrapped(out uint pObj)
        {
            pObj = serial;
        }

        public ICADdyObject Copy()
        {
            Element copy = kind.Create();
            copy.values = new Dictionary<string, object>(values);
            copy.positions = positions.ConvertAll(Clone);
            copy.attributes = new List<UserAttInst>(attributes);
            FireOnCopy(copy);
            return copy;
        }

        public void Delete()
        {
            if (parent != null)
            {
                parent.children.Remove(this);
                parent = null;
            }
            FireOnDelete();
        }

        public virtual object get_Value(string sPropertyName)
        {
            object value;
            if (!values.TryGetValue(sPropertyName, out value))
            {
                throw new ArgumentException("no value named " + sPropertyName);
            }
            return value;
        }

        public virtual void set_Value(string sPropertyName, object pvValue)
        {
            values[sPropertyName] = pvValue;
        }

        // The tree

        public void Add(ICADdyChild child)
        {
            Element element = (Element)child;
            children.Add(element);
            element.parent = this;
            FireOnAddChild(element);
            element.FireOnAddToParent(this);
        }

        public void Remove(ICADdyChild child)
        {
            Element element = (Element)child;
            if (!children.Remove(element))
            {
                throw new ArgumentException("not a child of this element");
            }
            element.parent = null;
            FireOnRemoveChild(element);
            element.FireOnRemoveFromParent(this);
        }

        void Walk(CADdyClass only, Action<Element> report)
        {
            if (only == null || only == kind)
            {
                report(this);
            }
            foreach (Element child in children)
            {
                child.Walk(only, report);
            }
        }

        void ReportToScanTreeEvents(Element element)
        {
            foreach (_ICADdyScanTreeEvents sink in scanTreeEvents.Sinks)
            {
                sink.OnScanTree(element);
            }
        }

        public void ScanTree(ICADdyScanTreeEventSink pIScanTreeEventSink)
        {
            Walk(null, pIScanTreeEventSink.OnScanTree);
        }

        public void ScanTreeCP()
        {
            Walk(null, ReportToScanTreeEvents);
        }

        public void ScanTreeKindOf(ICADdyScanTreeEventSink pIScanTreeEventSink, CADdyClass pIClass)
        {
            Walk(pIClass, pIScanTreeEventSink.OnScanTree);
        }

        public void ScanTreeKindOfCP(CADdyClass pIClass)
        {
            Walk(pIClass, ReportToScanTreeEvents);
        }

        // Modes; modify mode holds no state here

        public void InitDynamicMode()
        {
            dynamicStart = positions.ConvertAll(Clone);
            FireOnInitDynamic();
        }

        public void ExitDynamicMode()
        {
            dynamicStart = null;
            FireOnExitDynamic();
        }

        public void AbortDynamicMode()
        {
            if (dynamicStart != null)
            {
                positions = dynamicStart;
                dynamicStart = null;
            }
            FireOnAbortDynamic();
        }

        public void InitModifyMode()
        {
            FireOnInitModify();
        }

        public void ExitModifyMode()
        {
            FireOnExitModify();
        }

        public void ZZZ()
        {
        }

        public void Reset()
        {
            dynamicStart = null;
        }

        // Curve geometry, in the plane, on the polyline through the positions

        double SegmentLength(int i)
        {
            return Math.Sqrt(Square(positions[i + 1].X - positions[i].X) + Square(positions[i + 1].Y - positions[i].Y));
        }

        static double Square(double d)
        {
            return d * d;
        }

        static double Cross(double ax, double ay, double bx, double by)
        {
            return ax * by - ay * bx;
        }

        double Length()
        {
            return LengthBefore(positions.Count - 1);
        }

        double LengthBefore(int segment)
        {
            double length = 0;
            for (int i = 0; i < segment; i++)
            {
                length += SegmentLength(i);
            }
            return length;
        }

        double RatioOf(int segment, double t)
        {
            return (LengthBefore(segment) + t * SegmentLength(segment)) / Length();
        }

        CADdy3DPosition PointAt(int segment, double t)
        {
            CADdy3DPosition a = positions[segment], b = positions[segment + 1];
            return new CADdy3DPosition { X = a.X + t * (b.X - a.X), Y = a.Y + t * (b.Y - a.Y), Z = a.Z + t * (b.Z - a.Z) };
        }

        int SegmentAt(double ratio)
        {
            double rest = ratio * Length();
            int segment = 0;
            while (segment < positions.Count - 2 && rest > SegmentLength(segment))
            {
                rest -= SegmentLength(segment++);
            }
            return segment;
        }

        /// <summary>
        /// The distance from q to segment ab, and in u where on ab the closest point lies.
        /// </summary>
        static double ToSegment(double qx, double qy, CADdy3DPosition a, CADdy3DPosition b, out double u)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y, squared = dx * dx + dy * dy;
            u = squared == 0 ? 0 : Math.Max(0, Math.Min(1, ((qx - a.X) * dx + (qy - a.Y) * dy) / squared));
            return Math.Sqrt(Square(qx - a.X - u * dx) + Square(qy - a.Y - u * dy));
        }

        void Closest(CADdy2DPosition q, out int segment, out double t)
        {
            double best = double.PositiveInfinity;
            segment = 0;
            t = 0;
            for (int i = 0; i + 1 < positions.Count; i++)
            {
                double u, distance = ToSegment(q.X, q.Y, positions[i], positions[i + 1], out u);
                if (distance < best)
                {
                    best = distance;
                    segment = i;
                    t = u;
                }
            }
        }

        /// <summary>
        /// Whether segments ab and cd meet, and in t where on ab.
        /// </summary>
        static bool Intersect(CADdy3DPosition a, CADdy3DPosition b, CADdy3DPosition c, CADdy3DPosition d, out double t)
        {
            double rx = b.X - a.X, ry = b.Y - a.Y, sx = d.X - c.X, sy = d.Y - c.Y, denominator = Cross(rx, ry, sx, sy);
            t = Cross(c.X - a.X, c.Y - a.Y, sx, sy) / denominator;
            double u = Cross(c.X - a.X, c.Y - a.Y, rx, ry) / denominator;
            return denominator != 0 && t >= 0 && t <= 1 && u >= 0 && u <= 1;
        }

        List<double> Intersections(ICADdyOpCurve other)
        {
            List<CADdy3DPosition> others = ((Element)other).positions;
            List<double> ratios = new List<double>();
            for (int i = 0; i + 1 < positions.Count; i++)
            {
                for (int j = 0; j + 1 < others.Count; j++)
                {
                    double t;
                    if (Intersect(positions[i], positions[i + 1], others[j], others[j + 1], out t))
                    {
                        ratios.Add(RatioOf(i, t));
                    }
                }
            }
            ratios.Sort();
            return ratios;
        }

        public ICADdyOpCurve Split(CADdy2DPosition pI2DPosition)
        {
            int segment;
            double t;
            Closest(pI2DPosition, out segment, out t);
            CADdy3DPosition cut = PointAt(segment, t);
            Element rest = kind.Create();
            rest.positions = new List<CADdy3DPosition> { cut };
            rest.positions.AddRange(positions.GetRange(segment + 1, positions.Count - segment - 1));
            positions = positions.GetRange(0, segment + 1);
            positions.Add(Clone(cut));
            FireOnSplit(rest);
            return rest;
        }

        public void Trim(CADdy2DPosition pI2DPosition1, CADdy2DPosition pI2DPosition2)
        {
            int first, last;
            double t1, t2;
            Closest(pI2DPosition1, out first, out t1);
            Closest(pI2DPosition2, out last, out t2);
            if (RatioOf(first, t1) > RatioOf(last, t2))
            {
                Trim(pI2DPosition2, pI2DPosition1);
                return;
            }
            List<CADdy3DPosition> kept = new List<CADdy3DPosition> { PointAt(first, t1) };
            kept.AddRange(positions.GetRange(first + 1, last - first));
            kept.Add(PointAt(last, t2));
            positions = kept;
        }

        public double get_Distance(ICADdyOpCurve pIOpCurve)
        {
            List<CADdy3DPosition> others = ((Element)pIOpCurve).positions;
            double best = double.PositiveInfinity, u;
            for (int i = 0; i + 1 < positions.Count; i++)
            {
                for (int j = 0; j + 1 < others.Count; j++)
                {
                    CADdy3DPosition a = positions[i], b = positions[i + 1], c = others[j], d = others[j + 1];
                    best = Math.Min(best, Intersect(a, b, c, d, out u) ? 0 : Math.Min(
                        Math.Min(ToSegment(a.X, a.Y, c, d, out u), ToSegment(b.X, b.Y, c, d, out u)),
                        Math.Min(ToSegment(c.X, c.Y, a, b, out u), ToSegment(d.X, d.Y, a, b, out u))));
                }
            }
            return best;
        }

        public CADdy2DPosition get_ClosestToPosition(CADdy2DPosition pI2DPosition)
        {
            int segment;
            double t;
            Closest(pI2DPosition, out segment, out t);
            return To2D(PointAt(segment, t));
        }

        public int get_CountIntersections(ICADdyOpCurve pOther)
        {
            return Intersections(pOther).Count;
        }

        public double get_IthIntersection(ICADdyOpCurve pOther, int iIdx)
        {
            return Intersections(pOther)[iIdx];
        }

        public CADdy2DUnitVector get_TangentAtRatio(double dRatio)
        {
            int segment = SegmentAt(dRatio);
            double length = SegmentLength(segment);
            return new CADdy2DUnitVector
            {
                X = (positions[segment + 1].X - positions[segment].X) / length,
                Y = (positions[segment + 1].Y - positions[segment].Y) / length,
            };
        }

        public CADdy2DUnitVector get_NormalAtRatio(double dRatio)
        {
            CADdy2DUnitVector tangent = get_TangentAtRatio(dRatio);
            return new CADdy2DUnitVector { X = -tangent.Y, Y = tangent.X };
        }

        public CADdy2DVector get_CurvatureAtRatio(double dRatio)
        {
            return new CADdy2DVector();
        }

        public double get_RatioAtPosition(CADdy2DPosition pI2DPosition)
        {
            int segment;
            double t;
            Closest(pI2DPosition, out segment, out t);
            return RatioOf(segment, t);
        }

        public double get_LengthFromRatio(double dRatioStart, double dRatioEnd)
        {
            return Math.Abs(dRatioEnd - dRatioStart) * Length();
        }

        public double get_LengthToRatio(double dRatioStart, double dLength)
        {
            return dRatioStart + dLength / Length();
        }

        // User attributes

        UserAttInst Attach(ICADdyUserAttType type, object value)
        {
            UserAttInst attribute = new UserAttInst(type, value);
            attributes.Add(attribute);
            return attribute;
        }

        public void AddUserAttString(CADdyUserAttTypeString pIUserAttTypeString, string sValue, out CADdyOpUserAttInstString ppIUserAttInstString)
        {
            ppIUserAttInstString = Attach(pIUserAttTypeString, sValue);
        }

        public void AddUserAttReal(CADdyUserAttTypeReal pIUserAttTypeReal, double dValue, out CADdyOpUserAttInstReal ppIUserAttInstReal)
        {
            ppIUserAttInstReal = Attach(pIUserAttTypeReal, dValue);
        }

        public void AddUserAttFile(CADdyUserAttTypeFile pIUserAttTypeFile, CADdyFileName pIFileName, out CADdyOpUserAttInstFile ppIUserAttInstFile)
        {
            ppIUserAttInstFile = Attach(pIUserAttTypeFile, pIFileName.Name);
        }

        public void RemoveUserAttributeByValue(ICADdyUserAttType pIUserAttType, string sValue)
        {
            attributes.RemoveAll(a => a.Type == pIUserAttType && Convert.ToString(a.Value, CultureInfo.InvariantCulture) == sValue);
        }

        public void RemoveUserAttribute(ICADdyOpUserAttInst pIOpUserAttInst)
        {
            if (!attributes.Remove((UserAttInst)pIOpUserAttInst))
            {
                throw new ArgumentException("the attribute is not on this element");
            }
        }

        // Attribute events

        void Raise(Action<_ICADdyAttributeEvents> call)
        {
            foreach (_ICADdyAttributeEvents sink in attributeEvents.Sinks)
            {
                call(sink);
            }
        }

        public void FireOnSplit(ICADdyObject pINewObject) { Raise(s => s.OnSplit(pINewObject)); }
        public void FireOnMerge(ICADdyObject pIMergedObject) { Raise(s => s.OnMerge(pIMergedObject)); }
        public void FireOnCopy(ICADdyObject pINewObject) { Raise(s => s.OnCopy(pINewObject)); }
        public void FireOnModify() { Raise(s => s.OnModify()); }
        public void FireOnDelete() { Raise(s => s.OnDelete()); }
        public void FireOnNotify(CADdyAttributeEvent attributeEvent) { Raise(s => s.OnNotify(attributeEvent)); }
        public void FireOnAddChild(ICADdyObject pIObject) { Raise(s => s.OnAddChild(pIObject)); }
        public void FireOnRemoveChild(ICADdyObject pIObject) { Raise(s => s.OnRemoveChild(pIObject)); }
        public void FireOnInitModify() { Raise(s => s.OnInitModify()); }
        public void FireOnExitModify() { Raise(s => s.OnExitModify()); }
        public void FireOnInitDynamic() { Raise(s => s.OnInitDynamic()); }
        public void FireOnExitDynamic() { Raise(s => s.OnExitDynamic()); }
        public void FireOnAbortDynamic() { Raise(s => s.OnAbortDynamic()); }
        public void FireOn2DModify(CADdy2DTransform pI2DTransform) { Raise(s => s.On2DModify(pI2DTransform)); }
        public void FireOn3DModify(CADdy3DTransform pI3DTransform) { Raise(s => s.On3DModify(pI3DTransform)); }
        public void FireOnAddToParent(ICADdyObject pIObject) { Raise(s => s.OnAddToParent(pIObject)); }
        public void FireOnRemoveFromParent(ICADdyObject pIObject) { Raise(s => s.OnRemoveFromParent(pIObject)); }
        public void FireOnModifyAppearance() { Raise(s => s.OnModifyAppearance()); }

        public void Notify(string bstrEventName, object pData)
        {
            FireOnNotify(new AttributeEvent(bstrEventName, pData));
        }

        // Connection points

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP)
        {
            if (riid == typeof(_ICADdyAttributeEvents).GUID)
            {
                ppCP = attributeEvents.Handout();
            }
            else if (riid == typeof(_ICADdyScanTreeEvents).GUID)
            {
                ppCP = scanTreeEvents.Handout();
            }
            else
            {
                throw new COMException("no connection point for " + riid, unchecked((int)0x80040200));
            }
        }

        /// <summary>
        /// This stub throws NotImplementedException, which a COM caller receives as E_NOTIMPL,
        /// whereas COM's IConnectionPointContainer hands back an enumerator over the object's
        /// connection points. Here the two points can only be reached by asking FindConnectionPoint
        /// for their interface ID.
        /// </summary>
        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum)
        {
            throw new NotImplementedException();
        }
    }

    /// <summary>
    /// The 2D kinds: their transforms leave Z at zero.
    /// </summary>
    public abstract class Element2D : Element, ICADdyOp2DElement
    {
        protected Element2D(Kind kind) : base(kind)
        {
        }

        public void Modify(CADdy2DTransform pI2DTransform)
        {
            XXX(pI2DTransform);
            FireOn2DModify(pI2DTransform);
            FireOnModify();
        }

        public void XXX(CADdy2DTransform pI2DTransform)
        {
            positions = positions.ConvertAll(p => From2D(pI2DTransform.Transform(To2D(p))));
        }

        public ICADdyOp2DElement YYY()
        {
            return this;
        }
    }

    /// <summary>
    /// Axis, circle, ellipse and straight segments: a start and an end position, set and read as values.
    /// </summary>
    public class Segment : Element2D, ICADdyOp2DAxis, ICADdyOp2DCirSeg, ICADdyOp2DEllSeg, ICADdyOp2DStraSeg
    {
        public Segment(Kind kind) : base(kind)
        {
            positions.Add(new CADdy3DPosition());
            positions.Add(new CADdy3DPosition());
        }

        public override object get_Value(string sPropertyName)
        {
            switch (sPropertyName)
            {
                case "StartPosition": return To2D(positions[0]);
                case "EndPosition": return To2D(positions[positions.Count - 1]);
                default: return base.get_Value(sPropertyName);
            }
        }

        public override void set_Value(string sPropertyName, object pvValue)
        {
            switch (sPropertyName)
            {
                case "StartPosition": positions[0] = From2D((CADdy2DPosition)pvValue); break;
                case "EndPosition": positions[positions.Count - 1] = From2D((CADdy2DPosition)pvValue); break;
                default: base.set_Value(sPropertyName, pvValue); break;
            }
        }
    }

    public class Polyline : Element2D, ICADdyOp2DPolyline
    {
        public Polyline(Kind kind) : base(kind)
        {
        }

        public void AddPosition(int lIndex, CADdy2DPosition pI2DPosition)
        {
            positions.Insert(lIndex, From2D(pI2DPosition));
        }

        public void RemovePosition(int lIndex)
        {
            positions.RemoveAt(lIndex);
        }
    }

    public class Spline : Element2D, ICADdyOp2DSplSeg
    {
        public Spline(Kind kind) : base(kind)
        {
        }

        public void AddPosition(CADdy2DPosition pI2DPositionNew, int AtStart)
        {
            positions.Insert(AtStart != 0 ? 0 : positions.Count, From2D(pI2DPositionNew));
        }

        public CADdy2DPosition get_ControlPoint(int lIndex)
        {
            return To2D(positions[lIndex]);
        }
    }

    /// <summary>
    /// Positions go into the open contour; closed contours make a facet, and closed facets the element.
    /// </summary>
    public class Facet : Element, ICADdyOp3DFacet
    {
        int openPositions, closedContours, closedFacets;

        public Facet(Kind kind) : base(kind)
        {
        }

        public void AddPosition(CADdy3DPosition pI3DPosition)
        {
            positions.Add(Clone(pI3DPosition));
            openPositions++;
        }

        public void FinishContour()
        {
            if (openPositions < 3)
            {
                throw new InvalidOperationException("a contour needs three positions");
            }
            openPositions = 0;
            closedContours++;
        }

        public void FinishFacet()
        {
            if (closedContours == 0)
            {
                throw new InvalidOperationException("the facet has no closed contour");
            }
            closedContours = 0;
            closedFacets++;
        }

        public void Finish()
        {
            if (closedFacets == 0)
            {
                throw new InvalidOperationException("the element has no closed facet");
            }
        }

        public void Modify(CADdy3DTransform pI3DTransform)
        {
            XXX(pI3DTransform);
            FireOn3DModify(pI3DTransform);
            FireOnModify();
        }

        public void XXX(CADdy3DTransform pI3DTransform)
        {
            positions = positions.ConvertAll(pI3DTransform.Transform);
        }

        public ICADdyOp3DElement YYY()
        {
            return this;
        }
    }
}
