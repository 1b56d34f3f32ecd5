/*
 * Places license errors under RadarException, so callers can catch every license failure in one
 * handler or tell invalid, expired and unsupported licenses apart.
 */
using System;

namespace GALVOTIX.SyvaTro.Sensor.Interface
{
	/// <summary>
	/// Exception information about the license
	/// </summary>
	public class LicenseException : RadarException
	{
		/// <summary>
		/// Each subclass only forwards its message and adds no data of its own.
		/// </summary>
		public LicenseException(string message) : base(message){}
	}

    public class InvalidLicenseException : LicenseException
    {
        public InvalidLicenseException(string message)
            : base(message)
        { }
    }

    public class LicenseExpiredException : LicenseException
    {
        public LicenseExpiredException(string message)
            : base(message)
        { }
    }

    public class LicenseUnsupportedException : LicenseException
    {
        public LicenseUnsupportedException(string message)
            : base(message)
        { }
    }
}
