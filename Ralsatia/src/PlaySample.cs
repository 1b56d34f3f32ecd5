/*
 * Plays a Speex sample by running speexdec.exe as a hidden child process, then resumes the owning
 * CoachForm's script once it ends. The process's Exited event only sets a flag; a 100 ms UI timer
 * polls that flag and calls form.evaluate, so the script continues on the UI thread. The owner
 * disposes each instance before creating the next, which stops a decoder that is still running.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

namespace Ralsatia
	{

	/// <summary>
	/// play a Speex sample through the speexdec decoder
	/// </summary>
	public class PlaySample : IDisposable
		{
		/// <summary>
		/// Set from the Exited event, which by default fires on a thread-pool thread; it is read by
		/// the UI timer.
		/// </summary>
		private bool eventHandled;
		private System.Windows.Forms.Timer timer;

		private System.Diagnostics.Process process;
		private CoachForm form;
		/// <summary>
		/// Milliseconds counted by the polling timer, used for the 30-second limit.
		/// </summary>
		private int elapsedTime;
        private Exception lastException;


		/// <summary>
		/// The form that continues its script when the sample is done
		/// </summary>

		public PlaySample(CoachForm form0)
			{
			form = form0;
			}

		public void Dispose()
			{
			if (timer != null)
				{
				timer.Tick -= new System.EventHandler(this.OnTimer);
				timer.Stop();
				timer = null;
				}

			// Clearing the form before the process is stopped means a late tick cannot continue
			// the script; the timer is already gone at this point.
			form = null;
			if (process != null)
				{
				try
					{
					process.Exited-=new System.EventHandler(this.OnSampleDone);
					// A running decoder is killed and waited on so that no exited event or child
					// process outlives this object; any failure is logged and kept in
					// LastException.
					if (!process.HasExited)
						{
						process.Kill();
						process.WaitForExit();
						}
					}
				catch (Win32Exception exc)
					{
					Console.WriteLine("Exception: " + exc.Message);
                    lastException = exc;
					}
				catch (NotSupportedException exc)
					{
					Console.WriteLine("Exception: " + exc.Message);
                    lastException = exc;
					}
				catch (InvalidOperationException exc)
					{
					Console.WriteLine("Exception: " + exc.Message);
                    lastException = exc;
					}
				finally
					{
					if (process != null)
						{
						process.Dispose();
						}
					process=null;
					}
				}
			}

        public Exception LastException
            {
            get { return lastException; }
            }

		/// <summary>
		/// Returns false when the file is missing or the decoder cannot be started, which lets
		/// CoachForm fall back to a timed pause. It returns true once the process and the polling
		/// timer are running.
		/// </summary>
		public bool play(string filename)
			{
			if (!System.IO.File.Exists(filename))
				{
				return false;
				}
			try
				{
				eventHandled = false;
				process = new Process();
				process.StartInfo.FileName = "speexdec.exe";
				process.StartInfo.Arguments = "--force-uwb \"" + filename + "\"";
				process.StartInfo.CreateNoWindow = true;
				process.StartInfo.WindowStyle=ProcessWindowStyle.Hidden;
				process.StartInfo.RedirectStandardError = true;
				process.StartInfo.UseShellExecute = false;
				// Exited is raised only when EnableRaisingEvents is true.
				process.EnableRaisingEvents = true;

				process.Exited+=new System.EventHandler(this.OnSampleDone);
				try
					{
					process.Start();
					}
				catch (Exception exc)
					{
					System.Console.WriteLine("Could not play "+filename);
					System.Console.WriteLine("Exception: " + exc);
					return false;
					}

				elapsedTime=0;

				timer = new System.Windows.Forms.Timer();
				timer.Interval = 100;
				timer.Tick += new System.EventHandler(this.OnTimer);
				timer.Enabled = true;
				timer.Start();

				return true;
				}
			catch
				{
				System.Console.WriteLine("Could not play "+filename);
				}
			return false;
			}

		/// <summary>
		/// wait for the decoder to finish, giving up after 30 seconds
		/// </summary>
		private void OnTimer(Object sender, EventArgs e)
			{
			if (eventHandled)
				{
				timer.Stop();
				form.evaluate();
				return;
				}

			elapsedTime+=100;
			// Gives up after 301 ticks (30100 ms). Close releases the process handle but leaves
			// the decoder running, and the script resumes anyway.
			if (elapsedTime>30000)
				{
				process.Close();
				timer.Stop();
				form.evaluate();
				}
			}

		private void OnSampleDone(Object sender, EventArgs e)
			{
			eventHandled=true;
			}

		} // PlaySample
	}
