/*
 * Holds a pointer to a native multi-radar setup object and frees it through
 * Module1.DeleteMultiRadarSetup on disposal. Every dispose path ends in ReleaseUnmanaged, which
 * clears the pointer afterwards, so repeated calls do nothing.
 */
using System;

using GALVOTIX.SyvaTro.Data;

using GALVOTIX.SyvaTro.Sensor.Interface;
using GALVOTIX.SyvaTro.DataSDK;
using System.Runtime.InteropServices;

namespace GALVOTIX.SyvaTro.Sensor;

public class GridSetup : IGridSetup, IDisposable
{
    /// <summary>
    /// A null pointer means there is nothing to free.
    /// </summary>
    private unsafe MultiRadarSetupWrapperUnmanaged* @unmanaged = null;

    private void Destroy()
    {
        ReleaseUnmanaged();
    }

    private unsafe void ReleaseUnmanaged()
    {
        if (@unmanaged != null)
        {
            MultiRadarSetupWrapperUnmanaged* ptr = @unmanaged;
            void* ptr1;
            if (ptr != null)
            {
                ptr1 = Module1.DeleteMultiRadarSetup(ptr, 1u);
            }
            else
            {
                ptr1 = null;
            }
            // Clearing the field stops a second Dispose from deleting the same native object
            // again.
            @unmanaged = null;
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Either value of disposing ends in ReleaseUnmanaged, directly or through Destroy.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (!disposing)
        {
            ReleaseUnmanaged();
            return;
        }
        Destroy();
    }
}
