using System;
using System.Runtime.InteropServices;

namespace SyvaTro.GenerateAvi
{
	/// <summary>
	/// High-precision timer, as a wrapper on the Windows API functions
	/// QueryPerformanceCounter() and QueryPerformanceFrequency().
	/// </summary>
	class HiPerfTimer
	{
		/// <summary>
		/// actualTime is the counter reading at the last Delta() call, and DeltaTotal measures from
		/// that reading, not from now.
		/// </summary>
		private long actualTime = 0, lastTime = 0;
		private long startTime2 = 0, actualTime2 = 0, freq = 0;

		[DllImport( "Kernel32.dll" )]
		private static extern bool QueryPerformanceCounter( out long lpPerformanceCount );

		[DllImport( "Kernel32.dll" )]
		private static extern bool QueryPerformanceFrequency( out long lpFrequency );

		/// <summary>
		/// Initializes a new HiPerfTimer instance.
		/// </summary>
		public HiPerfTimer()
		{
			if ( !QueryPerformanceFrequency( out freq ) )
				throw new Exception( "High-performance counter not supported" );
			QueryPerformanceCounter( out actualTime );
			actualTime2 = actualTime;
		}

		/// <summary>
		/// Returns the time elapsed since the last call to the Delta()
		/// method (mini. timer), in seconds.
		/// </summary>
		/// <returns>Time elapsed since the last call, in seconds</returns>
		public double Delta()
		{
			lastTime = actualTime;
			QueryPerformanceCounter( out actualTime );
			// Counter ticks divided by ticks per second: 3000000 ticks at a frequency of 10000000
			// give 0.3 s.
			return ((double) (actualTime - lastTime)) / ((double) freq);
		}


		/// <summary>
		/// Resets the timer for the total time elapsed calculation.
		/// </summary>
		public void ResetTotal()
		{
			startTime2 = actualTime;
		}

		/// <summary>
		/// Returns the total elapsed time since the last ResetTotal() call.
		/// </summary>
		public double DeltaTotal()
		{
			// No fresh counter read is made here, so the result only grows when Delta() is called.
			return ((double) (actualTime - startTime2)) / ((double) freq);
		}
	} // class
}
