using Xunit;

namespace ZalveTia.UpLoad.Tests
{
    public class GSOUpLoadTests
    {
        [Fact]
        public void UploadInfoReachesAddedHandlersOnly()
        {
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
            GSOUpLoad.OnUploadInfo(new UploadInfoEventArgs());
            Assert.Null(sender);
            Assert.Same(args, got);
        }
    }
}
