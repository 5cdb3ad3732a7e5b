/*
 * Wraps a native COM object that models a spline segment in 2D. None of the methods has a managed
 * body. Each is an InternalCall extern, so the runtime passes every call to the wrapped COM object
 * through the matching interface, converting arguments by their MarshalAs attributes. The class
 * combines several roles under one identity: curve queries, editing modes, parent and child links,
 * user attributes, and raising and receiving events. Events declared at the end are linked to the
 * COM object's connection points for the two source interfaces named on the class.
 */
namespace CADDYMODELLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using CADDYDATATYPESLib;

    /// <summary>
    /// ComImport with a Guid means that constructing this class with new makes the runtime create
    /// the registered COM class for that identifier, instead of running managed code. The
    /// ComSourceInterfaces string is a list of two event interface names. Each name ends in a null
    /// character, and one more null ends the list.
    /// </summary>
    [ComImport, TypeLibType((short) 2), ClassInterface((short) 0), Guid("54D2FA89-2BE6-11D4-AC8F-00105A4925FC"), ComSourceInterfaces("CADDYMODELLib._ICADdyAttributeEvents\0CADDYMODELLib._ICADdyScanTreeEvents\0\0")]
    public class CADdyOp2DSplSegClass : ICADdyOp2DSplSeg, CADdyOp2DSplSeg, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
    {
        /// <summary>
        /// DispId 1 and the DispId 5 below fix the dispatch identifiers used when these members are
        /// reached late-bound through IDispatch. AtStart is passed as a plain 32-bit integer, not
        /// as a marshalled boolean.
        /// </summary>
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddPosition([In, MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPositionNew, [In] int AtStart);
        /// <summary>
        /// Takes an integer index and returns a CADdy2DPosition interface pointer as a managed
        /// wrapper. Any range check on lIndex happens in the native object.
        /// </summary>
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdy2DPosition get_ControlPoint([In] int lIndex);
        /// <summary>
        /// The out parameter is declared as a 32-bit uint, aliased to ULONG_PTR, so the caller
        /// receives the raw value exactly as the native side writes it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The property value travels as a VARIANT (UnmanagedType.Struct on object), and the
        /// property name is sent as a BSTR. One pair of methods therefore serves any named
        /// property, whatever its type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        /// <summary>
        /// Mirror of get_Value. pvValue is converted from the managed object into a VARIANT before
        /// the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);
        /// <summary>
        /// The parameter names come from generated interface definitions. Add and Remove each take
        /// the child as an ICADdyChild interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        /// <summary>
        /// The sink is handed to the native object, and the walk reports through it. ScanTreeCP
        /// takes no sink, and the event interface _ICADdyScanTreeEvents is listed among the class's
        /// source interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([In, MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        /// <summary>
        /// Same shape as ScanTree, plus a CADdyClass argument that the native side uses to filter
        /// the walk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([In, MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        /// <summary>
        /// InitDynamicMode, ExitDynamicMode and AbortDynamicMode form one group of calls without
        /// arguments. They correspond by name to the OnInitDynamic, OnExitDynamic and
        /// OnAbortDynamic events declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        /// <summary>
        /// Both Modify and XXX take a CADdy2DTransform interface pointer. XXX, YYY and ZZZ are
        /// exposed with exactly these names, so callers must use them as written.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([In, MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([In, MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOp2DElement YYY();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();
        /// <summary>
        /// InitModifyMode and ExitModifyMode correspond by name to the OnInitModify and
        /// OnExitModify events below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        /// <summary>
        /// Takes a CADdy2DPosition and returns another ICADdyOpCurve wrapper, not a value copied
        /// into managed memory.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOpCurve Split([In, MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition);
        /// <summary>
        /// Takes two positions. The method returns nothing, so any change appears only in the
        /// native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Trim([In, MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition1, [In, MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition2);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Distance([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pIOpCurve);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdy2DPosition get_ClosestToPosition([In, MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition);
        /// <summary>
        /// get_CountIntersections and get_IthIntersection both take the other curve as an
        /// ICADdyOpCurve. The second also takes an integer index iIdx and returns a double for that
        /// entry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_CountIntersections([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IthIntersection([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In] int iIdx);
        /// <summary>
        /// The tangent, normal and curvature queries each take one double ratio. Tangent and normal
        /// come back as CADdy2DUnitVector, curvature as a plain CADdy2DVector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdy2DUnitVector get_TangentAtRatio([In] double dRatio);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdy2DUnitVector get_NormalAtRatio([In] double dRatio);
        [MethodImpl(MethodImplOptions.InternalCall)][return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADdy2DVector get_CurvatureAtRatio([In] double dRatio);
        /// <summary>
        /// Maps a position to a double ratio, the same kind of value the AtRatio queries above take
        /// as input.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_RatioAtPosition([In, MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition);
        /// <summary>
        /// get_LengthFromRatio takes a start and an end ratio. get_LengthToRatio takes a start
        /// ratio and a length. Both return a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_LengthFromRatio([In] double dRatioStart, [In] double dRatioEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_LengthToRatio([In] double dRatioStart, [In] double dLength);
        /// <summary>
        /// The three AddUserAtt methods share one pattern: an attribute type, a value of the
        /// matching kind (BSTR string, double, or CADdyFileName), and an out parameter for the new
        /// instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In, MarshalAs(UnmanagedType.Interface)] CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        /// <summary>
        /// Removes by attribute type plus a string value, while RemoveUserAttribute below removes
        /// one given instance.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([In, MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In, MarshalAs(UnmanagedType.BStr)] string sValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void Reset();
        /// <summary>
        /// Each FireOn method matches by name one event declared at the end of the class. The
        /// arguments go to the native object, and no managed handler is called directly here.
        /// </summary>
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnSplit([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnMerge([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void FireOnCopy([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnModify();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnDelete();
        /// <summary>
        /// The parameter name comes from generated interface definitions. It carries a
        /// CADdyAttributeEvent interface pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void FireOnNotify([In, MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnAddChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void FireOnRemoveChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnInitModify();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnExitModify();
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void FireOnInitDynamic();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnExitDynamic();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnAbortDynamic();
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOn2DModify([In, MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);
        [MethodImpl(MethodImplOptions.InternalCall), TypeLibFunc(1)]
        public virtual extern void FireOn3DModify([In, MarshalAs(UnmanagedType.Interface)] CADdy3DTransform pI3DTransform);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnAddToParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnRemoveFromParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [TypeLibFunc(1), MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnModifyAppearance();
        /// <summary>
        /// The event name goes as a BSTR, and pData is marshalled as a raw IUnknown pointer, so any
        /// COM object can be passed as the payload.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In, MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// Adding or removing a handler on these extern events goes through the runtime's COM event
        /// support. That support connects to the source interfaces named in ComSourceInterfaces,
        /// instead of storing delegates in a managed field.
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
        /// <summary>
        /// On2DModify and On3DModify match by name FireOn2DModify and FireOn3DModify, which take a
        /// CADdy2DTransform and a CADdy3DTransform respectively.
        /// </summary>
        public virtual extern event _ICADdyAttributeEvents_On2DModifyEventHandler On2DModify;
        public virtual extern event _ICADdyAttributeEvents_On3DModifyEventHandler On3DModify;
        public virtual extern event _ICADdyAttributeEvents_OnAddToParentEventHandler OnAddToParent;
        public virtual extern event _ICADdyAttributeEvents_OnRemoveFromParentEventHandler OnRemoveFromParent;
        /// <summary>
        /// The last event. Together with FireOnModifyAppearance it forms the final name-matched
        /// pair.
        /// </summary>
        public virtual extern event _ICADdyAttributeEvents_OnModifyAppearanceEventHandler OnModifyAppearance;
    }
}
