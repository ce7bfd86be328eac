/*
 * Event argument types for progress and message reports. InfoEventArgs carries a message text, a
 * numeric kind and a completion flag, and ProgressEventArgs carries one progress number. Neither
 * can be changed after construction.
 */
using System;

namespace UV8D
{
    /// <summary>
    /// Kinds of message that ProgramThread raises through OnInfoEvent.
    /// </summary>
    public enum InfoType
    {
        /// <summary>
        /// 连接或异常错误
        /// </summary>
        NormalInfo = 1,
        /// <summary>
        /// 频率检查失败，显示在FormError
        /// </summary>
        ErrorInfo = 2,
        /// <summary>
        /// 最终失败
        /// </summary>
        Record = 3,
        /// <summary>
        /// 最终成功
        /// </summary>
        ReadOver = 4,
        /// <summary>
        /// 频段不同，询问是否覆盖
        /// </summary>
        WriteOver = 5
    }

    /// <summary>
    /// 提示信息事件参数
    /// </summary>
    public class InfoEventArgs : EventArgs
    {
        private string info;
        private int infoType;
        private bool completed;

        /// <summary>
        /// infoType is not checked against the InfoType enum, whose members start at 1, so 0 or any
        /// other int is accepted as is.
        /// </summary>
        public InfoEventArgs(string info, int infoType, bool completed)
        {
            this.info = info;
            this.infoType = infoType;
            this.completed = completed;
        }

        public string Info
        {
            get
            {
                return info;
            }
        }

        /// <summary>
        /// Returned as an int, not as the InfoType enum, so comparisons need a cast, such as
        /// (int)InfoType.ReadOver, which is 4.
        /// </summary>
        public int InfoType
        {
            get
            {
                return infoType;
            }
        }

        public bool Completed
        {
            get
            {
                return completed;
            }
        }
    }

    /// <summary>
    /// 进度事件参数
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        private int progress;

        public ProgressEventArgs(int progress)
        {
            this.progress = progress;
        }

        public int Progress
        {
            get
            {
                return progress;
            }
        }
    }
}
