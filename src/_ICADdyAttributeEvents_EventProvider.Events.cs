/*
 * Implements each event of _ICADdyAttributeEvents_Event explicitly by handing the handler
 * unchanged to the class's matching add_ or remove_ method, so callers reach these events only
 * through that interface and all handler bookkeeping happens in those methods. The methods share
 * the field m_ConnectionPoint and the list m_aEventSinkHelpers, and each helper in that list
 * carries the cookie m_dwCookie. Finalize undoes all of it: it unadvises every helper's cookie,
 * releases the connection point and clears both fields. After that, a repeated call finds
 * m_ConnectionPoint null and does nothing.
 */
namespace CADDYMODELLib
{
    using System.Runtime.InteropServices;

    internal sealed partial class _ICADdyAttributeEvents_EventProvider
    {
        /// <summary>
        /// As an explicit implementation, this event can be reached only through a reference typed
        /// as _ICADdyAttributeEvents_Event. The same forwarding pattern holds for all eighteen
        /// events in this file, so a change to how handlers are stored belongs in the add_ and
        /// remove_ methods, not here.
        /// </summary>
        event _ICADdyAttributeEvents_OnSplitEventHandler _ICADdyAttributeEvents_Event.OnSplit
        {
            add { add_OnSplit(value); }
            remove { remove_OnSplit(value); }
        }

        event _ICADdyAttributeEvents_OnMergeEventHandler _ICADdyAttributeEvents_Event.OnMerge
        {
            add { add_OnMerge(value); }
            remove { remove_OnMerge(value); }
        }

        event _ICADdyAttributeEvents_OnCopyEventHandler _ICADdyAttributeEvents_Event.OnCopy
        {
            add { add_OnCopy(value); }
            remove { remove_OnCopy(value); }
        }

        event _ICADdyAttributeEvents_OnModifyEventHandler _ICADdyAttributeEvents_Event.OnModify
        {
            add { add_OnModify(value); }
            remove { remove_OnModify(value); }
        }

        event _ICADdyAttributeEvents_OnDeleteEventHandler _ICADdyAttributeEvents_Event.OnDelete
        {
            add { add_OnDelete(value); }
            remove { remove_OnDelete(value); }
        }

        event _ICADdyAttributeEvents_OnNotifyEventHandler _ICADdyAttributeEvents_Event.OnNotify
        {
            add { add_OnNotify(value); }
            remove { remove_OnNotify(value); }
        }

        event _ICADdyAttributeEvents_OnAddChildEventHandler _ICADdyAttributeEvents_Event.OnAddChild
        {
            add { add_OnAddChild(value); }
            remove { remove_OnAddChild(value); }
        }

        event _ICADdyAttributeEvents_OnRemoveChildEventHandler _ICADdyAttributeEvents_Event.OnRemoveChild
        {
            add { add_OnRemoveChild(value); }
            remove { remove_OnRemoveChild(value); }
        }

        event _ICADdyAttributeEvents_OnInitModifyEventHandler _ICADdyAttributeEvents_Event.OnInitModify
        {
            add { add_OnInitModify(value); }
            remove { remove_OnInitModify(value); }
        }

        event _ICADdyAttributeEvents_OnExitModifyEventHandler _ICADdyAttributeEvents_Event.OnExitModify
        {
            add { add_OnExitModify(value); }
            remove { remove_OnExitModify(value); }
        }

        event _ICADdyAttributeEvents_OnInitDynamicEventHandler _ICADdyAttributeEvents_Event.OnInitDynamic
        {
            add { add_OnInitDynamic(value); }
            remove { remove_OnInitDynamic(value); }
        }

        event _ICADdyAttributeEvents_OnExitDynamicEventHandler _ICADdyAttributeEvents_Event.OnExitDynamic
        {
            add { add_OnExitDynamic(value); }
            remove { remove_OnExitDynamic(value); }
        }

        event _ICADdyAttributeEvents_OnAbortDynamicEventHandler _ICADdyAttributeEvents_Event.OnAbortDynamic
        {
            add { add_OnAbortDynamic(value); }
            remove { remove_OnAbortDynamic(value); }
        }

        event _ICADdyAttributeEvents_On2DModifyEventHandler _ICADdyAttributeEvents_Event.On2DModify
        {
            add { add_On2DModify(value); }
            remove { remove_On2DModify(value); }
        }

        event _ICADdyAttributeEvents_On3DModifyEventHandler _ICADdyAttributeEvents_Event.On3DModify
        {
            add { add_On3DModify(value); }
            remove { remove_On3DModify(value); }
        }

        event _ICADdyAttributeEvents_OnAddToParentEventHandler _ICADdyAttributeEvents_Event.OnAddToParent
        {
            add { add_OnAddToParent(value); }
            remove { remove_OnAddToParent(value); }
        }

        event _ICADdyAttributeEvents_OnRemoveFromParentEventHandler _ICADdyAttributeEvents_Event.OnRemoveFromParent
        {
            add { add_OnRemoveFromParent(value); }
            remove { remove_OnRemoveFromParent(value); }
        }

        event _ICADdyAttributeEvents_OnModifyAppearanceEventHandler _ICADdyAttributeEvents_Event.OnModifyAppearance
        {
            add { add_OnModifyAppearance(value); }
            remove { remove_OnModifyAppearance(value); }
        }

        /// <summary>
        /// Run by Dispose: unadvises every helper in the list, releases the connection point and
        /// drops both, under the lock that the add_ and remove_ methods take.
        /// </summary>
        public void Finalize()
        {
            // Holding the lock keeps the helper list and the connection point from changing while
            // they are walked and released below.
            lock (this)
            {
                // Both fields are cleared together inside this branch, so the null check alone
                // makes a second call a no-op and keeps the list from being read after it was
                // dropped.
                if (m_ConnectionPoint != null)
                {
                    foreach (_ICADdyAttributeEvents_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        // The cookie passed here must be the one this connection point returned
                        // when the helper was advised. The unadvise has to come before the release
                        // below, because a runtime callable wrapper whose references were released
                        // can no longer be called.
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    // The wrapper's reference to the COM object is dropped now rather than
                    // whenever the garbage collector reaches the wrapper. Nulling the field next
                    // keeps later code from calling through the released wrapper.
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    // The helpers are not removed one by one. Dropping the whole list after every
                    // cookie has been unadvised leaves them free to be collected.
                    m_aEventSinkHelpers = null;
                }
            }
        }
    }
}
