/*
 * A COM wrapper for a 3D facet object in the CADdy model library: every method is an extern stub
 * that the runtime forwards to the native COM object, so none of the behaviour is in C#. The calls
 * fall into groups: facet building with positions, tree and parent-child handling, modify and
 * dynamic modes, curve queries by ratio and position, user attributes, and restricted Fire*
 * methods. The Fire* methods pair with the events at the end of the class. The wrapper keeps no
 * state and imposes no call order of its own; the native object decides what each call accepts in
 * each state. An HRESULT failure from the native side surfaces as an exception.
 */
namespace CADDYMODELLib
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// ComImport with this Guid makes `new CADdyOp3DFacetClass()` activate the registered coclass
    /// instead of building a managed object. ClassInterfaceType.None means no class interface is
    /// generated, so callers reach members through the listed interfaces. ComSourceInterfaces names
    /// two event source interfaces in one string, each ended by a null character, with a second
    /// null closing the list; the runtime uses them to wire up the extern events below.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), ComSourceInterfaces("CADDYMODELLib._ICADdyAttributeEvents\0CADDYMODELLib._ICADdyScanTreeEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("DD3D6A40-DBEC-11D4-909C-0060974B166B")]
    public class CADdyOp3DFacetClass : ICADdyOp3DFacet, CADdyOp3DFacet, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp3DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
    {
        /// <summary>
        /// The first four methods carry explicit dispatch ids 1 to 4, so late-bound IDispatch
        /// callers reach them by those numbers. The remaining members rely on the ids in the type
        /// library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(1)]
        public virtual extern void AddPosition([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DPosition pI3DPosition);
        [MethodImpl(MethodImplOptions.InternalCall), DispId(2)]
        public virtual extern void FinishContour();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(3)]
        public virtual extern void FinishFacet();
        [MethodImpl(MethodImplOptions.InternalCall), DispId(4)]
        public virtual extern void Finish();
        /// <summary>
        /// This method is marked restricted in the type library and returns a raw value typed
        /// through the ULONG_PTR alias as an unsigned 32-bit integer, not as an interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        /// <summary>
        /// Copy returns the copy as an ICADdyObject interface pointer, so the caller must cast to
        /// reach facet-specific members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// get_Value and set_Value are marked SpecialName, so they form an indexed property keyed
        /// by a property-name string. Values cross as VARIANTs, and each string is converted to a
        /// BSTR for the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);
        /// <summary>
        /// Add and Remove take the child as an ICADdyChild interface. Their parameter names come
        /// straight from the type library and are not meaningful.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        /// <summary>
        /// ScanTree hands the native object a caller-supplied event sink. The KindOf forms also
        /// take a CADdyClass that the native side uses to pick objects. The CP forms take no sink
        /// argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([In, MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([In, MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        /// <summary>
        /// InitDynamicMode, ExitDynamicMode and AbortDynamicMode each correspond to a
        /// FireOn*Dynamic method and an On*Dynamic event below. Whether the native object raises
        /// those events from these calls is decided on the native side.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        /// <summary>
        /// Modify passes a 3D transform object by interface, and the native object applies it
        /// there.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOp3DElement YYY();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();
        /// <summary>
        /// InitModifyMode and ExitModifyMode line up with FireOnInitModify, FireOnExitModify and
        /// the matching events.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        /// <summary>
        /// The curve members in this stretch take and return 2D datatypes, even though the class
        /// also carries 3D members such as AddPosition and Modify.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOpCurve Split([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Trim([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition1, [In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition2);
        /// <summary>
        /// These get_ methods are SpecialName getters with no setters, so they read as read-only
        /// indexed properties. Distance takes the other curve as its index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_Distance([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pIOpCurve);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DPosition get_ClosestToPosition([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        /// <summary>
        /// CountIntersections and IthIntersection are meant to be used together: count the
        /// intersections with pOther first, then ask for each one by iIdx. The wrapper does not
        /// check iIdx against the count; the native object decides what an out-of-range index does.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern int get_CountIntersections([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_IthIntersection([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In] int iIdx);
        /// <summary>
        /// The tangent, normal and curvature getters are indexed by a ratio along the curve.
        /// get_RatioAtPosition maps a 2D position back to such a ratio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DUnitVector get_TangentAtRatio([In] double dRatio);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DUnitVector get_NormalAtRatio([In] double dRatio);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DVector get_CurvatureAtRatio([In] double dRatio);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_RatioAtPosition([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        /// <summary>
        /// get_LengthFromRatio measures between two ratios. get_LengthToRatio takes a start ratio
        /// and a length, and its result is also a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_LengthFromRatio([In] double dRatioStart, [In] double dRatioEnd);
        [MethodImpl(MethodImplOptions.InternalCall), SpecialName]
        public virtual extern double get_LengthToRatio([In] double dRatioStart, [In] double dLength);
        /// <summary>
        /// Each AddUserAtt* method takes an attribute type plus a value and hands back the created
        /// instance through an out interface parameter. The string form marshals its value as a
        /// BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        /// <summary>
        /// Attributes can be removed either by type plus string value or by passing the instance
        /// that an AddUserAtt* call returned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([In, MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In, MarshalAs(UnmanagedType.BStr)] string sValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        /// <summary>
        /// Reset and the Fire* methods are flagged restricted in the type library, which hides them
        /// from late-bound scripting callers. Each Fire* method has a same-named On* event below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        /// <summary>
        /// FireOnNotify's parameter name comes from the type library. Its argument is a
        /// CADdyAttributeEvent interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([In, MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        /// <summary>
        /// Notify is not restricted. It passes an event name as a BSTR and a payload as a plain
        /// IUnknown, so the native object must query the payload for any richer interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In, MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// The events are extern as well. Adding or removing a handler goes through the runtime's
        /// event plumbing for the source interfaces listed on the class, not through a managed
        /// delegate field.
        /// </summary>
        public virtual extern event _ICADdyAttributeEvents_OnSplitEventHandler OnSplit;
        public virtual extern event _ICADdyAttributeEvents_OnMergeEventHandler OnMerge;
        public virtual extern event _ICADdyAttributeEvents_OnCopyEventHandler OnCopy;
        public virtual extern event _ICADdyAttributeEvents_OnModifyEventHandler OnModify;
        public virtual extern event _ICADdyAttributeEvents_OnDeleteEventHandler OnDelete;
        public virtual extern event _ICADdyAttributeEvents_OnNotifyEventHandler OnNotify;
        public virtual extern event _ICADdyAttributeEvents_OnAddChildEventHandler OnAddChild;
        public virtual extern event _ICADdyAttributeEvents_OnRemoveChildEventHandler OnRemoveChild;
        public virtual extern event _ICADdyAttributeEvents_OnInitModifyEventHandler OnInitModify;
        public virtual extern event _ICADdyAttributeEvents_OnExitModifyEventHandler OnExitModify;
        public virtual extern event _ICADdyAttributeEvents_OnInitDynamicEventHandler OnInitDynamic;
        public virtual extern event _ICADdyAttributeEvents_OnExitDynamicEventHandler OnExitDynamic;
        public virtual extern event _ICADdyAttributeEvents_OnAbortDynamicEventHandler OnAbortDynamic;
        public virtual extern event _ICADdyAttributeEvents_On2DModifyEventHandler On2DModify;
        public virtual extern event _ICADdyAttributeEvents_On3DModifyEventHandler On3DModify;
        public virtual extern event _ICADdyAttributeEvents_OnAddToParentEventHandler OnAddToParent;
        public virtual extern event _ICADdyAttributeEvents_OnRemoveFromParentEventHandler OnRemoveFromParent;
        public virtual extern event _ICADdyAttributeEvents_OnModifyAppearanceEventHandler OnModifyAppearance;
    }
}
