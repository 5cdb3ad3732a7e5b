/*
 * Connects a model element's attribute events to .NET handlers. The element raises them through
 * the dispatch-only source interface _ICADdyAttributeEvents. _ICADdyAttributeEvents_SinkHelper
 * implements that interface and forwards each call to the delegate field of the same name, doing
 * nothing when that field is null. _ICADdyAttributeEvents_Event offers the same eighteen
 * notifications as .NET events, and its ComEventInterface attribute names the provider type that
 * implements adding and removing handlers; the example program reads that attribute by reflection
 * and creates the provider itself. Each handler type repeats one source method's parameters, so
 * arguments pass through unchanged.
 */
namespace CADDYMODELLib {
    using System.Runtime.InteropServices;


    /// <summary>
    /// Source interface of the attribute events: the element calls these on every sink advised on
    /// its connection point, one method for each FireOn* member of ICADdyAttributeOwner.
    /// </summary>
    [ComImport]
    [Guid("44D5CA02-2BF6-11D4-AC8F-00105A4925FC")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface _ICADdyAttributeEvents {
        /// <summary>
        /// Because the interface is dispatch-only, calls arrive through IDispatch by DispId, not by
        /// slot order. Each DispId must therefore equal the number the event source uses; swapping
        /// two, say 1 and 2, would deliver merge notifications to the split handlers.
        /// </summary>
        [DispId(1)]
        void OnSplit([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        [DispId(2)]
        void OnMerge([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);

        [DispId(3)]
        void OnCopy([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

        [DispId(4)]
        void OnModify();

        [DispId(5)]
        void OnDelete();

        /// <summary>
        /// The generated parameter name is kept as it is. The argument is a CADdyAttributeEvent,
        /// which has no members, so handlers can only hold it or pass it on.
        /// </summary>
        [DispId(6)]
        void OnNotify([In][MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

        [DispId(7)]
        void OnAddChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [DispId(8)]
        void OnRemoveChild([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [DispId(9)]
        void OnInitModify();

        [DispId(10)]
        void OnExitModify();

        [DispId(11)]
        void OnInitDynamic();

        [DispId(12)]
        void OnExitDynamic();

        [DispId(13)]
        void OnAbortDynamic();

        /// <summary>
        /// The example handler reads DX and DY from this transform and prints them.
        /// </summary>
        [DispId(14)]
        void On2DModify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

        [DispId(15)]
        void On3DModify([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

        [DispId(16)]
        void OnAddToParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        [DispId(17)]
        void OnRemoveFromParent([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

        /// <summary>
        /// DispIds run from 1 to 18 without a gap, one for each FireOn* member of
        /// ICADdyAttributeOwner.
        /// </summary>
        [DispId(18)]
        void OnModifyAppearance();
    }

    /// <summary>
    /// ComVisible(false) keeps these handler types out of what COM sees, since only .NET code uses
    /// them. Each one repeats the parameter list and marshalling of the source method it serves, so
    /// the sink can forward arguments without conversion.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnSplitEventHandler([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnMergeEventHandler([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIMergedObject);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnCopyEventHandler([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pINewObject);

    /// <summary>
    /// Handler types for events without arguments, like this one, take nothing; the example
    /// attaches a lambda with no parameters to OnModify.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnModifyEventHandler();

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnDeleteEventHandler();

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnNotifyEventHandler([In][MarshalAs(UnmanagedType.Interface)] CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnAddChildEventHandler([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnRemoveChildEventHandler([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnInitModifyEventHandler();

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnExitModifyEventHandler();

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnInitDynamicEventHandler();

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnExitDynamicEventHandler();

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnAbortDynamicEventHandler();

    /// <summary>
    /// The example attaches a lambda that takes the transform and prints its shift.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_On2DModifyEventHandler([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy2DTransform pI2DTransform);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_On3DModifyEventHandler([In][MarshalAs(UnmanagedType.Interface)] CADDYDATATYPESLib.CADdy3DTransform pI3DTransform);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnAddToParentEventHandler([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnRemoveFromParentEventHandler([In][MarshalAs(UnmanagedType.Interface)] ICADdyObject pIObject);

    [ComVisible(false)]
    public delegate void _ICADdyAttributeEvents_OnModifyAppearanceEventHandler();

    /// <summary>
    /// The events of _ICADdyAttributeEvents; the runtime serves them through the provider named here.
    /// </summary>
    [ComEventInterface(typeof(_ICADdyAttributeEvents), typeof(_ICADdyAttributeEvents_EventProvider))]
    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface _ICADdyAttributeEvents_Event {
        /// <summary>
        /// Each event uses the handler type of the same name. Adding and removing handlers is
        /// implemented by the provider named in the ComEventInterface attribute, not by the
        /// element.
        /// </summary>
        event _ICADdyAttributeEvents_OnSplitEventHandler OnSplit;

        event _ICADdyAttributeEvents_OnMergeEventHandler OnMerge;

        event _ICADdyAttributeEvents_OnCopyEventHandler OnCopy;

        event _ICADdyAttributeEvents_OnModifyEventHandler OnModify;

        event _ICADdyAttributeEvents_OnDeleteEventHandler OnDelete;

        event _ICADdyAttributeEvents_OnNotifyEventHandler OnNotify;

        event _ICADdyAttributeEvents_OnAddChildEventHandler OnAddChild;

        event _ICADdyAttributeEvents_OnRemoveChildEventHandler OnRemoveChild;

        event _ICADdyAttributeEvents_OnInitModifyEventHandler OnInitModify;

        event _ICADdyAttributeEvents_OnExitModifyEventHandler OnExitModify;

        event _ICADdyAttributeEvents_OnInitDynamicEventHandler OnInitDynamic;

        event _ICADdyAttributeEvents_OnExitDynamicEventHandler OnExitDynamic;

        event _ICADdyAttributeEvents_OnAbortDynamicEventHandler OnAbortDynamic;

        event _ICADdyAttributeEvents_On2DModifyEventHandler On2DModify;

        event _ICADdyAttributeEvents_On3DModifyEventHandler On3DModify;

        event _ICADdyAttributeEvents_OnAddToParentEventHandler OnAddToParent;

        event _ICADdyAttributeEvents_OnRemoveFromParentEventHandler OnRemoveFromParent;

        event _ICADdyAttributeEvents_OnModifyAppearanceEventHandler OnModifyAppearance;
    }

    /// <summary>
    /// One sink a subscription: the provider advises it with the cookie kept in m_dwCookie and fills
    /// one delegate, which the matching method calls.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class _ICADdyAttributeEvents_SinkHelper : _ICADdyAttributeEvents {
        /// <summary>
        /// Holds the connection-point cookie for this sink. It is public so that the code that
        /// advises the sink can store the value here and later pass the same number to Unadvise,
        /// which identifies the sink by it.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// There is one delegate per event, and each stays null until a handler is stored. A field
        /// left null makes the matching method below return without doing anything.
        /// </summary>
        public _ICADdyAttributeEvents_OnSplitEventHandler m_OnSplitDelegate;
        public _ICADdyAttributeEvents_OnMergeEventHandler m_OnMergeDelegate;
        public _ICADdyAttributeEvents_OnCopyEventHandler m_OnCopyDelegate;
        public _ICADdyAttributeEvents_OnModifyEventHandler m_OnModifyDelegate;
        public _ICADdyAttributeEvents_OnDeleteEventHandler m_OnDeleteDelegate;
        public _ICADdyAttributeEvents_OnNotifyEventHandler m_OnNotifyDelegate;
        public _ICADdyAttributeEvents_OnAddChildEventHandler m_OnAddChildDelegate;
        public _ICADdyAttributeEvents_OnRemoveChildEventHandler m_OnRemoveChildDelegate;
        public _ICADdyAttributeEvents_OnInitModifyEventHandler m_OnInitModifyDelegate;
        public _ICADdyAttributeEvents_OnExitModifyEventHandler m_OnExitModifyDelegate;
        public _ICADdyAttributeEvents_OnInitDynamicEventHandler m_OnInitDynamicDelegate;
        public _ICADdyAttributeEvents_OnExitDynamicEventHandler m_OnExitDynamicDelegate;
        public _ICADdyAttributeEvents_OnAbortDynamicEventHandler m_OnAbortDynamicDelegate;
        public _ICADdyAttributeEvents_On2DModifyEventHandler m_On2DModifyDelegate;
        public _ICADdyAttributeEvents_On3DModifyEventHandler m_On3DModifyDelegate;
        public _ICADdyAttributeEvents_OnAddToParentEventHandler m_OnAddToParentDelegate;
        public _ICADdyAttributeEvents_OnRemoveFromParentEventHandler m_OnRemoveFromParentDelegate;
        public _ICADdyAttributeEvents_OnModifyAppearanceEventHandler m_OnModifyAppearanceDelegate;

        /// <summary>
        /// Every method below follows one pattern: it checks the delegate field and invokes it only
        /// when it is non-null. An event with no handler is therefore accepted and dropped instead
        /// of raising a NullReferenceException back into the element that fired it.
        /// </summary>
        public void OnSplit(ICADdyObject pINewObject) {
            if (m_OnSplitDelegate != null) {
                m_OnSplitDelegate(pINewObject);
            }
        }

        public void OnMerge(ICADdyObject pIMergedObject) {
            if (m_OnMergeDelegate != null) {
                m_OnMergeDelegate(pIMergedObject);
            }
        }

        public void OnCopy(ICADdyObject pINewObject) {
            if (m_OnCopyDelegate != null) {
                m_OnCopyDelegate(pINewObject);
            }
        }

        /// <summary>
        /// No arguments are forwarded; the call reaches handlers only through m_OnModifyDelegate.
        /// </summary>
        public void OnModify() {
            if (m_OnModifyDelegate != null) {
                m_OnModifyDelegate();
            }
        }

        public void OnDelete() {
            if (m_OnDeleteDelegate != null) {
                m_OnDeleteDelegate();
            }
        }

        /// <summary>
        /// Passes the CADdyAttributeEvent through unchanged, under its generated parameter name.
        /// </summary>
        public void OnNotify(CADdyAttributeEvent __MIDL__ICADdyAttributeOwner0000) {
            if (m_OnNotifyDelegate != null) {
                m_OnNotifyDelegate(__MIDL__ICADdyAttributeOwner0000);
            }
        }

        public void OnAddChild(ICADdyObject pIObject) {
            if (m_OnAddChildDelegate != null) {
                m_OnAddChildDelegate(pIObject);
            }
        }

        public void OnRemoveChild(ICADdyObject pIObject) {
            if (m_OnRemoveChildDelegate != null) {
                m_OnRemoveChildDelegate(pIObject);
            }
        }

        public void OnInitModify() {
            if (m_OnInitModifyDelegate != null) {
                m_OnInitModifyDelegate();
            }
        }

        public void OnExitModify() {
            if (m_OnExitModifyDelegate != null) {
                m_OnExitModifyDelegate();
            }
        }

        public void OnInitDynamic() {
            if (m_OnInitDynamicDelegate != null) {
                m_OnInitDynamicDelegate();
            }
        }

        public void OnExitDynamic() {
            if (m_OnExitDynamicDelegate != null) {
                m_OnExitDynamicDelegate();
            }
        }

        public void OnAbortDynamic() {
            if (m_OnAbortDynamicDelegate != null) {
                m_OnAbortDynamicDelegate();
            }
        }

        /// <summary>
        /// Hands the transform parameter straight to the delegate, so handlers see the DX and DY of
        /// this call.
        /// </summary>
        public void On2DModify(CADDYDATATYPESLib.CADdy2DTransform pI2DTransform) {
            if (m_On2DModifyDelegate != null) {
                m_On2DModifyDelegate(pI2DTransform);
            }
        }

        public void On3DModify(CADDYDATATYPESLib.CADdy3DTransform pI3DTransform) {
            if (m_On3DModifyDelegate != null) {
                m_On3DModifyDelegate(pI3DTransform);
            }
        }

        public void OnAddToParent(ICADdyObject pIObject) {
            if (m_OnAddToParentDelegate != null) {
                m_OnAddToParentDelegate(pIObject);
            }
        }

        public void OnRemoveFromParent(ICADdyObject pIObject) {
            if (m_OnRemoveFromParentDelegate != null) {
                m_OnRemoveFromParentDelegate(pIObject);
            }
        }

        /// <summary>
        /// This is the last of the eighteen forwarders. A method added to _ICADdyAttributeEvents
        /// needs a matching method here, along with a delegate field and a handler type, or this
        /// class no longer implements the interface and the build fails.
        /// </summary>
        public void OnModifyAppearance() {
            if (m_OnModifyAppearanceDelegate != null) {
                m_OnModifyAppearanceDelegate();
            }
        }
    }
}
