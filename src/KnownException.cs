using System;

namespace demo1
{
    /// <summary>
    /// 已知异常：Message是给用户看的提示
    /// </summary>
    public class KnownException : Exception
    {
        public KnownException(string message) : base(message)
        {
        }
    }
}
