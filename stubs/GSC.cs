// Stand-in for the native upload library, which cannot be had here: only what GSOUpLoad calls.
using System.Runtime.InteropServices;

namespace ZalveTia.UpLoad
{
    internal static unsafe class GSC
    {
        internal struct GSHttpUpload { }

        internal static GSHttpUpload* GSHttpUpload_Create() => (GSHttpUpload*)NativeMemory.AllocZeroed((nuint)sizeof(GSHttpUpload));

        internal static void GSHttpUpload_Delete(GSHttpUpload* p) => NativeMemory.Free(p);
    }
}
