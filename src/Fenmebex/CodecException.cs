using System;

namespace Fenmebex
{
    /// <summary>
    /// 编码或解码异常
    /// </summary>
    public sealed class CodecException : Exception
    {
        /// <summary>
        /// 构造一个编码或解码异常
        /// </summary>
        /// <param name="e">内部异常</param>
        public CodecException(Exception e)
            : base(string.Empty, e)
        {
        }

        /// <summary>
        /// 构造一个编码或解码异常
        /// </summary>
        /// <param name="message">异常信息</param>
        public CodecException(string message)
            : base(message)
        {
        }

        /// <summary>
        /// 构造一个编码或解码异常
        /// </summary>
        /// <param name="message">异常信息</param>
        /// <param name="e">内部异常</param>
        public CodecException(string message, Exception e)
            : base(message, e)
        {
        }
    }
}
