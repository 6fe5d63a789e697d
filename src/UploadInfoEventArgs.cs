using System;

namespace ZalveTia.UpLoad
{
    /// <summary>
    /// 上传信息事件处理委托
    /// </summary>
    public delegate void UploadInfoEventHandler(object sender, UploadInfoEventArgs e);

    /// <summary>
    /// 上传信息事件参数
    /// </summary>
    public class UploadInfoEventArgs : EventArgs
    {
    }
}
