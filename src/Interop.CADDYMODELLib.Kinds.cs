namespace CADDYMODELLib {
    using System.Runtime.InteropServices;


    /// <summary>
    /// Interface of the 2D axis: its own members and the shared interfaces of its class.
    /// </summary>
    [ComImport]
    [Guid("17A484E7-BC37-44A8-B046-82E8319A1B2F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp2DAxis : ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner {
    }

    /// <summary>
    /// Coclass interface: <c>new CADdyOp2DAxis()</c> creates a CADdyOp2DAxisClass.
    /// </summary>
    [ComImport]
    [Guid("17A484E7-BC37-44A8-B046-82E8319A1B2F")]
    [CoClass(typeof(CADdyOp2DAxisClass))]
    public interface CADdyOp2DAxis : ICADdyOp2DAxis, _ICADdyAttributeEvents_Event {
    }

    /// <summary>
    /// Interface of the 2D circle segment: its own members and the shared interfaces of its class.
    /// </summary>
    [ComImport]
    [Guid("2E9740C7-9CC1-46D8-A729-4F0A480E1DAF")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp2DCirSeg : ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner {
    }

    /// <summary>
    /// Coclass interface: <c>new CADdyOp2DCirSeg()</c> creates a CADdyOp2DCirSegClass.
    /// </summary>
    [ComImport]
    [Guid("2E9740C7-9CC1-46D8-A729-4F0A480E1DAF")]
    [CoClass(typeof(CADdyOp2DCirSegClass))]
    public interface CADdyOp2DCirSeg : ICADdyOp2DCirSeg, _ICADdyAttributeEvents_Event {
    }

    /// <summary>
    /// Interface of the 2D ellipse segment: its own members and the shared interfaces of its class.
    /// </summary>
    [ComImport]
    [Guid("22F713A9-E156-41B8-8D83-ED2AEAAFC4C0")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp2DEllSeg : ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner {
    }

    /// <summary>
    /// Coclass interface: <c>new CADdyOp2DEllSeg()</c> creates a CADdyOp2DEllSegClass.
    /// </summary>
    [ComImport]
    [Guid("22F713A9-E156-41B8-8D83-ED2AEAAFC4C0")]
    [CoClass(typeof(CADdyOp2DEllSegClass))]
    public interface CADdyOp2DEllSeg : ICADdyOp2DEllSeg, _ICADdyAttributeEvents_Event {
    }

    /// <summary>
    /// Interface of the 2D spline segment: its own members and the shared interfaces of its class.
    /// </summary>
    [ComImport]
    [Guid("6B4EF18E-EB46-47D8-936F-E269CF49B58C")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp2DSplSeg : ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner {
        [DispId(1)]
        void AddPosition([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPositionNew, [In] int AtStart);

        [DispId(5)]
        [return: MarshalAs(UnmanagedType.Interface)]
        CADDYDATATYPESLib.CADdy2DPosition get_ControlPoint([In] int lIndex);
    }

    /// <summary>
    /// Coclass interface: <c>new CADdyOp2DSplSeg()</c> creates a CADdyOp2DSplSegClass.
    /// </summary>
    [ComImport]
    [Guid("6B4EF18E-EB46-47D8-936F-E269CF49B58C")]
    [CoClass(typeof(CADdyOp2DSplSegClass))]
    public interface CADdyOp2DSplSeg : ICADdyOp2DSplSeg, _ICADdyAttributeEvents_Event {
    }

    /// <summary>
    /// Interface of the 2D straight segment: its own members and the shared interfaces of its class.
    /// </summary>
    [ComImport]
    [Guid("5726A48C-C296-4DD2-B9FB-054AD5FDBF34")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp2DStraSeg : ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner {
    }

    /// <summary>
    /// Coclass interface: <c>new CADdyOp2DStraSeg()</c> creates a CADdyOp2DStraSegClass.
    /// </summary>
    [ComImport]
    [Guid("5726A48C-C296-4DD2-B9FB-054AD5FDBF34")]
    [CoClass(typeof(CADdyOp2DStraSegClass))]
    public interface CADdyOp2DStraSeg : ICADdyOp2DStraSeg, _ICADdyAttributeEvents_Event {
    }

    /// <summary>
    /// Interface of the 2D polyline: its own members and the shared interfaces of its class.
    /// </summary>
    [ComImport]
    [Guid("B89013C7-BED3-4DEA-A2D0-51192542AFC3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp2DPolyline : ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner {
        [DispId(1)]
        void AddPosition([In] int lIndex, [In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

        [DispId(2)]
        void RemovePosition([In] int lIndex);
    }

    /// <summary>
    /// Coclass interface: <c>new CADdyOp2DPolyline()</c> creates a CADdyOp2DPolylineClass.
    /// </summary>
    [ComImport]
    [Guid("B89013C7-BED3-4DEA-A2D0-51192542AFC3")]
    [CoClass(typeof(CADdyOp2DPolylineClass))]
    public interface CADdyOp2DPolyline : ICADdyOp2DPolyline, _ICADdyAttributeEvents_Event {
    }

    /// <summary>
    /// Interface of the 3D facet: its own members and the shared interfaces of its class.
    /// </summary>
    [ComImport]
    [Guid("16A0831C-7688-425D-AADA-C8244D3F3A2F")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp3DFacet : ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner {
        [DispId(1)]
        void AddPosition([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DPosition pI3DPosition);

        [DispId(2)]
        void FinishContour();

        [DispId(3)]
        void FinishFacet();

        [DispId(4)]
        void Finish();
    }

    /// <summary>
    /// Coclass interface: <c>new CADdyOp3DFacet()</c> creates a CADdyOp3DFacetClass.
    /// </summary>
    [ComImport]
    [Guid("16A0831C-7688-425D-AADA-C8244D3F3A2F")]
    [CoClass(typeof(CADdyOp3DFacetClass))]
    public interface CADdyOp3DFacet : ICADdyOp3DFacet, _ICADdyAttributeEvents_Event {
    }
}
