/*
 * Declares a managed proxy for a COM coclass that joins object, parent/child tree, 2D element,
 * curve geometry, user-attribute and attribute-owner interfaces in one class. Every method and
 * event is extern with no managed body, so the runtime forwards each call to the registered COM
 * object and marshals arguments as the attributes on each parameter say. Geometry queries are
 * keyed by a ratio along the curve: get_RatioAtPosition turns a position into such a ratio, and
 * the tangent, normal, curvature and length members take ratios as input. The restricted Fire
 * methods and Notify sit beside the events at the end, which the runtime ties to the two source
 * interfaces named on the class.
 */
namespace CADDYMODELLib
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// ComImport with this Guid means that constructing the class with new asks COM for the coclass
    /// with that CLSID, so creation fails unless it is registered. ClassInterfaceType.None
    /// generates no class interface, so callers reach members only through the listed interfaces.
    /// The ComSourceInterfaces string separates the two event interfaces with \0 and ends with a
    /// double \0. FCanCreate marks the coclass as creatable in the type library.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), Guid("54D2FA80-2BE6-11D4-AC8F-00105A4925FC"), ComSourceInterfaces("CADDYMODELLib._ICADdyAttributeEvents\0CADDYMODELLib._ICADdyScanTreeEvents\0\0"), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CADdyOp2DEllSegClass : ICADdyOp2DEllSeg, CADdyOp2DEllSeg, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
    {
        /// <summary>
        /// TypeLibFunc value 1 is FRestricted, which hides the member from scripting and macro
        /// clients. The value comes back through the out parameter, typed as ULONG_PTR in the type
        /// library.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        /// <summary>
        /// Returns the new object as an ICADdyObject interface. Callers who need curve or element
        /// members must cast the result to those interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();
        /// <summary>
        /// The property is looked up by its BSTR name at call time, and the result comes back as a
        /// VARIANT marshalled into object. A misspelt name is therefore only caught by the COM
        /// object, never by the compiler.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName);
        /// <summary>
        /// The value is marshalled as a VARIANT (UnmanagedType.Struct on object), so its runtime
        /// type decides the VARIANT type the COM side receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([In, MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In, MarshalAs(UnmanagedType.Struct)] object pvValue);
        /// <summary>
        /// Add and Remove take the child as an ICADdyChild interface. The class itself implements
        /// both ICADdyChild and ICADdyParent, so one instance can sit on either side of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        /// <summary>
        /// Passes the caller's ICADdyScanTreeEventSink to the COM object for the walk.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([In, MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);
        /// <summary>
        /// Takes no sink, unlike ScanTree. The class also lists _ICADdyScanTreeEvents as a source
        /// interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        /// <summary>
        /// Same as ScanTree but also takes a CADdyClass to filter by. ScanTreeKindOfCP below takes
        /// only the class.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([In, MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([In, MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);
        /// <summary>
        /// The three dynamic-mode calls share the names of the OnInitDynamic, OnExitDynamic and
        /// OnAbortDynamic events declared below.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        /// <summary>
        /// Takes a CADdy2DTransform. The same type is the argument of FireOn2DModify and the
        /// On2DModify event.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        /// <summary>
        /// XXX takes the same transform type as Modify. YYY returns an ICADdyOp2DElement, and ZZZ
        /// takes no arguments and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOp2DElement YYY();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();
        /// <summary>
        /// Split takes a position and returns another curve as an ICADdyOpCurve. Trim below takes
        /// two positions and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOpCurve Split([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Trim([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition1, [In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition2);
        /// <summary>
        /// Distance to another curve is returned as a plain double, with the other curve passed as
        /// an ICADdyOpCurve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Distance([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pIOpCurve);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DPosition get_ClosestToPosition([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        /// <summary>
        /// get_CountIntersections and get_IthIntersection both take the same other curve. The index
        /// iIdx selects one intersection, and each is reported as a double rather than as a
        /// position object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_CountIntersections([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IthIntersection([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In] int iIdx);
        /// <summary>
        /// Tangent and normal come back as unit vectors, while curvature below comes back as a
        /// general CADdy2DVector. All three take the same dRatio parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DUnitVector get_TangentAtRatio([In] double dRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DUnitVector get_NormalAtRatio([In] double dRatio);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DVector get_CurvatureAtRatio([In] double dRatio);
        /// <summary>
        /// Converts a position into the ratio that the AtRatio and length members take. For
        /// example, its result can serve as dRatioStart in get_LengthFromRatio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_RatioAtPosition([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        /// <summary>
        /// Takes two ratios and returns a length. get_LengthToRatio takes a start ratio and a
        /// length and returns a double, so the two members run in opposite directions.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_LengthFromRatio([In] double dRatioStart, [In] double dRatioEnd);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_LengthToRatio([In] double dRatioStart, [In] double dLength);
        /// <summary>
        /// Each AddUserAtt method takes a typed attribute definition plus a value (string, double
        /// or file name) and hands back the created instance through its out parameter. That
        /// instance is what RemoveUserAttribute accepts.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In, MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([In, MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        /// <summary>
        /// Removes by type and string value, whereas RemoveUserAttribute removes one instance
        /// passed in directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([In, MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In, MarshalAs(UnmanagedType.BStr)] string sValue);
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([In, MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);
        /// <summary>
        /// Reset and every Fire method carry the restricted flag, so only early-bound clients see
        /// them.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void Reset();
        /// <summary>
        /// The Fire methods line up by name with the events below; each one that takes an argument
        /// passes the related object or transform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnSplit([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnMerge([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnCopy([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnModify();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnDelete();
        /// <summary>
        /// Passes a CADdyAttributeEvent through the parameter named
        /// __MIDL__ICADdyAttributeOwner0000. The OnNotify event shares its name.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnNotify([In, MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnAddChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnRemoveChild([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnInitModify();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnExitModify();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnInitDynamic();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnExitDynamic();
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnAbortDynamic();
        /// <summary>
        /// The 2D and 3D variants differ only in the transform type they carry.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOn2DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOn3DModify([In, MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnAddToParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnRemoveFromParent([In, MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc((short) 1)]
        public virtual extern void FireOnModifyAppearance();
        /// <summary>
        /// Not restricted, unlike the Fire methods. It passes an event name as a BSTR and any
        /// payload as a raw IUnknown, so the receiver must query the payload for the interface it
        /// expects.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In, MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In, MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// The events are extern, so the runtime wires each subscription to the matching member of
        /// the source interfaces named on the class rather than to a managed delegate field.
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
        /// On2DModify and On3DModify match FireOn2DModify and FireOn3DModify, which carry a 2D or
        /// 3D transform respectively.
        /// </summary>
        public virtual extern event _ICADdyAttributeEvents_On2DModifyEventHandler On2DModify;
        public virtual extern event _ICADdyAttributeEvents_On3DModifyEventHandler On3DModify;
        public virtual extern event _ICADdyAttributeEvents_OnAddToParentEventHandler OnAddToParent;
        public virtual extern event _ICADdyAttributeEvents_OnRemoveFromParentEventHandler OnRemoveFromParent;
        public virtual extern event _ICADdyAttributeEvents_OnModifyAppearanceEventHandler OnModifyAppearance;
    }
}
