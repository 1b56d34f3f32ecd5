/*
 * Defines an exception type whose message is passed through to Exception.
 */
using System;

namespace SyvaTro.Hardware.Camera
{
    public class GalririoException : Exception
    {
        public GalririoException(string str) : base(str) { }
    }
}
