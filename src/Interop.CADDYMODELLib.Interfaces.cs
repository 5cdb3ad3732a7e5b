/*
 * Declares the COM interfaces of the model objects, which .NET code calls through their vtables.
 * ICADdyObject is the base of the model interfaces. Each interface derived from it adds one
 * capability: parenting, dynamic mode, modify mode with 2D or 3D transforms, curve geometry, user
 * attributes, or raising events. The element interfaces combine these capabilities. The scan sink
 * and the CP source interface carry tree walks back to the caller. The member-less IUnknown
 * interfaces at the end are only passed between calls. The dual interfaces are imported, so the
 * order in which their methods are declared fixes their vtable slots and has to match the COM
 * definition.
 */
namespace CADDYMODELLib {
    using System.Runtime.InteropServices;


    /// <summary>
    /// Base of every model interface: copy, delete and the named values.
    /// </summary>
    [ComImport]
    [Guid("1B778D56-0C6D-4DB3-BB25-496E6C20CA86")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyObject : CADDYCOMPONENTLib.ICADdyComponent {
        /// <summary>
        /// Copy returns its result as ICADdyObject, so callers cast it to a more specific interface
        /// to reach element members.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ICADdyObject Copy();

        void Delete();

        /// <summary>
        /// get_Value and set_Value form a property keyed by name. UnmanagedType.Struct marshals the
        /// object as a VARIANT, so a value has to be of a type a VARIANT can hold, such as a
        /// number, a string or an interface.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        object get_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName);

        /// <summary>
        /// Takes the same property name and VARIANT value that get_Value reads.
        /// </summary>
        void set_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In][MarshalAs(UnmanagedType.Struct)] object pvValue);
    }

    /// <summary>
    /// Marks an object that a parent can hold.
    /// </summary>
    [ComImport]
    [Guid("10B0752E-FE59-4B6A-882E-04AA02434DE2")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyChild : ICADdyObject {
    }

    /// <summary>
    /// Children and the walks over the tree below an object.
    /// </summary>
    [ComImport]
    [Guid("56A27C67-7786-43F4-B08C-6BD466CC0C64")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyParent : ICADdyObject {
        /// <summary>
        /// Add and Remove take the child as ICADdyChild, so an element has to expose that interface
        /// before it can be placed under a parent. Parameters without [In] are still passed in
        /// only, as by-value parameters are by default.
        /// </summary>
        void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);

        void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);

        /// <summary>
        /// ScanTree hands each object it reaches to the caller's sink. ScanTreeKindOf takes the
        /// same sink plus a CADdyClass argument.
        /// </summary>
        void ScanTree([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);

        /// <summary>
        /// The CP variants take no sink argument. Their results reach only sinks advised on the
        /// _ICADdyScanTreeEvents connection point, so a sink has to be advised there before the
        /// call to receive anything.
        /// </summary>
        void ScanTreeCP();

        void ScanTreeKindOf([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

        void ScanTreeKindOfCP([In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
    }

    /// <summary>
    /// Dynamic mode.
    /// </summary>
    [ComImport]
    [Guid("F66A61B2-A2E9-427F-AA72-577B9E2B3AFD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOpObject : ICADdyObject {
        /// <summary>
        /// Dynamic mode has Init, Exit and Abort calls; the attribute events carry the matching
        /// OnInitDynamic, OnExitDynamic and OnAbortDynamic members.
        /// </summary>
        void InitDynamicMode();

        void ExitDynamicMode();

        void AbortDynamicMode();
    }

    /// <summary>
    /// Modify mode and 2D transforms.
    /// </summary>
    [ComImport]
    [Guid("E004DF12-3CEC-42FF-839A-5D8443A55012")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp2DElement : ICADdyObject {
        /// <summary>
        /// Modify and XXX both take a CADdy2DTransform. The example calls Modify with DX 1 and DY 2
        /// and then reads a position back through get_ClosestToPosition.
        /// </summary>
        void Modify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        void XXX([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        /// <summary>
        /// YYY returns an element of this same interface type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ICADdyOp2DElement YYY();

        void ZZZ();

        /// <summary>
        /// InitModifyMode and ExitModifyMode pair with the OnInitModify and OnExitModify events.
        /// </summary>
        void InitModifyMode();

        void ExitModifyMode();
    }

    /// <summary>
    /// Modify mode and 3D transforms.
    /// </summary>
    [ComImport]
    [Guid("0606BCE0-2795-476A-BEEF-7B067C8FEBAD")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOp3DElement : ICADdyObject {
        /// <summary>
        /// Has the same members in the same order as ICADdyOp2DElement, with CADdy3DTransform in
        /// place of the 2D transform; it is a separate interface with its own slots.
        /// </summary>
        void Modify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

        void XXX([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

        [return: MarshalAs(UnmanagedType.Interface)]
        ICADdyOp3DElement YYY();

        void ZZZ();

        void InitModifyMode();

        void ExitModifyMode();
    }

    /// <summary>
    /// Curve geometry; positions along the curve are ratios of its length.
    /// </summary>
    [ComImport]
    [Guid("3B562056-973A-4BCA-A4D8-AECE7CC3DD05")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyOpCurve : ICADdyObject {
        /// <summary>
        /// Split and Trim take positions, while the get_*AtRatio members below take ratios;
        /// get_RatioAtPosition turns a position into a ratio.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        ICADdyOpCurve Split([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

        void Trim([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition1, [In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition2);

        double get_Distance([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pIOpCurve);

        [return: MarshalAs(UnmanagedType.Interface)]
        CADDYDATATYPESLib.CADdy2DPosition get_ClosestToPosition([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

        /// <summary>
        /// get_CountIntersections and get_IthIntersection take the same other curve. The index
        /// picks one intersection, and the result is a single double rather than a position.
        /// </summary>
        int get_CountIntersections([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);

        double get_IthIntersection([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In] int iIdx);

        /// <summary>
        /// Tangent and normal come back as unit vectors and curvature as a plain CADdy2DVector,
        /// each taken at a ratio along the curve.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        CADDYDATATYPESLib.CADdy2DUnitVector get_TangentAtRatio([In] double dRatio);

        [return: MarshalAs(UnmanagedType.Interface)]
        CADDYDATATYPESLib.CADdy2DUnitVector get_NormalAtRatio([In] double dRatio);

        [return: MarshalAs(UnmanagedType.Interface)]
        CADDYDATATYPESLib.CADdy2DVector get_CurvatureAtRatio([In] double dRatio);

        /// <summary>
        /// The example passes (4, 1) on a polyline through (0, 0), (4, 0) and (4, 3) and prints the
        /// result to four decimals.
        /// </summary>
        double get_RatioAtPosition([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

        /// <summary>
        /// The example reads the whole length with the ratios 0 and 1. get_LengthToRatio below
        /// takes a start ratio and a length instead of two ratios.
        /// </summary>
        double get_LengthFromRatio([In] double dRatioStart, [In] double dRatioEnd);

        double get_LengthToRatio([In] double dRatioStart, [In] double dLength);
    }

    /// <summary>
    /// User attributes: instances of string, real and file attribute types.
    /// </summary>
    [ComImport]
    [Guid("FCC7A697-2CA3-469E-9A74-1D7F0253FB08")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyUserAttributes : ICADdyObject {
        /// <summary>
        /// Each Add call takes an attribute type and a value and returns the created instance
        /// through its out parameter; the string value is a BSTR, the real value a double and the
        /// file value a CADdyFileName.
        /// </summary>
        void AddUserAttString([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);

        void AddUserAttReal([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);

        void AddUserAttFile([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);

        /// <summary>
        /// The type is taken as ICADdyUserAttType, so any of the three typed attribute types fits.
        /// RemoveUserAttribute instead takes an instance that an Add call returned.
        /// </summary>
        void RemoveUserAttributeByValue([In][MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In][MarshalAs(UnmanagedType.BStr)] string sValue);

        void RemoveUserAttribute([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
    }

    /// <summary>
    /// The implementing side's calls that raise the attribute events, and Notify.
    /// </summary>
    [ComImport]
    [Guid("3C2750AE-855D-43F1-A53B-C1168691A1B3")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyAttributeOwner : ICADdyObject {
        /// <summary>
        /// FRestricted hides these members from macro and scripting callers, while they stay
        /// callable through this vtable declaration. Each FireOn* member matches the source method
        /// of the same name in _ICADdyAttributeEvents and has the same parameter types.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void Reset();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnSplit([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnMerge([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnCopy([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnModify();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnDelete();

        /// <summary>
        /// The parameter name is the same as in OnNotify of the event interfaces, which take the
        /// same CADdyAttributeEvent.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnNotify([In][MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnAddChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnRemoveChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnInitModify();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnExitModify();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnInitDynamic();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnExitDynamic();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnAbortDynamic();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOn2DModify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOn3DModify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnAddToParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnRemoveFromParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        void FireOnModifyAppearance();

        /// <summary>
        /// Notify is the only member here without FRestricted. It takes the event name as a BSTR
        /// and the data as a raw IUnknown, so any COM object can be passed as data.
        /// </summary>
        void Notify([In][MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In][MarshalAs(UnmanagedType.IUnknown)] object pData);
    }

    /// <summary>
    /// Handed in by callers of ScanTree and ScanTreeKindOf; called once for each object reached.
    /// </summary>
    [ComImport]
    [Guid("925C8E8C-2CA1-4E85-9D34-0FF5014361FB")]
    [TypeLibType(TypeLibTypeFlags.FDual | TypeLibTypeFlags.FDispatchable)]
    public interface ICADdyScanTreeEventSink {
        /// <summary>
        /// Callers implement this dual interface themselves and pass it straight to ScanTree or
        /// ScanTreeKindOf, unlike _ICADdyScanTreeEvents.
        /// </summary>
        void OnScanTree([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
    }

    /// <summary>
    /// Source interface of the CP scans: ScanTreeCP and ScanTreeKindOfCP call it on each advised sink.
    /// </summary>
    [ComImport]
    [Guid("2F2FEFA9-F2F5-4FEC-A58D-E5576035D8D1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICADdyScanTreeEvents {
        /// <summary>
        /// The interface is dispatch-only, so DispId 1 is what the caller invokes. The parameter
        /// matches ICADdyScanTreeEventSink.OnScanTree, so one handler can serve both kinds of scan.
        /// </summary>
        [DispId(1)]
        void OnScanTree([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
    }

    /// <summary>
    /// Event interface of _ICADdyScanTreeEvents; no provider is generated for it.
    /// </summary>
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICADdyScanTreeEvents_Event {
    }

    /// <summary>
    /// Parameter types that the stand-in or the host implements; callers only hand them on.
    /// </summary>
    [ComImport]
    [Guid("1ECCA613-146E-4700-BFAB-649D73705823")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CADdyClass {
    }

    /// <summary>
    /// Base of the three attribute type interfaces below; RemoveUserAttributeByValue takes it, so
    /// any of them can be passed.
    /// </summary>
    [ComImport]
    [Guid("486A552A-BFBD-407D-9C73-3D97374EB24E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICADdyUserAttType {
    }

    [ComImport]
    [Guid("E9216C0D-3C1C-43D7-B09F-CB06BEB1BABF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CADdyUserAttTypeString : ICADdyUserAttType {
    }

    [ComImport]
    [Guid("78256C8A-AB86-4421-872B-22340F4042B5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CADdyUserAttTypeReal : ICADdyUserAttType {
    }

    [ComImport]
    [Guid("A688189E-430F-4BD3-BEDC-8AA26D6BC0B7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CADdyUserAttTypeFile : ICADdyUserAttType {
    }

    /// <summary>
    /// Base of the three instance interfaces that the Add calls return; RemoveUserAttribute accepts
    /// any of them.
    /// </summary>
    [ComImport]
    [Guid("43BC500F-7E46-4441-B3C8-7ACBB400FC6A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface ICADdyOpUserAttInst {
    }

    [ComImport]
    [Guid("7E9D323A-9D53-4BFB-88C9-03BF1C51BBB6")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CADdyOpUserAttInstString : ICADdyOpUserAttInst {
    }

    [ComImport]
    [Guid("AD0E45EC-0600-418C-BD22-9D853803B148")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CADdyOpUserAttInstReal : ICADdyOpUserAttInst {
    }

    [ComImport]
    [Guid("FF2F49EE-B298-4B00-AB65-CF9B9503285E")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CADdyOpUserAttInstFile : ICADdyOpUserAttInst {
    }

    /// <summary>
    /// Carried by OnNotify and FireOnNotify. It has no members, so .NET code can only hold it and
    /// pass it on.
    /// </summary>
    [ComImport]
    [Guid("DF58EE10-5B90-4462-9A40-27C8633B4D07")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface CADdyAttributeEvent {
    }
}
