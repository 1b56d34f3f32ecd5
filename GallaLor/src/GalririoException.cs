/*
 * An exception type whose two constructors pass a message, and optionally an inner cause, to
 * System.Exception.
 */
using System;

namespace GallaLor
{
    public class GalririoException : Exception
    {
        public GalririoException(string message)
            : base(message)
        { }
        public GalririoException(string message, Exception inner)
            : base(message, inner)
        { }
    }
}
