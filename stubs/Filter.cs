// Stand-in for a DirectShow capture filter: a real COM object laid out in unmanaged memory, one
// interface pointer each for IUnknown, IAMVideoProcAmp and IAMCameraControl over one vtable of function
// pointers, handed out through Marshal.GetObjectForIUnknown so that Marshal.ReleaseComObject works.
using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace AForge.Video.DirectShow
{
    internal class Filter
    {
        const int S_OK = 0, E_NOINTERFACE = unchecked((int)0x80004002), E_PROP_ID_UNSUPPORTED = unchecked((int)0x80070490),
            E_INVALIDARG = unchecked((int)0x80070057);
        // An interface pointer: vtable, handle of its Filter, kind (0 IUnknown, 1 IAMVideoProcAmp, 2 IAMCameraControl).
        const int ENTRY = 3;
        static readonly Guid[] iids = { new Guid("00000000-0000-0000-C000-000000000046"), typeof(IAMVideoProcAmp).GUID, typeof(IAMCameraControl).GUID };

        delegate int QueryInterfaceFn(IntPtr self, ref Guid iid, out IntPtr ppv);
        delegate int RefFn(IntPtr self);
        delegate int GetRangeFn(IntPtr self, int property, out int min, out int max, out int step, out int dflt, out int flags);
        delegate int SetFn(IntPtr self, int property, int value, int flags);
        delegate int GetFn(IntPtr self, int property, out int value, out int flags);

        // Kept here so the function pointers stay valid.
        static readonly Delegate[] methods = { new QueryInterfaceFn(queryInterface), new RefFn(addRef), new RefFn(release), new GetRangeFn(getRange), new SetFn(set), new GetFn(get) };
        static readonly IntPtr vtable = makeVtable();

        private Camera camera;
        private IntPtr block;
        private GCHandle handle;
        private int refs = 1;

        public static object create(Camera camera)
        {
            Filter f = new Filter();
            f.camera = camera;
            f.handle = GCHandle.Alloc(f);
            f.block = Marshal.AllocHGlobal(iids.Length * ENTRY * IntPtr.Size);
            for (int kind = 0; kind < iids.Length; kind++)
            {
                IntPtr entry = f.block + kind * ENTRY * IntPtr.Size;
                Marshal.WriteIntPtr(entry, vtable);
                Marshal.WriteIntPtr(entry, IntPtr.Size, GCHandle.ToIntPtr(f.handle));
                Marshal.WriteIntPtr(entry, 2 * IntPtr.Size, (IntPtr)kind);
            }
            object wrapper = Marshal.GetObjectForIUnknown(f.block);
            Marshal.Release(f.block); // the wrapper holds its own reference
            return wrapper;
        }

        private static IntPtr makeVtable()
        {
            IntPtr table = Marshal.AllocHGlobal(methods.Length * IntPtr.Size);
            for (int i = 0; i < methods.Length; i++)
                Marshal.WriteIntPtr(table, i * IntPtr.Size, Marshal.GetFunctionPointerForDelegate(methods[i]));
            return table;
        }

        private static Filter of(IntPtr self)
        {
            return (Filter)GCHandle.FromIntPtr(Marshal.ReadIntPtr(self, IntPtr.Size)).Target;
        }

        // The property's name in the enum of the interface called through.
        private static string propertyName(IntPtr self, int property)
        {
            if ((int)Marshal.ReadIntPtr(self, 2 * IntPtr.Size) == 1)
                return ((VideoProcAmpProperty)property).ToString();
            return ((CameraControlProperty)property).ToString();
        }

        private static int queryInterface(IntPtr self, ref Guid iid, out IntPtr ppv)
        {
            Filter f = of(self);
            int kind = Array.IndexOf(iids, iid);
            if (kind < 0)
            {
                ppv = IntPtr.Zero;
                return E_NOINTERFACE;
            }
            ppv = f.block + kind * ENTRY * IntPtr.Size;
            Interlocked.Increment(ref f.refs);
            return S_OK;
        }

        private static int addRef(IntPtr self)
        {
            return Interlocked.Increment(ref of(self).refs);
        }

        private static int release(IntPtr self)
        {
            Filter f = of(self);
            int left = Interlocked.Decrement(ref f.refs);
            if (left == 0)
            {
                f.handle.Free();
                Marshal.FreeHGlobal(f.block);
            }
            return left;
        }

        private static int getRange(IntPtr self, int property, out int min, out int max, out int step, out int dflt, out int flags)
        {
            int[] r;
            min = max = step = dflt = flags = 0;
            if (!of(self).camera.ranges.TryGetValue(propertyName(self, property), out r))
                return E_PROP_ID_UNSUPPORTED;
            min = r[0];
            max = r[1];
            step = r[2];
            dflt = r[3];
            flags = r[4] == 1 ? 3 : 2; // Auto and Manual, or Manual
            return S_OK;
        }

        // In Auto the camera chooses its own value, so only a manual value is kept. A manual value
        // outside the range, or Auto where the camera cannot do it, is refused and changes nothing.
        private static int set(IntPtr self, int property, int value, int flags)
        {
            Camera c = of(self).camera;
            string name = propertyName(self, property);
            int[] s;
            if (!c.state.TryGetValue(name, out s))
                return E_PROP_ID_UNSUPPORTED;
            int[] r = c.ranges[name];
            if (flags == 1 ? r[4] != 1 : value < r[0] || value > r[1])
                return E_INVALIDARG;
            lock (s)
            {
                if (flags != 1)
                    s[0] = value;
                s[1] = flags;
            }
            Console.WriteLine(c.name + " (" + c.moniker + "): " + name + " = " + value + ", " + (flags == 1 ? "Auto" : "Manual"));
            return S_OK;
        }

        private static int get(IntPtr self, int property, out int value, out int flags)
        {
            int[] s;
            value = flags = 0;
            if (!of(self).camera.state.TryGetValue(propertyName(self, property), out s))
                return E_PROP_ID_UNSUPPORTED;
            lock (s)
            {
                value = s[0];
                flags = s[1];
            }
            return S_OK;
        }
    }
}
