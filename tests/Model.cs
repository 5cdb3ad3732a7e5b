/*
 * Gives the test classes a common base that registers the model server and supplies helpers for
 * positions, lines, serial numbers, event providers and scan sinks.
 */
namespace CADDYMODELLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using CADDYDATATYPESLib;
    using ModelServerStandIn;
    using Xunit;

    /// <summary>
    /// What the tests share: the stand-in's registration, positions, serial numbers, and the event
    /// provider that the .NET runtime would create on Windows.
    /// </summary>
    public abstract class Model
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so registration runs again before every test
        /// and writes the same entries each time.
        /// </summary>
        protected Model()
        {
            ModelServer.Register();
        }

        protected static CADdy2DPosition Position(double x, double y)
        {
            return new CADdy2DPosition { X = x, Y = y };
        }

        protected static void AssertPosition(double x, double y, object position)
        {
            // Coordinates are compared to 9 decimal places, and the cast throws if the result is
            // not a 2D position.
            CADdy2DPosition p = (CADdy2DPosition)position;
            Assert.Equal(x, p.X, 9);
            Assert.Equal(y, p.Y, 9);
        }

        protected static uint Serial(CADDYCOMPONENTLib.ICADdyComponent element)
        {
            uint serial;
            // The out value of GetWrapped serves as the element's serial number, and the tests
            // rely on it differing between elements.
            element.GetWrapped(out serial);
            return serial;
        }

        protected static CADdyOp2DStraSegClass Line(double x1, double y1, double x2, double y2)
        {
            CADdyOp2DStraSegClass line = new CADdyOp2DStraSegClass();
            line.set_Value("StartPosition", Position(x1, y1));
            line.set_Value("EndPosition", Position(x2, y2));
            return line;
        }

        protected static _ICADdyAttributeEvents_Event Events(object element)
        {
            ComEventInterfaceAttribute attribute = typeof(_ICADdyAttributeEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            // Creates the provider type named on the event interface, with the element as its one
            // constructor argument. The binding flags also reach a constructor that isn't public,
            // and anything it throws comes back wrapped in TargetInvocationException.
            return (_ICADdyAttributeEvents_Event)Activator.CreateInstance(attribute.EventProvider, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { element }, null);
        }

        /// <summary>
        /// Collects the serial numbers of what a scan reports, by either kind of sink.
        /// </summary>
        public class ScanSink : ICADdyScanTreeEventSink, _ICADdyScanTreeEvents
        {
            public readonly List<uint> Reported = new List<uint>();

            /// <summary>
            /// One method serves both sink interfaces, so the same sink works for ScanTree calls
            /// and for a connection point.
            /// </summary>
            public void OnScanTree(ICADdyObject pIObject)
            {
                Reported.Add(Serial(pIObject));
            }
        }
    }
}
