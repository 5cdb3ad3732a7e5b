/*
 * Wraps a COM class so .NET code can create the native object and call it through the many COM
 * interfaces it lists. Every method is an extern stub, and the runtime forwards each call to the
 * native object. Strings are marshaled as BSTRs, objects as VARIANTs, and arguments marked
 * Interface as COM interface pointers. The class also exposes the native object's event source
 * interfaces as .NET events, so callers can both drive the object and be called back by it. All
 * state lives in the native object, and the wrapper declares no fields.
 */
namespace CADDYMODELLib {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;


    /// <summary>
    /// ComImport with the Guid makes `new CADdyOp2DAxisClass()` create the native object under that
    /// class id, and FCanCreate marks the class as creatable in the type library.
    /// ClassInterfaceType.None means no class interface is generated, so members are reached
    /// through the listed interfaces. The ComSourceInterfaces string names two event source
    /// interfaces, each followed by a null character, with an extra null closing the list. Dropping
    /// a separator would break event hookup.
    /// </summary>
    [ComImport]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("6257EFA1-980C-11D7-99D1-00105A492792")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ComSourceInterfaces("CADDYMODELLib._ICADdyAttributeEvents\0CADDYMODELLib._ICADdyScanTreeEvents\0\0")]
    public class CADdyOp2DAxisClass : ICADdyOp2DAxis, CADdyOp2DAxis, _ICADdyAttributeEvents_Event, CADDYCOMPONENTLib.ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event {
        /// <summary>
        /// Restricted in the type library, so scripting clients do not see it. The native object
        /// writes the result through the out parameter, and ComAliasName records that the library
        /// typed it as ULONG_PTR.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);

        /// <summary>
        /// Returns the copy as the general ICADdyObject interface. Casting it to a more specific
        /// interface performs a QueryInterface on the native object, and a failed QueryInterface
        /// throws InvalidCastException.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ICADdyObject Copy();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Delete();

        /// <summary>
        /// Together with set_Value this forms a Value property keyed by a property name string. The
        /// result comes back as a VARIANT and is converted to a .NET object; for example, an empty
        /// variant becomes null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern object get_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName);

        /// <summary>
        /// The .NET type of pvValue decides the variant type that is sent. For example, a double
        /// becomes VT_R8 and a string becomes a BSTR variant.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern void set_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In][MarshalAs(UnmanagedType.Struct)] object pvValue);

        /// <summary>
        /// Add and Remove take the child as ICADdyChild. This class implements both ICADdyChild and
        /// ICADdyParent, so one instance can be passed to another instance's Add.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);

        /// <summary>
        /// The sink is an interface pointer that the native side calls back into. The variants
        /// ending in CP take no sink, while the class separately lists _ICADdyScanTreeEvents as an
        /// event source.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTree([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeCP();

        /// <summary>
        /// The KindOf variants add a CADdyClass argument to the plain scan signatures.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOf([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ScanTreeKindOfCP([In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

        /// <summary>
        /// InitDynamicMode, ExitDynamicMode and AbortDynamicMode share their names with the
        /// OnInitDynamic, OnExitDynamic and OnAbortDynamic events below. InitModifyMode and
        /// ExitModifyMode likewise match OnInitModify and OnExitModify.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitDynamicMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitDynamicMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AbortDynamicMode();

        /// <summary>
        /// The transform arrives as a CADdy2DTransform interface pointer from the data types
        /// library, which is the same type FireOn2DModify takes.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Modify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        /// <summary>
        /// Has the same parameter list as Modify: one CADdy2DTransform passed as an interface
        /// pointer.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void XXX([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        /// <summary>
        /// Returns an ICADdyOp2DElement, which is an interface this class itself implements.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICADdyOp2DElement YYY();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ZZZ();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void InitModifyMode();

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void ExitModifyMode();

        /// <summary>
        /// Returns the result as ICADdyOpCurve. Because no PreserveSig is set, a failing HRESULT
        /// from the native call surfaces as a .NET exception rather than a return code.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern ICADdyOpCurve Split([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Trim([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition1, [In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition2);

        /// <summary>
        /// Takes another ICADdyOpCurve, and since this class implements that interface, another
        /// instance of this class can be passed directly. The double comes back as the call's
        /// return value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_Distance([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pIOpCurve);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern CADDYDATATYPESLib.CADdy2DPosition get_ClosestToPosition([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

        /// <summary>
        /// get_CountIntersections and get_IthIntersection take the same other-curve argument. A
        /// caller can therefore read the count and then pass an int index to get_IthIntersection,
        /// with the valid index range decided by the native object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern int get_CountIntersections([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_IthIntersection([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In] int iIdx);

        /// <summary>
        /// The tangent, normal and curvature getters each take one double ratio. Tangent and normal
        /// return CADdy2DUnitVector interfaces, while curvature returns a plain CADdy2DVector.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern CADDYDATATYPESLib.CADdy2DUnitVector get_TangentAtRatio([In] double dRatio);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern CADDYDATATYPESLib.CADdy2DUnitVector get_NormalAtRatio([In] double dRatio);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern CADDYDATATYPESLib.CADdy2DVector get_CurvatureAtRatio([In] double dRatio);

        /// <summary>
        /// Takes a position and returns a double, the same type the AtRatio getters above accept as
        /// their ratio.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_RatioAtPosition([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DPosition pI2DPosition);

        /// <summary>
        /// get_LengthFromRatio takes a start and an end ratio. get_LengthToRatio instead takes a
        /// start ratio and a length; both return a double.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_LengthFromRatio([In] double dRatioStart, [In] double dRatioEnd);

        [MethodImpl(MethodImplOptions.InternalCall)]
        [SpecialName]
        public virtual extern double get_LengthToRatio([In] double dRatioStart, [In] double dLength);

        /// <summary>
        /// Each AddUserAtt method takes an attribute type object plus a value of matching kind: a
        /// BSTR, a double or a CADdyFileName. The created instance is handed back through an out
        /// parameter, so the method itself returns void.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttString([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttReal([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void AddUserAttFile([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);

        /// <summary>
        /// One removal path matches by attribute type and string value. The other takes an instance
        /// such as the one returned through an AddUserAtt out parameter.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttributeByValue([In][MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In][MarshalAs(UnmanagedType.BStr)] string sValue);

        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void RemoveUserAttribute([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);

        /// <summary>
        /// Restricted like GetWrapped and the FireOn methods, so it is hidden from scripting
        /// clients.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Reset();

        /// <summary>
        /// Each of the eighteen restricted FireOn methods has an event of matching name among the
        /// eighteen events at the end of the class.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnSplit([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnMerge([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnCopy([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnModify();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnDelete();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnNotify([In][MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnAddChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnRemoveChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnInitModify();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnExitModify();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnInitDynamic();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnExitDynamic();

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnAbortDynamic();

        /// <summary>
        /// The 2D and 3D variants differ only in the transform type they take: CADdy2DTransform
        /// versus CADdy3DTransform.
        /// </summary>
        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOn2DModify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOn3DModify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnAddToParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnRemoveFromParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [TypeLibFunc(TypeLibFuncFlags.FRestricted)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void FireOnModifyAppearance();

        /// <summary>
        /// Sends a named event with a payload passed as a bare IUnknown. Any COM object, or a .NET
        /// object exposed through a COM-callable wrapper, can serve as the data.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Notify([In][MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In][MarshalAs(UnmanagedType.IUnknown)] object pData);

        /// <summary>
        /// Adding or removing a handler goes through the runtime, which connects the delegate to
        /// the native object's connection point for _ICADdyAttributeEvents. Handlers run when the
        /// native object raises the matching event, and removing the last handler disconnects.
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
