/*
 * Checks the elements that the registered model server makes: how they are created, hold named
 * values, copy, delete, form a tree, transform, carry user attributes and gain positions. Elements
 * are told apart by the serial number read through GetWrapped, and tree walks are read back
 * through a ScanSink. An expected list of serials therefore states both which elements a scan
 * reaches and in what order.
 */
namespace CADDYMODELLib.Tests
{
    using System;
    using System.Collections.Generic;
    using CADDYDATATYPESLib;
    using ModelServerStandIn;
    using Xunit;

    public class ElementTests : Model
    {
        [Fact]
        public void EveryKindIsCreatedWithNewAsAServerElementOfItsKind()
        {
            // Each kind is made twice, once by new on the class and once by new on the interface
            // name, and both must yield the class.
            var created = new Dictionary<Type, ICADdyObject[]>
            {
                { typeof(CADdyOp2DAxisClass), new ICADdyObject[] { new CADdyOp2DAxisClass(), new CADdyOp2DAxis() } },
                { typeof(CADdyOp2DCirSegClass), new ICADdyObject[] { new CADdyOp2DCirSegClass(), new CADdyOp2DCirSeg() } },
                { typeof(CADdyOp2DEllSegClass), new ICADdyObject[] { new CADdyOp2DEllSegClass(), new CADdyOp2DEllSeg() } },
                { typeof(CADdyOp2DSplSegClass), new ICADdyObject[] { new CADdyOp2DSplSegClass(), new CADdyOp2DSplSeg() } },
                { typeof(CADdyOp2DStraSegClass), new ICADdyObject[] { new CADdyOp2DStraSegClass(), new CADdyOp2DStraSeg() } },
                { typeof(CADdyOp2DPolylineClass), new ICADdyObject[] { new CADdyOp2DPolylineClass(), new CADdyOp2DPolyline() } },
                { typeof(CADdyOp3DFacetClass), new ICADdyObject[] { new CADdyOp3DFacetClass(), new CADdyOp3DFacet() } },
            };
            var serials = new HashSet<uint>();
            foreach (var kind in created)
            {
                foreach (ICADdyObject element in kind.Value)
                {
                    Assert.IsAssignableFrom(kind.Key, element);
                    // HashSet.Add returns false on a repeat, so all fourteen elements must have
                    // distinct serials.
                    Assert.True(serials.Add(Serial(element)));
                    var sink = new ScanSink();
                    ((ICADdyParent)element).ScanTreeKindOf(sink, ModelServer.ClassOf(kind.Key));
                    // A scan for an element's own kind must report that element and nothing else,
                    // since none of them has children yet.
                    Assert.Equal(new[] { Serial(element) }, sink.Reported);
                }
            }
        }

        [Fact]
        public void NamedValuesRoundTripAndAnUnknownNameFails()
        {
            CADdyOp2DStraSeg line = new CADdyOp2DStraSeg();
            line.set_Value("Width", 2.5);
            line.set_Value("Layer", "walls");
            line.set_Value("StartPosition", Position(1, 2));
            line.set_Value("EndPosition", Position(4, 6));

            // Each value reads back as written; (1,2) to (4,6) runs 3 across and 4 up, which gives
            // the length of 5 checked below.
            Assert.Equal(2.5, line.get_Value("Width"));
            Assert.Equal("walls", line.get_Value("Layer"));
            AssertPosition(1, 2, line.get_Value("StartPosition"));
            AssertPosition(4, 6, line.get_Value("EndPosition"));
            // The two positions are the ends of the segment.
            Assert.Equal(5, line.get_LengthFromRatio(0, 1), 9);
            Assert.Throws<ArgumentException>(() => line.get_Value("Colour"));
        }

        [Fact]
        public void CopyKeepsKindValuesPositionsAndAttributesAndDeleteLeavesTheParent()
        {
            CADdyOp2DStraSegClass line = Line(0, 0, 3, 4);
            line.set_Value("Layer", "walls");
            CADdyOpUserAttInstString door;
            line.AddUserAttString(new UserAttTypeString("Name"), "door", out door);

            // The copy is taken before the layer change and the doubling, so it must keep "walls"
            // and the 3-4-5 length of 5.
            var copy = (ICADdyOp2DStraSeg)line.Copy();
            line.set_Value("Layer", "doors");
            line.Modify(new CADdy2DTransform { M11 = 2, M22 = 2 });

            Assert.NotEqual(Serial(line), Serial(copy));
            Assert.Equal("walls", copy.get_Value("Layer"));
            Assert.Equal(5, copy.get_LengthFromRatio(0, 1), 9);
            // The copy accepts removal of the instance that was added to the original, so
            // attributes carry over into the copy.
            copy.RemoveUserAttribute(door);
            var sink = new ScanSink();
            copy.ScanTreeKindOf(sink, ModelServer.ClassOf(typeof(CADdyOp2DStraSegClass)));
            Assert.Single(sink.Reported);

            var parent = new CADdyOp2DPolylineClass();
            parent.Add(line);
            // Delete detaches line from parent, so the later Remove finds no such child.
            line.Delete();
            Assert.Throws<ArgumentException>(() => parent.Remove(line));
        }

        [Fact]
        public void TreeIsBuiltAndWalkedDepthFirst()
        {
            var root = new CADdyOp2DPolylineClass();
            var a = Line(0, 0, 1, 0);
            var b = new CADdyOp2DCirSegClass();
            var c = Line(0, 0, 0, 1);
            root.Add(a);
            a.Add(b);
            root.Add(c);

            var all = new ScanSink();
            root.ScanTree(all);
            // The walk is pre-order: each element comes before its children, so b, under a, comes
            // before c.
            Assert.Equal(new[] { Serial(root), Serial(a), Serial(b), Serial(c) }, all.Reported);
            var lines = new ScanSink();
            root.ScanTreeKindOf(lines, ModelServer.ClassOf(typeof(CADdyOp2DStraSegClass)));
            // The root is skipped as a polyline, yet its children are still reached; b is skipped
            // as another kind.
            Assert.Equal(new[] { Serial(a), Serial(c) }, lines.Reported);

            root.Remove(a);
            var rest = new ScanSink();
            root.ScanTree(rest);
            // Removing a takes its whole subtree, b included, out of the walk.
            Assert.Equal(new[] { Serial(root), Serial(c) }, rest.Reported);
            // b is a's child, not root's.
            Assert.Throws<ArgumentException>(() => root.Remove(b));
        }

        [Fact]
        public void ModifyTransformsAndDynamicModeIsAbortedExitedOrReset()
        {
            CADdyOp2DStraSegClass line = Line(0, 0, 3, 4);
            var doubleSize = new CADdy2DTransform { M11 = 2, M22 = 2 };
            // A pure shift by (1,1) moves (0,0) to (1,1) and (3,4) to (4,5).
            line.Modify(new CADdy2DTransform { DX = 1, DY = 1 });
            AssertPosition(1, 1, line.get_Value("StartPosition"));
            AssertPosition(4, 5, line.get_Value("EndPosition"));

            line.InitDynamicMode();
            line.Modify(doubleSize);
            // Doubling inside dynamic mode shows at once, taking the length from 5 to 10, and
            // Abort then restores the ends (1,1) and (4,5).
            Assert.Equal(10, line.get_LengthFromRatio(0, 1), 9);
            line.AbortDynamicMode();
            AssertPosition(4, 5, line.get_Value("EndPosition"));

            line.InitDynamicMode();
            line.Modify(doubleSize);
            line.ExitDynamicMode();
            // After ExitDynamicMode the doubling stays, and an Abort outside dynamic mode changes
            // nothing, so the length is still 10.
            line.AbortDynamicMode();
            Assert.Equal(10, line.get_LengthFromRatio(0, 1), 9);

            line.InitDynamicMode();
            line.XXX(doubleSize);
            line.Reset();
            line.AbortDynamicMode();
            // This time the doubling survives Reset and the Abort after it, taking the length from
            // 10 to 20.
            Assert.Equal(20, line.get_LengthFromRatio(0, 1), 9);

            line.ZZZ();
            // The serial that YYY returns must equal line's own, and the length stays 20.
            Assert.Equal(Serial(line), Serial(line.YYY()));
            Assert.Equal(20, line.get_LengthFromRatio(0, 1), 9);

            var facet = new CADdyOp3DFacetClass();
            facet.AddPosition(new CADdy3DPosition { X = 0, Y = 0, Z = 1 });
            facet.AddPosition(new CADdy3DPosition { X = 3, Y = 0, Z = 1 });
            facet.AddPosition(new CADdy3DPosition { X = 3, Y = 4, Z = 1 });
            // The transform is x' = -y + 1, y' = x, z' = 2z, so the corners go to (1,0,2), (1,3,2)
            // and (-3,3,2); it is a quarter turn and keeps lengths.
            facet.Modify(new CADdy3DTransform { M11 = 0, M12 = -1, M21 = 1, M22 = 0, M33 = 2, DX = 1 });
            AssertPosition(-3, 3, facet.get_ClosestToPosition(Position(-5, 3)));
            // The legs 3 and 4 sum to 7, so the length follows the open path of positions with no
            // closing side back to the start.
            Assert.Equal(7, facet.get_LengthFromRatio(0, 1), 9);
        }

        [Fact]
        public void UserAttributesAreAddedAndRemovedByInstanceOrByValue()
        {
            var line = new CADdyOp2DStraSegClass();
            var name = new UserAttTypeString("Name");
            var weight = new UserAttTypeReal("Weight");
            var drawing = new UserAttTypeFile("Drawing");
            CADdyOpUserAttInstString door, three;
            CADdyOpUserAttInstReal light, heavy;
            CADdyOpUserAttInstFile plan;
            line.AddUserAttString(name, "door", out door);
            line.AddUserAttString(name, "3", out three);
            line.AddUserAttReal(weight, 2.5, out light);
            line.AddUserAttReal(weight, 3, out heavy);
            line.AddUserAttFile(drawing, new CADdyFileName { Name = "plan.dwg" }, out plan);

            line.RemoveUserAttribute(door);
            Assert.Throws<ArgumentException>(() => line.RemoveUserAttribute(door));

            // The string "3" matches the real value 3, and a file value matches by its Name.
            line.RemoveUserAttributeByValue(weight, "3");
            line.RemoveUserAttributeByValue(drawing, "plan.dwg");
            // Removal by value already took heavy and plan, so removing them as instances now
            // fails.
            Assert.Throws<ArgumentException>(() => line.RemoveUserAttribute(heavy));
            Assert.Throws<ArgumentException>(() => line.RemoveUserAttribute(plan));
            // Only attributes of the given type go: the string "3" and the real 2.5 stay.
            line.RemoveUserAttribute(three);
            line.RemoveUserAttribute(light);
        }

        [Fact]
        public void ShapesAreBuiltPointByPoint()
        {
            var polyline = new CADdyOp2DPolylineClass();
            polyline.AddPosition(0, Position(0, 0));
            polyline.AddPosition(1, Position(3, 4));
            // Inserting at index 1 moves (3,4) to index 2, giving (0,0), (3,0), (3,4) and a length
            // of 3 + 4 = 7. Removing index 1 leaves the 5-long (0,0)-(3,4), and with two positions
            // left, index 2 is out of range.
            polyline.AddPosition(1, Position(3, 0));
            Assert.Equal(7, polyline.get_LengthFromRatio(0, 1), 9);
            polyline.RemovePosition(1);
            Assert.Equal(5, polyline.get_LengthFromRatio(0, 1), 9);
            Assert.Throws<ArgumentOutOfRangeException>(() => polyline.RemovePosition(2));

            var spline = new CADdyOp2DSplSegClass();
            spline.AddPosition(Position(1, 0), 0);
            spline.AddPosition(Position(2, 0), 0);
            spline.AddPosition(Position(0, 0), 1);
            for (int i = 0; i < 3; i++)
            {
                // The expected order (0,0), (1,0), (2,0) means the two points added with 0 stay in
                // call order, and the one added with 1 goes before them.
                AssertPosition(i, 0, spline.get_ControlPoint(i));
            }
            Assert.Throws<ArgumentOutOfRangeException>(() => spline.get_ControlPoint(3));

            var facet = new CADdyOp3DFacetClass();
            // Finishing has to follow an order: a contour needs more than two positions, a facet
            // needs a finished contour, and Finish needs a finished facet; each early call throws
            // InvalidOperationException.
            Assert.Throws<InvalidOperationException>(() => facet.FinishFacet());
            facet.AddPosition(new CADdy3DPosition { X = 0 });
            facet.AddPosition(new CADdy3DPosition { X = 1 });
            Assert.Throws<InvalidOperationException>(() => facet.FinishContour());
            facet.AddPosition(new CADdy3DPosition { Y = 1 });
            facet.FinishContour();
            Assert.Throws<InvalidOperationException>(() => facet.Finish());
            facet.FinishFacet();
            facet.Finish();
        }
    }
}
