/*
 * Checks that raising upload info statically reaches only handlers attached through an instance
 * event, with a null sender, and that Dispose clears the native handle and can be repeated.
 */
using Xunit;

namespace ZalveTia.UpLoad.Tests
{
    public class GSOUpLoadTests
    {
        class Probe : GSOUpLoad
        {
            /// <summary>
            /// Exposes the inherited native pointer so the test can see it set and cleared.
            /// </summary>
            public unsafe bool HasHandle => m_pHttpUpload != null;
        }

        [Fact]
        public void UploadInfoReachesAddedHandlersOnly()
        {
            // Raising with no handler attached must not throw.
            GSOUpLoad.OnUploadInfo(new UploadInfoEventArgs());
            var args = new UploadInfoEventArgs();
            object sender = this;
            UploadInfoEventArgs got = null;
            UploadInfoEventHandler handler = (s, e) => { sender = s; got = e; };
            using (var upload = new GSOUpLoad())
            {
                upload.GetUpLoadInfoEvent += handler;
                GSOUpLoad.OnUploadInfo(args);
                upload.GetUpLoadInfoEvent -= handler;
            }
            // Reaches no handler now, so got still holds args.
            GSOUpLoad.OnUploadInfo(new UploadInfoEventArgs());
            Assert.Null(sender);
            Assert.Same(args, got);
        }

        [Fact]
        public void DisposeFreesTheNativeHandle()
        {
            var upload = new Probe();
            Assert.True(upload.HasHandle);
            upload.Dispose();
            Assert.False(upload.HasHandle);
            // A second Dispose must not throw.
            upload.Dispose();
        }
    }
}
