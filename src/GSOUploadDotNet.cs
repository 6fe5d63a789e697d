/*
 * Owns a native HTTP upload structure for its lifetime: the constructor creates it through GSC,
 * and disposal deletes it. Upload-info notifications pass through a delegate shared by all
 * instances.
 */
using System;

namespace ZalveTia.UpLoad
{
    /// <summary>
    /// 上传对象类
    /// </summary>
    public partial class GSOUpLoad : IDisposable
    {
        #region 属性
        /// <summary>
        /// 指向已初始化的 GSUpload 结构体指针
        /// </summary>
        private protected unsafe GSC.GSHttpUpload* m_pHttpUpload;

        /// <summary>
        /// 创建上传对象及其原生上传结构体
        /// </summary>
        public unsafe GSOUpLoad()
        {
            m_pHttpUpload = GSC.GSHttpUpload_Create();
        }
        #endregion 属性

        #region 事件定义
        /// <summary>
        /// 获取上传数据信息的事件。
        /// </summary>
        protected static UploadInfoEventHandler m_GetUploadInfoEvent = null;
        /// <summary>
        /// 获取上传数据信息的事件。
        /// </summary>
        public event UploadInfoEventHandler GetUpLoadInfoEvent
        {
            add
            {
                // Handlers go into the static field, so subscribing through one instance also
                // receives notifications raised for any other instance.
                m_GetUploadInfoEvent += value;
            }
            remove
            {
                m_GetUploadInfoEvent -= value;
            }
        }

        /// <summary>
        /// 触发上传信息回调事件
        /// </summary>
        internal static void OnUploadInfo(UploadInfoEventArgs args)
        {
            // The sender is null because the raise is static and not tied to one instance.
            m_GetUploadInfoEvent?.Invoke(null, args);
        }
        #endregion 事件定义

        #region IDispose成员
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Only the explicit Dispose path (disposing true) frees the native structure.
                GSOUpLoad_Delete();
            }
        } 

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// 删除原生上传结构体
        /// </summary>
        private unsafe void GSOUpLoad_Delete()
        {
            GSC.GSHttpUpload_Delete(m_pHttpUpload);
            // Cleared so the instance no longer holds the deleted pointer.
            m_pHttpUpload = null;
        }
        #endregion IDispose成员
    }
}
