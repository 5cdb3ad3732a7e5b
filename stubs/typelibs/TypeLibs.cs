// Stand-in for the maker's CADDYDATATYPESLib and CADDYCOMPONENTLib type libraries, which are not to be had
// here: plain classes for positions, vectors, transforms and file names, and the ICADdyComponent interface,
// with only the members that the model server stand-in, the tests and the example use.
namespace CADDYCOMPONENTLib
{
    using System;
    using System.Runtime.InteropServices;

    [ComImport]
    [Guid("C463971D-752F-4DC0-99F1-E220D6C83EB9")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyComponent
    {
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
    }
}

namespace CADDYDATATYPESLib
{
    public class CADdy2DPosition
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class CADdy3DPosition
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public class CADdy2DVector
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class CADdy2DUnitVector
    {
        public double X { get; set; }
        public double Y { get; set; }
    }

    public class CADdyFileName
    {
        public string Name { get; set; }
    }

    /// <summary>
    /// An affine map: x' = M11 x + M12 y + DX, y' = M21 x + M22 y + DY; the identity unless set.
    /// </summary>
    public class CADdy2DTransform
    {
        public double M11 { get; set; } = 1;
        public double M12 { get; set; }
        public double M21 { get; set; }
        public double M22 { get; set; } = 1;
        public double DX { get; set; }
        public double DY { get; set; }

        public CADdy2DPosition Transform(CADdy2DPosition p)
        {
            return new CADdy2DPosition { X = M11 * p.X + M12 * p.Y + DX, Y = M21 * p.X + M22 * p.Y + DY };
        }
    }

    /// <summary>
    /// An affine map in space, row by row like CADdy2DTransform; the identity unless set.
    /// </summary>
    public class CADdy3DTransform
    {
        public double M11 { get; set; } = 1;
        public double M12 { get; set; }
        public double M13 { get; set; }
        public double M21 { get; set; }
        public double M22 { get; set; } = 1;
        public double M23 { get; set; }
        public double M31 { get; set; }
        public double M32 { get; set; }
        public double M33 { get; set; } = 1;
        public double DX { get; set; }
        public double DY { get; set; }
        public double DZ { get; set; }

        public CADdy3DPosition Transform(CADdy3DPosition p)
        {
            return new CADdy3DPosition
            {
                X = M11 * p.X + M12 * p.Y + M13 * p.Z + DX,
                Y = M21 * p.X + M22 * p.Y + M23 * p.Z + DY,
                Z = M31 * p.X + M32 * p.Y + M33 * p.Z + DZ,
            };
        }
    }
}
