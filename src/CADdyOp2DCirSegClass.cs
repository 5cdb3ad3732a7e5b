#pragma warning disable 1591

namespace CADDYMODELLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// FCanCreate lets callers create an instance with new; the runtime then activates the COM
    /// class by its GUID and reaches each listed interface through QueryInterface.
    /// ClassInterfaceType.None adds no extra class interface, so COM clients see only the declared
    /// interfaces. The ComSourceInterfaces string separates the two event interface names with a
    /// null character and ends with two of them.
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("54D2FA6E-2BE6-11D4-AC8F-00105A4925FC")]
    [ComSourceInterfaces("CADDYMODELLib._ICADdyAttributeEvents\0CADDYMODELLib._ICADdyScanTreeEvents\0\0")]
    public class CADdyOp2DCirSegClass : ICADdyOp2DCirSeg, CADdyOp2DCirSeg, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        
        /// <summary>
        /// The property value arrives as a VARIANT and is converted to the matching .NET type, so
        /// callers must cast it; for example VT_R8 becomes a double and VT_BSTR a string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object get_Value([MarshalAs(UnmanagedType.BStr)] [In()] string sPropertyName);
        
        /// <summary>
        /// pvValue is converted to a VARIANT by its runtime type, so passing an int sends VT_I4
        /// rather than VT_R8; the boxed type chosen decides what the COM object receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void set_Value([MarshalAs(UnmanagedType.BStr)] [In()] string sPropertyName, [MarshalAs(UnmanagedType.Struct)] [In()] object pvValue);
        
        /// <summary>
        /// Add and Remove hand over the child as an ICADdyChild pointer with no duplicate or
        /// membership check here, so adding a child twice or removing an absent one is decided by
        /// the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);
        
        /// <summary>
        /// ScanTree and ScanTreeKindOf take a sink for callbacks, the CP forms take none, and both
        /// KindOf forms add a CADdyClass argument.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyScanTreeEventSink pIScanTreeEventSink);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyScanTreeEventSink pIScanTreeEventSink, [MarshalAs(UnmanagedType.Interface)] [In()] CADdyClass pIClass);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([MarshalAs(UnmanagedType.Interface)] [In()] CADdyClass pIClass);
        
        /// <summary>
        /// The dynamic-mode and modify-mode calls keep no state in this wrapper, so any required
        /// pairing of an Init call with its Exit or Abort call is enforced, if at all, by the COM
        /// object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();
        
        /// <summary>
        /// The transform passes straight through as an interface pointer; a null argument reaches
        /// the COM side as a null pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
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
        /// Split returns the other resulting piece as an ICADdyOpCurve, while Trim takes two
        /// positions and returns nothing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyOpCurve Split([MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Trim([MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition1, [MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition2);
        
        /// <summary>
        /// The get_ methods are parameterised property getters written as plain methods, because C#
        /// cannot declare properties that take arguments; this one measures against another curve
        /// and returns a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_Distance([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyOpCurve pIOpCurve);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DPosition get_ClosestToPosition([MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        
        /// <summary>
        /// get_CountIntersections gives an int count for another curve, and get_IthIntersection
        /// takes that same curve plus an int index and returns one double per call, so reading
        /// every intersection takes one call per index.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern int get_CountIntersections([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyOpCurve pOther);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_IthIntersection([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyOpCurve pOther, [In()] int iIdx);
        
        /// <summary>
        /// Tangent, normal and curvature are sampled at a double ratio; tangent and normal come
        /// back as unit vectors, curvature as a plain vector.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DUnitVector get_TangentAtRatio([In()] double dRatio);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DUnitVector get_NormalAtRatio([In()] double dRatio);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern CADDYDATATYPESLib.CADdy2DVector get_CurvatureAtRatio([In()] double dRatio);
        
        /// <summary>
        /// Maps a position to a double ratio, the same kind of value the three sampling getters
        /// above accept.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_RatioAtPosition([MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);
        
        /// <summary>
        /// Returns a double for the stretch between two ratios on the curve.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_LengthFromRatio([In()] double dRatioStart, [In()] double dRatioEnd);
        
        /// <summary>
        /// Goes the other way from get_LengthFromRatio: given a start ratio and a length it returns
        /// a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern double get_LengthToRatio([In()] double dRatioStart, [In()] double dLength);
        
        /// <summary>
        /// Each AddUserAtt method hands back the new attribute instance through an out parameter
        /// instead of the return value; a failing HRESULT surfaces as a COMException, and then the
        /// caller's variable is not assigned.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([MarshalAs(UnmanagedType.Interface)] [In()] CADdyUserAttTypeString pIUserAttTypeString, [MarshalAs(UnmanagedType.BStr)] [In()] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([MarshalAs(UnmanagedType.Interface)] [In()] CADdyUserAttTypeReal pIUserAttTypeReal, [In()] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([MarshalAs(UnmanagedType.Interface)] [In()] CADdyUserAttTypeFile pIUserAttTypeFile, [MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);
        
        /// <summary>
        /// Picks attributes by type plus string value, whereas RemoveUserAttribute takes the
        /// instance itself.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyUserAttType pIUserAttType, [MarshalAs(UnmanagedType.BStr)] [In()] string sValue);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyOpUserAttInst pIOpUserAttInst);
        
        /// <summary>
        /// FRestricted hides Reset and the Fire methods below from scripting and macro clients, but
        /// .NET callers can still invoke them directly.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void Reset();
        
        /// <summary>
        /// Takes the object produced by the split as an ICADdyObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnSplit([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnMerge([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyObject pIMergedObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnCopy([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyObject pINewObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnDelete();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnNotify([MarshalAs(UnmanagedType.Interface)] [In()] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddChild([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveChild([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitModify();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnInitDynamic();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnExitDynamic();
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAbortDynamic();
        
        /// <summary>
        /// FireOn2DModify and FireOn3DModify differ only in carrying a 2D or a 3D transform.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn2DModify([MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOn3DModify([MarshalAs(UnmanagedType.Interface)] [In()] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnAddToParent([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnRemoveFromParent([MarshalAs(UnmanagedType.Interface)] [In()] ICADdyObject pIObject);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void FireOnModifyAppearance();
        
        /// <summary>
        /// pData crosses as a raw IUnknown, so any COM-visible object can travel with the event
        /// name string.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([MarshalAs(UnmanagedType.BStr)] [In()] string bstrEventName, [MarshalAs(UnmanagedType.IUnknown)] [In()] object pData);
        
        [MethodImpl(MethodImplOptions.InternalCall)]
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);
        
        /// <summary>
        /// The duplicate comes back typed as ICADdyObject, so callers must cast it to reach curve
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();
        
        /// <summary>
        /// Acts on the COM object only; the managed wrapper and its reference stay alive until
        /// released, for example with Marshal.ReleaseComObject.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// Each event is extern: adding a handler makes the runtime connect a sink to the COM
        /// object's connection point for the event interface, and removing the last handler
        /// disconnects it.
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
#pragma warning restore 1591
