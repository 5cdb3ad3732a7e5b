/*
 * Connects .NET delegate subscriptions to a COM object's connection point for one outgoing event
 * interface. The constructor only stores the source object as an IConnectionPointContainer. Init
 * looks up the connection point lazily, the first time an add method runs. Every add method
 * creates a separate sink helper carrying one delegate, advises it, and records it with its cookie
 * in a shared list. Every remove method unadvises the first helper whose delegate of its own event
 * kind equals the argument; when the last helper goes, it releases the connection point and nulls
 * both fields, so a later add starts again through Init. All of these calls serialize on a monitor
 * taken on the provider instance.
 */
namespace CADDYMODELLib
{
    using System;
    using System.Collections;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    // Handles _ICADdyAttributeEvents's connection points for a CoClass
    internal sealed partial class _ICADdyAttributeEvents_EventProvider : _ICADdyAttributeEvents_Event, IDisposable
    {
        /// <summary>
        /// Source object seen through IConnectionPointContainer. It is set once by the constructor
        /// and read only by Init, so it stays usable across any number of release and re-lookup
        /// cycles of the connection point.
        /// </summary>
        private IConnectionPointContainer m_ConnectionPointContainer;
        /// <summary>
        /// Holds one sink helper per successful add call, in subscription order, possibly mixing
        /// event kinds. It is null before the first add and again after the last helper is removed;
        /// remove methods test for that null and then do nothing, while add methods rely on Init
        /// recreating it.
        /// </summary>
        private ArrayList m_aEventSinkHelpers;
        /// <summary>
        /// Connection point for the event interface. Null means never looked up or already
        /// released, and the add methods use that null as their cue to call Init; the remove
        /// methods set it to null together with the helper list.
        /// </summary>
        private IConnectionPoint m_ConnectionPoint;

        /// <summary>
        /// Looks up the connection point and starts an empty helper list. Only the add methods call
        /// it, while holding the monitor and only when m_ConnectionPoint is null, so it never
        /// replaces a live connection point or drops helpers that still hold cookies.
        /// </summary>
        void Init()
        {
            IConnectionPoint pCP = null;
            // Interface identifier of the outgoing event interface, built from its 16-byte form.
            // FindConnectionPoint matches on this value, so it must equal the identifier the
            // source object exposes for these events.
            Guid GUID = new Guid(new byte[] { 0x02, 0xCA, 0xD5, 0x44, 0xF6, 0x2B, 0xD4, 0x11, 0xAC, 0x8F, 0x00, 0x10, 0x5A, 0x49, 0x25, 0xFC });
            // Through the ComTypes interop interface a failing HRESULT surfaces as an exception,
            // thrown before either field is assigned, so both stay null and the next add call
            // retries the lookup.
            m_ConnectionPointContainer.FindConnectionPoint(ref GUID, out pCP);
            // Written under the caller's lock together with the list on the next line, so no other
            // add or remove call can see one field set and the other still null.
            m_ConnectionPoint = pCP;
            // A fresh list on every Init; after a full release the previous list was set to null,
            // so no helper or cookie carries over from an earlier connection.
            m_aEventSinkHelpers = new ArrayList();
        }

        /// <summary>
        /// Stores the source object without any COM call. The cast throws InvalidCastException when
        /// obj does not implement IConnectionPointContainer; a null obj passes the cast and fails
        /// only later, when the first add reaches Init.
        /// </summary>
        public _ICADdyAttributeEvents_EventProvider(Object obj)
        {
            m_ConnectionPointContainer = (IConnectionPointContainer)obj;
        }

        // BEGIN _ICADdyAttributeEvents_Event_Interface implementation 
        public void add_OnSplit(_ICADdyAttributeEvents_OnSplitEventHandler handler)
        {
            // Becomes true only once Monitor.Enter has actually acquired the lock, so the finally
            // block never exits a monitor this call does not hold.
            bool lockTaken = false;
            try
            {
                // Locks on the provider instance itself. Every add and remove method takes this
                // same monitor, which makes the lazy Init, the Advise call and the list update one
                // step as far as concurrent subscriptions and removals are concerned.
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null here means either nothing was ever added or the last helper was removed; in
                // both states the list is null too, and Init restores both fields.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                // Each subscription gets its own helper and its own advise, even when the same
                // handler is added twice; that handler then owns two helpers and two cookies and
                // needs two remove calls.
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Registers the helper as a sink on the connection point. The returned cookie is
                // the only handle Unadvise accepts later. If Advise throws, nothing has been added
                // to the list, so there is nothing to undo.
                m_ConnectionPoint.Advise(helper, out cookie);
                // Kept on the helper so the remove method can unadvise exactly this subscription
                // without a separate cookie table.
                helper.m_dwCookie = cookie;
                // Only this one delegate field is set. The remove methods for other events test
                // their own field for null and therefore pass over this helper.
                helper.m_OnSplitDelegate = handler;
                // Added last, after Advise succeeded and the cookie was stored, so every helper in
                // the list holds a cookie that Unadvise can use.
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                // Releases only a monitor this call acquired; an exception from Init or Advise
                // still propagates, after the lock is released.
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Cancels the first OnSplit subscription whose delegate equals handler. Trace with helpers
        /// [Split A, Merge B, Split A]: removing A matches index 0, unadvises that cookie, sees
        /// count 3 and stops, leaving [Merge B, Split A]. A handler that was never added, or a call
        /// before any add, changes nothing.
        /// </summary>
        public void remove_OnSplit(_ICADdyAttributeEvents_OnSplitEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Null before the first add and after a full release; skipping here avoids calling
                // Unadvise on m_ConnectionPoint, which is null in exactly those states.
                if (null != m_aEventSinkHelpers)
                {
                    // Captured before the loop and used both as the loop bound and for the release
                    // decision. It is the count before removal, so a value of 1 means the matched
                    // helper was the only one.
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        // The cast holds because the add methods put nothing but sink helpers into
                        // this list.
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // The null test skips helpers made for other events. Delegate equality
                        // compares target and method, so a newly built delegate for the same
                        // method on the same instance also matches.
                        if (null != helper.m_OnSplitDelegate && true == helper.m_OnSplitDelegate.Equals(handler))
                        {
                            // Removed before Unadvise, and the loop always breaks after a match,
                            // so the index shift from RemoveAt never disturbs iteration. If
                            // Unadvise throws, the helper is already out of the list.
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Stops the source from calling this helper, using the cookie that
                            // add_OnSplit stored.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Other helpers, of any event kind, still depend on the connection
                                // point, so it stays connected.
                                break;
                            }
                            // Reached only when the removed helper was the last one; drops the
                            // runtime callable wrapper's reference to the connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            // Both fields return to null, the state the add methods read as not
                            // connected; the next add calls Init and looks the connection point up
                            // again.
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnMerge handler by the same steps as add_OnSplit: connect lazily, advise a
        /// new helper, store the cookie and the OnMerge delegate, then record the helper.
        /// </summary>
        public void add_OnMerge(_ICADdyAttributeEvents_OnMergeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                // Checking the connection point rather than the list is enough, because the two
                // become null and non-null together under this lock.
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Advise runs while the monitor is held, so a concurrent remove cannot release the
                // connection point between Init and this call.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets the OnMerge field only; a helper made here is found solely by
                // remove_OnMerge.
                helper.m_OnMergeDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Continuing the trace from [Merge B, Split A]: removing B sees count 2, matches index 0,
        /// unadvises it and stops, leaving [Split A]. A following remove_OnSplit with A then sees
        /// count 1 and releases the connection point.
        /// </summary>
        public void remove_OnMerge(_ICADdyAttributeEvents_OnMergeEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matches only helpers whose OnMerge field is set, so an OnSplit helper
                        // wrapping the very same method is never removed here.
                        if (null != helper.m_OnMergeDelegate && true == helper.m_OnMergeDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // With more than one helper before removal, at least one
                                // subscription remains and still needs the connection point.
                                break;
                            }
                            // Last helper gone: the wrapper reference is dropped and, on the next
                            // lines, both fields are cleared.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnCopy handler. A null handler is advised and stored like any other, but
        /// the remove methods require a non-null delegate field, so remove_OnCopy never matches
        /// such a helper.
        /// </summary>
        public void add_OnCopy(_ICADdyAttributeEvents_OnCopyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    // Runs only on the first subscription or the first one after a full release;
                    // later adds reuse the stored connection point.
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Assigned after the cookie; both writes happen before the helper enters the list,
                // so every listed helper is complete.
                helper.m_OnCopyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Searches for the first helper whose OnCopy delegate equals handler. Removing it never
        /// touches helpers of other events, and the connection point is released only if the list
        /// held exactly that one helper.
        /// </summary>
        public void remove_OnCopy(_ICADdyAttributeEvents_OnCopyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Equality rather than reference identity decides the match, so the caller
                        // does not need to keep the delegate instance passed to add_OnCopy.
                        if (null != helper.m_OnCopyDelegate && true == helper.m_OnCopyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Leaves the connection point and the shortened list in place for
                                // the remaining subscriptions.
                                break;
                            }
                            // Single remaining helper removed, so the connection point is released
                            // and both fields reset below.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnModify handler. Each call costs one Advise on the source object,
        /// whatever other handlers are already attached.
        /// </summary>
        public void add_OnModify(_ICADdyAttributeEvents_OnModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // The out cookie is assigned only if Advise returns normally; the next line stores
                // it on the helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // OnModify field only; other delegate fields of this helper stay unset.
                helper.m_OnModifyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes one OnModify subscription. If the handler was added several times, only the
        /// earliest matching helper goes, and the others stay advised.
        /// </summary>
        public void remove_OnModify(_ICADdyAttributeEvents_OnModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers from add methods of other events have a null OnModify field and
                        // fail this test at once.
                        if (null != helper.m_OnModifyDelegate && true == helper.m_OnModifyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Breaking here also stops the scan, so at most one helper is
                                // removed per call.
                                break;
                            }
                            // Count was 1, so the list is now empty; the connection point is
                            // released rather than kept with no listeners.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnDelete handler; first it connects lazily under the same monitor as every
        /// other subscription method.
        /// </summary>
        public void add_OnDelete(_ICADdyAttributeEvents_OnDeleteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // The helper object itself is the sink handed to the source object.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // The OnDelete delegate is the only one set on this helper.
                helper.m_OnDeleteDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnDelete subscription equal to handler. After a full release the list
        /// is null, so repeated calls return without any COM call.
        /// </summary>
        public void remove_OnDelete(_ICADdyAttributeEvents_OnDeleteEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matching uses the OnDelete field alone, whatever the helper's position
                        // in the shared list.
                        if (null != helper.m_OnDeleteDelegate && true == helper.m_OnDeleteDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            // Unadvise uses the cookie returned when this helper was advised in
                            // add_OnDelete.
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Remaining helpers keep the connection point alive.
                                break;
                            }
                            // Only subscription gone; releases the wrapper, after which the fields
                            // are cleared.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnNotify handler through the lazy connect, advise and record sequence
        /// shared with the other add methods.
        /// </summary>
        public void add_OnNotify(_ICADdyAttributeEvents_OnNotifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    // Init also creates the list that the add at the end of this block writes
                    // into.
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Sets only the OnNotify field.
                helper.m_OnNotifyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnNotify subscription equal to handler; the search order is
        /// subscription order across all event kinds.
        /// </summary>
        public void remove_OnNotify(_ICADdyAttributeEvents_OnNotifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // A helper created for another event has a null OnNotify field and is
                        // skipped.
                        if (null != helper.m_OnNotifyDelegate && true == helper.m_OnNotifyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Other subscriptions remain, so the connection point stays
                                // connected.
                                break;
                            }
                            // Sole helper removed; release the wrapper and clear both fields
                            // below.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnAddChild handler; every call advises a new helper, even for a handler
        /// already subscribed.
        /// </summary>
        public void add_OnAddChild(_ICADdyAttributeEvents_OnAddChildEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // If this call throws after Init created the list, the list stays empty but
                // connected; a later remove simply finds no match.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnAddChild field is assigned.
                helper.m_OnAddChildDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnAddChild subscription whose delegate equals handler.
        /// </summary>
        public void remove_OnAddChild(_ICADdyAttributeEvents_OnAddChildEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips helpers whose OnAddChild field is null, that is, all helpers from
                        // other add methods.
                        if (null != helper.m_OnAddChildDelegate && true == helper.m_OnAddChildDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // More helpers remain, so keep the connection point.
                                break;
                            }
                            // Last helper removed; release and reset so the next add reconnects
                            // via Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnRemoveChild handler, taking the instance monitor for the whole sequence.
        /// </summary>
        public void add_OnRemoveChild(_ICADdyAttributeEvents_OnRemoveChildEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // One Advise per subscription; the source object ends up holding one sink per
                // listed helper.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnRemoveChild field is set.
                helper.m_OnRemoveChildDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnRemoveChild subscription equal to handler; nothing happens if the
        /// list is null or no helper matches.
        /// </summary>
        public void remove_OnRemoveChild(_ICADdyAttributeEvents_OnRemoveChildEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matches on the OnRemoveChild field only.
                        if (null != helper.m_OnRemoveChildDelegate && true == helper.m_OnRemoveChildDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // At least one subscription remains, so the connection point is
                                // still needed.
                                break;
                            }
                            // No subscriptions remain; release the connection point wrapper.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnInitModify handler with its own helper and cookie.
        /// </summary>
        public void add_OnInitModify(_ICADdyAttributeEvents_OnInitModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Runs under the monitor, so Init and Advise see the same connection point.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnInitModify field is set.
                helper.m_OnInitModifyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnInitModify subscription equal to handler, leaving helpers of every
        /// other event in place.
        /// </summary>
        public void remove_OnInitModify(_ICADdyAttributeEvents_OnInitModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips helpers whose OnInitModify field is null.
                        if (null != helper.m_OnInitModifyDelegate && true == helper.m_OnInitModifyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Others remain; keep the connection point.
                                break;
                            }
                            // Count was 1, so this removal emptied the list; release and reset.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnExitModify handler; its helper is kept until the matching remove call
        /// unadvises it.
        /// </summary>
        public void add_OnExitModify(_ICADdyAttributeEvents_OnExitModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // The cookie links this helper to its registration on the source object.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnExitModify field is set.
                helper.m_OnExitModifyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnExitModify subscription equal to handler.
        /// </summary>
        public void remove_OnExitModify(_ICADdyAttributeEvents_OnExitModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Helpers of other events fail the null test on this field.
                        if (null != helper.m_OnExitModifyDelegate && true == helper.m_OnExitModifyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Remaining helpers still use the connection point.
                                break;
                            }
                            // Last helper gone; the wrapper is released and both fields reset.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnInitDynamic handler with a new helper advised on the shared connection
        /// point.
        /// </summary>
        public void add_OnInitDynamic(_ICADdyAttributeEvents_OnInitDynamicEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Advise happens before the helper joins the list, so a throwing Advise leaves no
                // helper without a cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnInitDynamic field is set.
                helper.m_OnInitDynamicDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnInitDynamic subscription equal to handler.
        /// </summary>
        public void remove_OnInitDynamic(_ICADdyAttributeEvents_OnInitDynamicEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips helpers whose OnInitDynamic field is null.
                        if (null != helper.m_OnInitDynamicDelegate && true == helper.m_OnInitDynamicDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Others remain; the connection point is kept.
                                break;
                            }
                            // Sole subscription removed; release and reset.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnExitDynamic handler under the shared instance monitor.
        /// </summary>
        public void add_OnExitDynamic(_ICADdyAttributeEvents_OnExitDynamicEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // One helper and one cookie for this single subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnExitDynamic field is set.
                helper.m_OnExitDynamicDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnExitDynamic subscription equal to handler.
        /// </summary>
        public void remove_OnExitDynamic(_ICADdyAttributeEvents_OnExitDynamicEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matches on the OnExitDynamic field only.
                        if (null != helper.m_OnExitDynamicDelegate && true == helper.m_OnExitDynamicDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // More helpers remain, so the connection point stays.
                                break;
                            }
                            // List emptied by this removal; release the connection point.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnAbortDynamic handler; the connection point is looked up if none is held.
        /// </summary>
        public void add_OnAbortDynamic(_ICADdyAttributeEvents_OnAbortDynamicEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Registers the helper with the source object and receives its cookie.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnAbortDynamic field is set.
                helper.m_OnAbortDynamicDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnAbortDynamic subscription equal to handler.
        /// </summary>
        public void remove_OnAbortDynamic(_ICADdyAttributeEvents_OnAbortDynamicEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips helpers whose OnAbortDynamic field is null.
                        if (null != helper.m_OnAbortDynamicDelegate && true == helper.m_OnAbortDynamicDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Others remain; keep the connection point.
                                break;
                            }
                            // Last helper removed; release and reset.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an On2DModify handler with its own helper.
        /// </summary>
        public void add_On2DModify(_ICADdyAttributeEvents_On2DModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Advise for this single subscription; its cookie is stored on the next line.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the On2DModify field is set.
                helper.m_On2DModifyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first On2DModify subscription equal to handler.
        /// </summary>
        public void remove_On2DModify(_ICADdyAttributeEvents_On2DModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matches on the On2DModify field only.
                        if (null != helper.m_On2DModifyDelegate && true == helper.m_On2DModifyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Other helpers still need the connection point.
                                break;
                            }
                            // Count was 1; release the wrapper and clear both fields.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an On3DModify handler; connects lazily if needed.
        /// </summary>
        public void add_On3DModify(_ICADdyAttributeEvents_On3DModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Advised under the lock, so a concurrent remove cannot release the connection
                // point first.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the On3DModify field is set.
                helper.m_On3DModifyDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first On3DModify subscription equal to handler.
        /// </summary>
        public void remove_On3DModify(_ICADdyAttributeEvents_On3DModifyEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips helpers whose On3DModify field is null.
                        if (null != helper.m_On3DModifyDelegate && true == helper.m_On3DModifyDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Remaining helpers keep the connection point.
                                break;
                            }
                            // Sole helper removed; release and reset.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnAddToParent handler with a separate advised helper.
        /// </summary>
        public void add_OnAddToParent(_ICADdyAttributeEvents_OnAddToParentEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // One Advise per call, whatever is already subscribed.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnAddToParent field is set.
                helper.m_OnAddToParentDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnAddToParent subscription equal to handler.
        /// </summary>
        public void remove_OnAddToParent(_ICADdyAttributeEvents_OnAddToParentEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matches on the OnAddToParent field only.
                        if (null != helper.m_OnAddToParentDelegate && true == helper.m_OnAddToParentDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Others remain; keep the connection point.
                                break;
                            }
                            // Last helper gone; release the wrapper and reset both fields.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnRemoveFromParent handler; the helper stays listed until the matching
        /// remove call.
        /// </summary>
        public void add_OnRemoveFromParent(_ICADdyAttributeEvents_OnRemoveFromParentEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Advise under the monitor; the cookie is stored on the helper next.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnRemoveFromParent field is set.
                helper.m_OnRemoveFromParentDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnRemoveFromParent subscription equal to handler.
        /// </summary>
        public void remove_OnRemoveFromParent(_ICADdyAttributeEvents_OnRemoveFromParentEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Skips helpers whose OnRemoveFromParent field is null.
                        if (null != helper.m_OnRemoveFromParentDelegate && true == helper.m_OnRemoveFromParentDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // More helpers remain, so the connection point stays.
                                break;
                            }
                            // Count was 1; release and reset.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Subscribes an OnModifyAppearance handler by the same lazy connect, advise and record
        /// sequence.
        /// </summary>
        public void add_OnModifyAppearance(_ICADdyAttributeEvents_OnModifyAppearanceEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null == m_ConnectionPoint)
                {
                    Init();
                }
                _ICADdyAttributeEvents_SinkHelper helper = new _ICADdyAttributeEvents_SinkHelper();
                int cookie;
                // Its own Advise and cookie, separate from any other subscription.
                m_ConnectionPoint.Advise(helper, out cookie);
                helper.m_dwCookie = cookie;
                // Only the OnModifyAppearance field is set.
                helper.m_OnModifyAppearanceDelegate = handler;
                m_aEventSinkHelpers.Add(helper);
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }

        /// <summary>
        /// Removes the first OnModifyAppearance subscription equal to handler; with an empty or
        /// null list it returns without change.
        /// </summary>
        public void remove_OnModifyAppearance(_ICADdyAttributeEvents_OnModifyAppearanceEventHandler handler)
        {
            bool lockTaken = false;
            try
            {
                System.Threading.Monitor.Enter(this, ref lockTaken);
                if (null != m_aEventSinkHelpers)
                {
                    Int32 count = m_aEventSinkHelpers.Count;
                    for (Int32 index = 0; index < count; index++)
                    {
                        _ICADdyAttributeEvents_SinkHelper helper = (_ICADdyAttributeEvents_SinkHelper)m_aEventSinkHelpers[index];
                        // Matches on the OnModifyAppearance field only.
                        if (null != helper.m_OnModifyAppearanceDelegate && true == helper.m_OnModifyAppearanceDelegate.Equals(handler))
                        {
                            m_aEventSinkHelpers.RemoveAt(index);
                            m_ConnectionPoint.Unadvise(helper.m_dwCookie);

                            // were done, free the connection point
                            if (1 < count)
                            {
                                // Other subscriptions still need the connection point.
                                break;
                            }
                            // Last helper removed; release the wrapper, after which both fields go
                            // to null and the next add reconnects through Init.
                            Marshal.ReleaseComObject(m_ConnectionPoint);
                            m_ConnectionPoint = null;
                            m_aEventSinkHelpers = null;
                            break;

                        }
                    }
                }
            }
            finally
            {
                if (lockTaken)
                {
                    System.Threading.Monitor.Exit(this);
                }
            }
        }
        // END _ICADdyAttributeEvents_Event_Interface implementation 

        public void Dispose()
        {
            // The explicit call runs the Finalize body in the other partial now. That Finalize is a
            // plain method, not a destructor, so the GC never runs it and SuppressFinalize changes
            // nothing.
            Finalize();
            GC.SuppressFinalize(this);
        }
    }
}
