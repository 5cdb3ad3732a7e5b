// Plain stand-in for the CAD host's model server, which is not on these machines: registers the creation
// of the seven model-element classes, as the Windows class registry would, and hands out their classes.
namespace ModelServerStandIn
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using CADDYMODELLib;

    public static class ModelServer
    {
        static readonly Dictionary<Type, Kind> kinds = new Dictionary<Type, Kind>
        {
            { typeof(CADdyOp2DAxisClass), new Kind(k => new Segment(k)) },
            { typeof(CADdyOp2DCirSegClass), new Kind(k => new Segment(k)) },
            { typeof(CADdyOp2DEllSegClass), new Kind(k => new Segment(k)) },
            { typeof(CADdyOp2DStraSegClass), new Kind(k => new Segment(k)) },
            { typeof(CADdyOp2DSplSegClass), new Kind(k => new Spline(k)) },
            { typeof(CADdyOp2DPolylineClass), new Kind(k => new Polyline(k)) },
            { typeof(CADdyOp3DFacetClass), new Kind(k => new Facet(k)) },
        };

        /// <summary>
        /// Makes <c>new</c> on each of the seven classes create a stand-in element: Mono looks the class up in
        /// ExtensibleClassFactory's table of creation callbacks before it would ask CoCreateInstance.
        /// </summary>
        public static void Register()
        {
            var table = (Hashtable)typeof(ExtensibleClassFactory).GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            lock (table)
            {
                foreach (var entry in kinds)
                {
                    Kind kind = entry.Value;
                    table[entry.Key] = (ObjectCreationDelegate)(aggregator => Marshal.GetIUnknownForObject(kind.Create()));
                }
            }
        }

        /// <summary>
        /// The class object of the elements that <c>new</c> on the given class creates, for ScanTreeKindOf.
        /// </summary>
        public static CADdyClass ClassOf(Type coclass)
        {
            return kinds[coclass];
        }
    }

    /// <summary>
    /// One class object for each kind of element; it creates the elements of its kind.
    /// </summary>
    public class Kind : CADdyClass
    {
        readonly Func<Kind, Element> create;

        internal Kind(Func<Kind, Element> create)
        {
            this.create = create;
        }

        internal Element Create()
        {
            return create(this);
        }
    }
}
