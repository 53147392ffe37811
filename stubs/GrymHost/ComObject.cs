// Stand-in for the map host program: hands a managed object over as a real COM object, as the
// host does with the objects a plug-in releases with Marshal.FinalReleaseComObject.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace GrymHost
{
    public sealed class ComObject
    {
        delegate Int32 QueryInterfaceMethod(IntPtr self, ref Guid iid, out IntPtr result);
        delegate UInt32 CountMethod(IntPtr self);

        static readonly Guid _IUNKNOWN = new Guid("00000000-0000-0000-C000-000000000046");
        static readonly QueryInterfaceMethod _queryInterface = QueryInterface;
        static readonly CountMethod _addRef = AddRef;
        static readonly CountMethod _release = Release;
        static readonly IntPtr _vtable = CreateVtable();
        static readonly Dictionary<IntPtr, ComObject> _natives = new Dictionary<IntPtr, ComObject>();
        static readonly ConditionalWeakTable<Object, ComObject> _wrappers = new ConditionalWeakTable<Object, ComObject>();

        Object _impl;
        UInt32 _count = 1;

        static IntPtr CreateVtable()
        {
            IntPtr vtable = Marshal.AllocHGlobal(3 * IntPtr.Size);
            Marshal.WriteIntPtr(vtable, 0, Marshal.GetFunctionPointerForDelegate(_queryInterface));
            Marshal.WriteIntPtr(vtable, IntPtr.Size, Marshal.GetFunctionPointerForDelegate(_addRef));
            Marshal.WriteIntPtr(vtable, 2 * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(_release));
            return vtable;
        }

        /// <summary>
        /// Returns a System.__ComObject whose interface calls reach impl.
        /// </summary>
        public static Object Wrap(Object impl)
        {
            IntPtr native = Marshal.AllocHGlobal(IntPtr.Size);
            Marshal.WriteIntPtr(native, _vtable);
            ComObject com = new ComObject { _impl = impl };
            lock (_natives) _natives[native] = com;

            Object wrapper = Marshal.GetObjectForIUnknown(native);
            Marshal.Release(native);
            _wrappers.Add(wrapper, com);
            return wrapper;
        }

        /// <summary>
        /// The managed object behind a wrapper, or null once all its references are released.
        /// </summary>
        public static Object Unwrap(Object wrapper)
        {
            ComObject com;
            return _wrappers.TryGetValue(wrapper, out com) ? com._impl : null;
        }

        /// <summary>
        /// How many handed-over objects still hold references.
        /// </summary>
        public static Int32 Live
        {
            get
            {
                Int32 live = 0;
                lock (_natives) foreach (ComObject com in _natives.Values) if (com._count > 0) live++;
                return live;
            }
        }

        static ComObject Find(IntPtr self)
        {
            lock (_natives) return _natives[self];
        }

        static Int32 QueryInterface(IntPtr self, ref Guid iid, out IntPtr result)
        {
            result = IntPtr.Zero;
            ComObject com = Find(self);
            if (com._impl == null) return unchecked((Int32)0x80004002);
            if (iid == _IUNKNOWN)
            {
                AddRef(self);
                result = self;
                return 0;
            }

            IntPtr unknown = Marshal.GetIUnknownForObject(com._impl);
            try { return Marshal.QueryInterface(unknown, ref iid, out result); }
            finally { Marshal.Release(unknown); }
        }

        static UInt32 AddRef(IntPtr self)
        {
            ComObject com = Find(self);
            lock (com) return ++com._count;
        }

        static UInt32 Release(IntPtr self)
        {
            ComObject com = Find(self);
            lock (com)
            {
                // At zero this stub only drops its managed object and keeps the native block and
                // its table entry, so Live can still count it and later QueryInterface calls fail;
                // a COM object usually frees itself at this point.
                if (--com._count == 0) com._impl = null;
                return com._count;
            }
        }
    }
}
