/*
 * Checks a polyline's curve queries on a right-angled corner whose lengths and crossings work out
 * by hand, then checks Split and Trim by what they leave behind. Ratios grow with length along the
 * path, from 0 at the start to 1 at the end.
 */
namespace CADDYMODELLib.Tests
{
    using System;
    using Xunit;

    public class CurveTests : Model
    {
        /// <summary>
        /// (0,0) to (4,0) to (4,3): seven long, its corner at ratio 4/7.
        /// </summary>
        static CADdyOp2DPolylineClass Corner()
        {
            var corner = new CADdyOp2DPolylineClass();
            corner.AddPosition(0, Position(0, 0));
            corner.AddPosition(1, Position(4, 0));
            corner.AddPosition(2, Position(4, 3));
            return corner;
        }

        [Fact]
        public void LengthsRatiosAndDirectionsFollowThePolyline()
        {
            var corner = Corner();
            Assert.Equal(7, corner.get_LengthFromRatio(0, 1), 9);
            // The corner point (4,0) lies at ratio 4/7, and (5,1) projects to (4,1), which is 5
            // along, so its ratio is 5/7.
            Assert.Equal(3, corner.get_LengthFromRatio(1, 4.0 / 7), 9);
            Assert.Equal(4.0 / 7, corner.get_LengthToRatio(0, 4), 9);
            Assert.Equal(5.0 / 7, corner.get_RatioAtPosition(Position(5, 1)), 9);
            AssertPosition(2, 0, corner.get_ClosestToPosition(Position(2, -1)));

            var tangent = corner.get_TangentAtRatio(5.0 / 7);
            var normal = corner.get_NormalAtRatio(5.0 / 7);
            var curvature = corner.get_CurvatureAtRatio(5.0 / 7);
            // Ratio 5/7 lies on the upright leg, so the tangent is (0,1), the normal is a quarter
            // turn left of it and the curvature is zero; ratio 0.5 is 3.5 along, still on the flat
            // leg.
            Assert.Equal(new[] { 0.0, 1.0 }, new[] { tangent.X, tangent.Y });
            Assert.Equal(new[] { -1.0, 0.0 }, new[] { normal.X, normal.Y });
            Assert.Equal(new[] { 0.0, 0.0 }, new[] { curvature.X, curvature.Y });
            tangent = corner.get_TangentAtRatio(0.5);
            Assert.Equal(new[] { 1.0, 0.0 }, new[] { tangent.X, tangent.Y });
        }

        [Fact]
        public void DistancesAndIntersectionsWithAnotherCurve()
        {
            var corner = Corner();
            var diagonal = Line(2, -1, 6, 3);
            // The line y = x - 3 meets the legs at (3,0) and (4,1), which are 3 and 5 along; index
            // 2 is past the count of two.
            Assert.Equal(2, corner.get_CountIntersections(diagonal));
            Assert.Equal(3.0 / 7, corner.get_IthIntersection(diagonal, 0), 9);
            Assert.Equal(5.0 / 7, corner.get_IthIntersection(diagonal, 1), 9);
            Assert.Throws<ArgumentOutOfRangeException>(() => corner.get_IthIntersection(diagonal, 2));
            Assert.Equal(0, corner.get_Distance(diagonal));

            var parallel = Line(0, 1, 2, 1);
            Assert.Equal(0, corner.get_CountIntersections(parallel));
            // The line y = 1 lies 1 above the flat leg, and the line x = 6 is 2 away from the end
            // (4,3).
            Assert.Equal(1, corner.get_Distance(parallel), 9);
            Assert.Equal(2, corner.get_Distance(Line(6, 3, 6, 9)), 9);
        }

        [Fact]
        public void SplitKeepsTheFirstPartAndTrimKeepsTheMiddle()
        {
            var corner = Corner();
            // (5,1) projects to (4,1), 5 along, so the corner keeps its first 5 and the returned
            // polyline holds the last 2, starting at (4,1).
            var rest = corner.Split(Position(5, 1));
            Assert.Equal(5, corner.get_LengthFromRatio(0, 1), 9);
            Assert.Equal(2, rest.get_LengthFromRatio(0, 1), 9);
            AssertPosition(4, 1, rest.get_ClosestToPosition(Position(0, 0)));
            Assert.IsAssignableFrom<ICADdyOp2DPolyline>(rest);

            var trimmed = Corner();
            // (4,2) is 6 along and (1,-1) projects to (1,0), 1 along; the 5 between them stays,
            // even though the later point is passed first.
            trimmed.Trim(Position(4, 2), Position(1, -1));
            Assert.Equal(5, trimmed.get_LengthFromRatio(0, 1), 9);
            AssertPosition(1, 0, trimmed.get_ClosestToPosition(Position(0, 0)));
            AssertPosition(4, 2, trimmed.get_ClosestToPosition(Position(4, 3)));
        }
    }
}
