using GALVOTIX.SyvaTro.Sensor;
using GALVOTIX.SyvaTro.Sensor.Interface;

/// <summary>
/// Unmanaged helpers for the sensor: sample statistics and radar settings.
/// </summary>
internal partial class Module1
{
	/// <summary>
	/// Resets a statistics block to its initial state.
	/// </summary>
	internal static unsafe galvotix.syvatro.RunningStats* ResetStats(galvotix.syvatro.RunningStats* stats)
	{
		InitStats(stats);
		return stats;
	}

	/// <summary>
	/// Adds a sample to the running sum, sum of squares, count and min/max.
	/// </summary>
	internal static unsafe void AddSample(galvotix.syvatro.RunningStats* stats, float value)
	{
		// Layout used by these helpers: sum at byte 0, sum of squares at 4, minimum at 8, maximum
		// at 12, all floats, and an int count at 16.
		float* sum = (float*)stats;
		float* sumOfSquares = (float*)((byte*)stats + 4);
		float* minimum = (float*)((byte*)stats + 8);
		float* maximum = (float*)((byte*)stats + 12);
		int* count = (int*)((byte*)stats + 16);

		*sum = (float)((double)*sum + (double)value);
		*sumOfSquares = (float)(*sumOfSquares + (double)value * (double)value);
		*count = *count + 1;
		// Min and max are compared independently, so the first sample after InitStats sets both,
		// since they start at gkf() and -gkf().
		if (value < *minimum)
		{
			*minimum = value;
		}
		if (value > *maximum)
		{
			*maximum = value;
		}
	}

	/// <summary>
	/// Mean of the samples added so far, 0 when there are none.
	/// </summary>
	internal static unsafe float GetMean(galvotix.syvatro.RunningStats* stats)
	{
		// A zero count returns 0 rather than dividing by zero.
		int count = *(int*)((byte*)stats + 16);
		if (count == 0)
		{
			return 0f;
		}
		// Divides the float sum by the count converted to float, so the mean is computed from the
		// stored single-precision sum, e.g. sum 7.5 over 3 samples gives 2.5.
		return (float)((double)*(float*)stats / (double)(float)(uint)count);
	}

	/// <summary>
	/// Number of samples added so far.
	/// </summary>
	internal static unsafe uint GetSampleCount(galvotix.syvatro.RunningStats* stats)
	{
		// The signed count is reinterpreted as unsigned, so a count that has overflowed past
		// int.MaxValue reads as a large positive number.
		return (uint)*(int*)((byte*)stats + 16);
	}

	/// <summary>
	/// Clears sums and count and sets min/max to their extreme start values.
	/// </summary>
	internal static unsafe void InitStats(galvotix.syvatro.RunningStats* stats)
	{
		*(float*)((byte*)stats + 4) = 0f;
		*(float*)stats = 0f;
		*(int*)((byte*)stats + 16) = 0;
		*(float*)((byte*)stats + 8) = gkf();
		*(float*)((byte*)stats + 12) = -gkf();
	}

	/// <summary>
	/// Releases the handles held by the radar implementation data.
	/// </summary>
	internal static unsafe void ReleaseRadarImplHandles(RadarImplUnmanagedData* data)
	{
		// Each handle is passed on only when its getter reports it present, so calling this on
		// data with no handles does nothing.
		if (glp((boost.afh*)data) != null)
		{
			faq(glo((boost.afh*)data));
		}
		if (glt((boost.afi*)((byte*)data + 8)) != null)
		{
			fav(gls((boost.afi*)((byte*)data + 8)));
		}
	}

	/// <summary>
	/// True when a device handle is present.
	/// </summary>
	internal static unsafe bool HasDeviceHandle(RadarImplUnmanagedData* data)
	{
		return fzv((boost.hb*)((byte*)data + 88)) != null;
	}

	/// <summary>
	/// The device settings block of the radar implementation data.
	/// </summary>
	private static unsafe byte* DeviceSettings(RadarImplUnmanagedData* data)
	{
		return (byte*)grp(gjj((boost.adi*)((byte*)data + 104)));
	}

	internal static unsafe bool GetFlag30(RadarImplUnmanagedData* data)
	{
		return *(DeviceSettings(data) + 30) != 0;
	}

	internal static unsafe void SetFlag30(RadarImplUnmanagedData* data, bool value)
	{
		*(bool*)(DeviceSettings(data) + 30) = value;
	}

	/// <summary>
	/// Name of the radar device.
	/// </summary>
	internal static unsafe string GetDeviceName(RadarImplUnmanagedData* data)
	{
		// The device name is read from the start of the settings block, ahead of the flag bytes at
		// offsets 28 to 30.
		return ConvertUnmanaged.ToString((std.basic_string*)DeviceSettings(data));
	}

	internal static unsafe bool GetFlag28(RadarImplUnmanagedData* data)
	{
		return *(DeviceSettings(data) + 28) != 0;
	}

	internal static unsafe void SetFlag28(RadarImplUnmanagedData* data, bool value)
	{
		*(bool*)(DeviceSettings(data) + 28) = value;
	}

	internal static unsafe bool GetFlag29(RadarImplUnmanagedData* data)
	{
		return *(DeviceSettings(data) + 29) != 0;
	}

	internal static unsafe void SetFlag29(RadarImplUnmanagedData* data, bool value)
	{
		*(bool*)(DeviceSettings(data) + 29) = value;
	}

	/// <summary>
	/// Switches the measurement mode if the license allows it.
	/// </summary>
	internal static unsafe void SetMeasurementMode(RadarImplUnmanagedData* data, MeasurementMode measurementMode)
	{
		// The license timer is stopped before the license check, so it is already stopped when the
		// mode is rejected and the exception is thrown.
		StopLicenseTimer(glu((boost.afg*)((byte*)data + 16)));
		if (!IsLicensedFor(glu((boost.afg*)((byte*)data + 16)), measurementMode))
		{
			throw new LicenseUnsupportedException("Requested MeasurementMode mode not supported.");
		}
		eza(data);
		// The new measurement mode is applied between eza and ReleaseRadarImplHandles; the stored
		// mode value is written only after eyz returns.
		gio(gea((ApplicationModeBlock*)((byte*)data + 96)), ConvertManaged.ToMeasurementMode(measurementMode));
		ReleaseRadarImplHandles(data);
		eyz(data);
		*(int*)((byte*)data + 112) = (int)measurementMode;
	}

	/// <summary>
	/// Switches the application mode if the license allows it.
	/// </summary>
	internal static unsafe void SetApplicationMode(RadarImplUnmanagedData* data, ApplicationMode applicationMode)
	{
		// Unlike SetMeasurementMode, this does not stop the license timer and does not release or
		// rebuild handles.
		if (!IsLicensedForApp(glu((boost.afg*)((byte*)data + 16)), applicationMode))
		{
			throw new LicenseUnsupportedException("Requested Application mode not supported.");
		}
		gin(gea((ApplicationModeBlock*)((byte*)data + 96)), ConvertManaged.ToApplicationMode(applicationMode));
	}
}
