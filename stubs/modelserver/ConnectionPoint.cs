// Part of the plain stand-in for the CAD host's model server: a COM connection point built by hand as a
// native object with its own vtable, because Mono hands a managed object that went out through COM back
// unwrapped, and the caller's Marshal.ReleaseComObject needs a real COM object.
namespace ModelServerStandIn
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    public sealed class ConnectionPoint
    {
        delegate int QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate int RefCountMethod(IntPtr self);
        delegate int AdviseMethod(IntPtr self, IntPtr sink, out int cookie);
        delegate int UnadviseMethod(IntPtr self, int cookie);
        delegate int NotImplementedMethod(IntPtr self, IntPtr arg);

        const int S_OK = 0, E_NOTIMPL = unchecked((int)0x80004001), E_NOINTERFACE = unchecked((int)0x80004002);
        const int CONNECT_E_NOCONNECTION = unchecked((int)0x80040200);
        static readonly Guid IID_IUnknown = new Guid("00000000-0000-0000-C000-000000000046");

        // IUnknown, then IConnectionPoint in its order: GetConnectionInterface, GetConnectionPointContainer,
        // Advise, Unadvise, EnumConnections. The delegates stay referenced here for as long as the vtable lives.
        static readonly Delegate[] methods =
        {
            new QueryInterfaceMethod(QueryInterface), new RefCountMethod(AddRef), new RefCountMethod(Release),
            new NotImplementedMethod(NotImplemented), new NotImplementedMethod(NotImplemented),
            new AdviseMethod(Advise), new UnadviseMethod(Unadvise), new NotImplementedMethod(NotImplemented),
        };
        static readonly IntPtr vtable = BuildVtable();

        readonly IntPtr self;
        readonly Dictionary<int, object> sinks = new Dictionary<int, object>();
        int references, lastCookie;

        public ConnectionPoint()
        {
            // The native object holds the shared vtable and a handle to this object; both live as long as
            // the process.
            self = Marshal.AllocHGlobal(2 * IntPtr.Size);
            Marshal.WriteIntPtr(self, vtable);
            Marshal.WriteIntPtr(self, IntPtr.Size, GCHandle.ToIntPtr(GCHandle.Alloc(this)));
        }

        /// <summary>
        /// The sinks advised now, as the managed objects that the callers handed in.
        /// </summary>
        public List<object> Sinks
        {
            get { lock (sinks) return new List<object>(sinks.Values); }
        }

        /// <summary>
        /// The connection point as a COM object, for FindConnectionPoint.
        /// </summary>
        public IConnectionPoint Handout()
        {
            return (IConnectionPoint)Marshal.GetObjectForIUnknown(self);
        }

        static IntPtr BuildVtable()
        {
            IntPtr table = Marshal.AllocHGlobal(IntPtr.Size * methods.Length);
            for (int i = 0; i < methods.Length; i++)
            {
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            }
            return table;
        }

        static ConnectionPoint Of(IntPtr self)
        {
            return (ConnectionPoint)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        static int QueryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            if (iid == IID_IUnknown || iid == typeof(IConnectionPoint).GUID)
            {
                AddRef(self);
                ppv = self;
                return S_OK;
            }
            ppv = IntPtr.Zero;
            return E_NOINTERFACE;
        }

        static int AddRef(IntPtr self)
        {
            ConnectionPoint point = Of(self);
            lock (point.sinks) return ++point.references;
        }

        static int Release(IntPtr self)
        {
            ConnectionPoint point = Of(self);
            lock (point.sinks) return --point.references;
        }

        static int Advise(IntPtr self, IntPtr sink, out int cookie)
        {
            ConnectionPoint point = Of(self);
            lock (point.sinks)
            {
                cookie = ++point.lastCookie;
                point.sinks.Add(cookie, Marshal.GetObjectForIUnknown(sink));
            }
            return S_OK;
        }

        static int Unadvise(IntPtr self, int cookie)
        {
            ConnectionPoint point = Of(self);
            lock (point.sinks) return point.sinks.Remove(cookie) ? S_OK : CONNECT_E_NOCONNECTION;
        }

        static int NotImplemented(IntPtr self, IntPtr arg)
        {
            return E_NOTIMPL;
        }
    }
}
