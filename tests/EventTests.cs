/*
 * Checks the attribute events that elements raise and the scan-tree connection point. Handlers are
 * attached through the event provider that Model.Events builds over an element. Each test drives
 * element operations and compares what the handlers or sinks recorded, in order, with a fixed
 * list.
 */
namespace CADDYMODELLib.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;
    using CADDYDATATYPESLib;
    using ModelServerStandIn;
    using Xunit;

    public class EventTests : Model
    {
        [Fact]
        public void HandlersReceiveWhatTheElementRaisesUntilRemovedOrDisposed()
        {
            CADdyOp2DStraSegClass line = Line(0, 0, 3, 4);
            _ICADdyAttributeEvents_Event events = Events(line);
            int modified = 0;
            var copies = new List<uint>();
            // modified counts OnModify calls, and copies records the serial of each copy that
            // OnCopy hands over.
            _ICADdyAttributeEvents_OnModifyEventHandler onModify = () => modified++;
            _ICADdyAttributeEvents_OnCopyEventHandler onCopy = copy => copies.Add(Serial(copy));
            events.OnModify += onModify;
            events.OnCopy += onCopy;

            line.Modify(new CADdy2DTransform());
            ICADdyObject first = line.Copy();
            Assert.Equal(1, modified);
            // One Modify and one Copy so far, so there is one count and the serial of the copy
            // that Copy returned.
            Assert.Equal(new[] { Serial(first) }, copies);

            // A handler never added changes nothing; removing one leaves the other connected.
            events.OnModify -= () => modified++;
            events.OnModify -= onModify;
            line.Modify(new CADdy2DTransform());
            ICADdyObject second = line.Copy();
            // Only the copy handler is still attached, so the count stays at 1 while the second
            // copy is recorded.
            Assert.Equal(1, modified);
            Assert.Equal(new[] { Serial(first), Serial(second) }, copies);

            // The last removal releases the connection point; the next addition connects again.
            events.OnCopy -= onCopy;
            line.Copy();
            // With no handler left, the third copy goes unrecorded.
            Assert.Equal(2, copies.Count);
            events.OnModify += onModify;
            events.OnCopy += onCopy;
            line.Modify(new CADdy2DTransform());
            // Adding the handlers again after the release brings events back, and the count
            // reaches 2.
            Assert.Equal(2, modified);

            ((IDisposable)events).Dispose();
            line.Modify(new CADdy2DTransform());
            line.Copy();
            // Dispose drops the connection even though both handlers are still added, so neither
            // count moves.
            Assert.Equal(2, modified);
            Assert.Equal(2, copies.Count);
        }

        [Fact]
        public void AProviderNeedsAConnectionPointContainer()
        {
            var error = Assert.Throws<TargetInvocationException>(() => Events(new object()));
            // Activator.CreateInstance wraps whatever the provider's constructor throws, and a
            // plain object can't be cast to the connection point container interface.
            Assert.IsType<InvalidCastException>(error.InnerException);
        }

        [Fact]
        public void OperationsRaiseTheirEvents()
        {
            var parent = new CADdyOp2DPolylineClass();
            parent.AddPosition(0, Position(0, 0));
            parent.AddPosition(1, Position(2, 0));
            CADdyOp2DStraSegClass child = Line(0, 0, 1, 0);
            var facet = new CADdyOp3DFacetClass();
            var raised = new List<string>();
            // Every handler goes on every element, so an event raised on the wrong element, or
            // raised once too often, would show up in the list.
            foreach (object element in new object[] { parent, child, facet })
            {
                _ICADdyAttributeEvents_Event events = Events(element);
                string name = element.GetType().Name;
                events.OnAddChild += o => raised.Add(name + " OnAddChild " + Serial(o));
                events.OnAddToParent += o => raised.Add(name + " OnAddToParent " + Serial(o));
                events.OnRemoveChild += o => raised.Add(name + " OnRemoveChild " + Serial(o));
                events.OnRemoveFromParent += o => raised.Add(name + " OnRemoveFromParent " + Serial(o));
                events.OnDelete += () => raised.Add(name + " OnDelete");
                // The polyline (0,0)-(2,0) split at (0.5,0) reports a piece of length 1.5, which
                // is the part past the split point.
                events.OnSplit += o => raised.Add(name + " OnSplit " + ((ICADdyOpCurve)o).get_LengthFromRatio(0, 1));
                events.OnInitModify += () => raised.Add(name + " OnInitModify");
                events.OnExitModify += () => raised.Add(name + " OnExitModify");
                events.OnInitDynamic += () => raised.Add(name + " OnInitDynamic");
                events.OnExitDynamic += () => raised.Add(name + " OnExitDynamic");
                events.OnAbortDynamic += () => raised.Add(name + " OnAbortDynamic");
                events.On2DModify += t => raised.Add(name + " On2DModify " + t.DX);
                events.On3DModify += t => raised.Add(name + " On3DModify " + t.DZ);
                events.OnModify += () => raised.Add(name + " OnModify");
            }
            string p = parent.GetType().Name, c = child.GetType().Name, f = facet.GetType().Name;
            uint ps = Serial(parent), cs = Serial(child);

            parent.Add(child);
            parent.Remove(child);
            parent.Split(Position(0.5, 0));
            child.InitModifyMode();
            child.ExitModifyMode();
            child.InitDynamicMode();
            child.ExitDynamicMode();
            child.InitDynamicMode();
            child.AbortDynamicMode();
            child.Modify(new CADdy2DTransform { DX = 5 });
            facet.Modify(new CADdy3DTransform { DZ = 7 });
            child.Delete();

            // Add and Remove raise on the parent first, with the child's serial, then on the
            // child, with the parent's. Each Modify raises its typed event before OnModify, Split
            // raises only OnSplit, and Delete of a child already removed raises only OnDelete.
            Assert.Equal(new[]
            {
                p + " OnAddChild " + cs, c + " OnAddToParent " + ps, p + " OnRemoveChild " + cs, c + " OnRemoveFromParent " + ps,
                p + " OnSplit 1.5", c + " OnInitModify", c + " OnExitModify", c + " OnInitDynamic", c + " OnExitDynamic",
                c + " OnInitDynamic", c + " OnAbortDynamic", c + " On2DModify 5", c + " OnModify", f + " On3DModify 7", f + " OnModify",
                c + " OnDelete",
            }, raised);
        }

        [Fact]
        public void NotifyReachesOnNotifySubscribersWithNameAndPayload()
        {
            var line = new CADdyOp2DStraSegClass();
            _ICADdyAttributeEvents_Event events = Events(line);
            var received = new List<AttributeEvent>();
            events.OnNotify += e => received.Add((AttributeEvent)e);
            var payload = new CADdyFileName { Name = "plan.dwg" };

            line.Notify("Saved", payload);
            line.Notify("Closed", null);

            // Each Notify reaches OnNotify once, in call order; the payload arrives as the same
            // object, and null arrives as null.
            Assert.Equal(new[] { "Saved", "Closed" }, received.ConvertAll(e => e.Name));
            Assert.Same(payload, received[0].Data);
            Assert.Null(received[1].Data);
        }

        [Fact]
        public void ConnectionPointScansReportToAdvisedSinks()
        {
            var root = new CADdyOp2DPolylineClass();
            var a = new CADdyOp2DStraSegClass();
            var b = new CADdyOp2DCirSegClass();
            root.Add(a);
            a.Add(b);
            var container = (IConnectionPointContainer)root;
            Guid scanTreeEvents = typeof(_ICADdyScanTreeEvents).GUID;
            IConnectionPoint point;
            // The point found for _ICADdyScanTreeEvents takes the ScanSink, which implements that
            // interface.
            container.FindConnectionPoint(ref scanTreeEvents, out point);
            var sink = new ScanSink();
            int cookie;
            point.Advise(sink, out cookie);

            root.ScanTreeCP();
            root.ScanTreeKindOfCP(ModelServer.ClassOf(typeof(CADdyOp2DCirSegClass)));
            point.Unadvise(cookie);
            root.ScanTreeCP();

            // root, a and b come from the full scan, the second b comes from the scan for b's
            // kind, and nothing comes from the scan after Unadvise.
            Assert.Equal(new[] { Serial(root), Serial(a), Serial(b), Serial(b) }, sink.Reported);
            Guid other = typeof(ICADdyScanTreeEventSink).GUID;
            // The GUID of the sink interface names no connection point of root, so the lookup
            // fails with a COMException.
            Assert.Throws<COMException>(() => container.FindConnectionPoint(ref other, out point));
        }
    }
}
