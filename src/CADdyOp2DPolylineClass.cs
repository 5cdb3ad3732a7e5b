/*
 * Declares a runtime-callable wrapper for a COM 2D polyline object. Every method and event is
 * extern, so the CLR forwards each call through the COM interface that declares it, and a failing
 * HRESULT comes back as an exception rather than a return code. No state is kept on the managed
 * side: positions, modes, children and user attributes all live in the COM object. Geometry
 * queries, editing, tree scans and attribute handling all act on that one object, and the events
 * at the end are wired to the COM source interfaces listed in ComSourceInterfaces.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using CADDYCOMPONENTLib;
using CADDYDATATYPESLib;

namespace CADDYMODELLib
{
	/// <summary>
	/// ComImport with this Guid makes `new CADdyOp2DPolylineClass()` create the COM object by that
	/// CLSID, and FCanCreate marks it as creatable. ClassInterfaceType.None means no class
	/// interface is generated, so members are reached only through the interfaces listed on the
	/// class. The source interface string separates names with \0 and ends with a double \0.
	/// </summary>
	[ComImport]
	[Guid("DD3D6A3E-DBEC-11D4-909C-0060974B166B")]
	[TypeLibType(TypeLibTypeFlags.FCanCreate)]
	[ClassInterface(ClassInterfaceType.None)]
	[ComSourceInterfaces("CADDYMODELLib._ICADdyAttributeEvents\0CADDYMODELLib._ICADdyScanTreeEvents\0\0")]
	public class CADdyOp2DPolylineClass : ICADdyOp2DPolyline, CADdyOp2DPolyline, _ICADdyAttributeEvents_Event, ICADdyComponent, ICADdyObject, ICADdyChild, ICADdyParent, ICADdyOpObject, ICADdyOp2DElement, ICADdyOpCurve, ICADdyUserAttributes, ICADdyAttributeOwner, _ICADdyScanTreeEvents_Event
	{
		/// <summary>
		/// DispId 1 and 2 give AddPosition and RemovePosition fixed dispatch IDs for late-bound
		/// callers. lIndex is passed through unchecked, so its base and valid range are decided by
		/// the COM object.
		/// </summary>
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddPosition([In] int lIndex, [In][MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition);

		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemovePosition([In] int lIndex);

		/// <summary>
		/// TypeLibFunc(1) is the restricted flag, which hides the member from scripting and
		/// late-bound browsing; Reset and every FireOn method carry the same flag. ComAliasName
		/// records the type library's ULONG_PTR name for pObj.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void GetWrapped([ComAliasName("CADDYCOMPONENTLib.ULONG_PTR")] out uint pObj);

		/// <summary>
		/// The copy is typed only as ICADdyObject, so callers must cast it to reach polyline or
		/// curve members.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICADdyObject Copy();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Delete();

		/// <summary>
		/// get_Value and set_Value form an indexed property keyed by property name. The value
		/// crosses as a VARIANT (UnmanagedType.Struct), so its runtime type depends on which
		/// property is named.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Struct)]
		[SpecialName]
		public virtual extern object get_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName);

		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void set_Value([In][MarshalAs(UnmanagedType.BStr)] string sPropertyName, [In][MarshalAs(UnmanagedType.Struct)] object pvValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Add([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0000);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Remove([MarshalAs(UnmanagedType.Interface)] ICADdyChild __MIDL__ICADdyParent0001);

		/// <summary>
		/// ScanTree and ScanTreeKindOf take an explicit sink, and the KindOf forms also take a
		/// CADdyClass filter. The CP forms take no sink, while the class also lists
		/// _ICADdyScanTreeEvents as an event source.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScanTree([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScanTreeCP();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScanTreeKindOf([In][MarshalAs(UnmanagedType.Interface)] ICADdyScanTreeEventSink pIScanTreeEventSink, [In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ScanTreeKindOfCP([In][MarshalAs(UnmanagedType.Interface)] CADdyClass pIClass);

		/// <summary>
		/// Nothing on the managed side tracks which mode is active. Any required pairing of Init
		/// with Exit or Abort, here or for the modify mode below, is enforced by the COM object if
		/// at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void InitDynamicMode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void ExitDynamicMode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AbortDynamicMode();

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Modify([In][MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void XXX([In][MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);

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
		/// Split returns an ICADdyOpCurve rather than a polyline type, so callers that need
		/// polyline members must cast the result.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		public virtual extern ICADdyOpCurve Split([In][MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Trim([In][MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition1, [In][MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition2);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern CADdy2DPosition get_ClosestToPosition([In][MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition);

		/// <summary>
		/// The ratio getters take a plain double that is passed unchecked. Its valid range is
		/// defined by the COM object and not checked here.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern CADdy2DUnitVector get_TangentAtRatio([In] double dRatio);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern CADdy2DUnitVector get_NormalAtRatio([In] double dRatio);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		[SpecialName]
		public virtual extern CADdy2DVector get_CurvatureAtRatio([In] double dRatio);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_RatioAtPosition([In][MarshalAs(UnmanagedType.Interface)] CADdy2DPosition pI2DPosition);

		/// <summary>
		/// get_LengthFromRatio takes two ratios, and get_LengthToRatio takes a start ratio plus a
		/// length. Both return a double, and neither argument is validated before the call crosses
		/// to COM.
		/// </summary>
		[SpecialName]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern double get_LengthFromRatio([In] double dRatioStart, [In] double dRatioEnd);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_LengthToRatio([In] double dRatioStart, [In] double dLength);

		/// <summary>
		/// Each AddUserAtt method pairs a type object with a value and returns the created instance
		/// through its out parameter. That instance is what RemoveUserAttribute expects, whereas
		/// RemoveUserAttributeByValue takes a type and a string value instead.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddUserAttString([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeString pIUserAttTypeString, [In][MarshalAs(UnmanagedType.BStr)] string sValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstString ppIUserAttInstString);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddUserAttReal([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeReal pIUserAttTypeReal, [In] double dValue, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstReal ppIUserAttInstReal);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void AddUserAttFile([In][MarshalAs(UnmanagedType.Interface)] CADdyUserAttTypeFile pIUserAttTypeFile, [In][MarshalAs(UnmanagedType.Interface)] CADdyFileName pIFileName, [MarshalAs(UnmanagedType.Interface)] out CADdyOpUserAttInstFile ppIUserAttInstFile);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveUserAttributeByValue([In][MarshalAs(UnmanagedType.Interface)] ICADdyUserAttType pIUserAttType, [In][MarshalAs(UnmanagedType.BStr)] string sValue);

		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void RemoveUserAttribute([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpUserAttInst pIOpUserAttInst);

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Reset();

		/// <summary>
		/// The restricted FireOn methods mirror, name for name, the 18 events declared at the end
		/// of the class. Each one takes either the argument its event carries or nothing at all.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOnSplit([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOnMerge([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOnCopy([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOnModify();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOnDelete();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOnNotify([In][MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOnAddChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOnRemoveChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOnInitModify();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOnExitModify();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOnInitDynamic();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOnExitDynamic();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOnAbortDynamic();

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOn2DModify([In][MarshalAs(UnmanagedType.Interface)] CADdy2DTransform pI2DTransform);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOn3DModify([In][MarshalAs(UnmanagedType.Interface)] CADdy3DTransform pI3DTransform);

		[TypeLibFunc(1)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void FireOnAddToParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOnRemoveFromParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[TypeLibFunc(1)]
		public virtual extern void FireOnModifyAppearance();

		/// <summary>
		/// pData crosses as a raw IUnknown, so any object can be passed. What it must support
		/// depends on the COM side's handling of bstrEventName.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		public virtual extern void Notify([In][MarshalAs(UnmanagedType.BStr)] string bstrEventName, [In][MarshalAs(UnmanagedType.IUnknown)] object pData);

		/// <summary>
		/// Use get_CountIntersections with the same other curve to bound the index given to
		/// get_IthIntersection. For example, a count of 2 means two intersection entries can be
		/// requested. iIdx is passed unchecked, and whether it starts at 0 or 1 is decided by the
		/// COM object.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern int get_CountIntersections([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_IthIntersection([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pOther, [In] int iIdx);

		/// <summary>
		/// get_Distance takes any ICADdyOpCurve, not only a polyline, and returns a plain double.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[SpecialName]
		public virtual extern double get_Distance([In][MarshalAs(UnmanagedType.Interface)] ICADdyOpCurve pIOpCurve);

		/// <summary>
		/// These extern events are implemented by the runtime through _ICADdyAttributeEvents_Event.
		/// Adding the first handler advises a sink on the object's connection point, and removing
		/// the last one unadvises it.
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
