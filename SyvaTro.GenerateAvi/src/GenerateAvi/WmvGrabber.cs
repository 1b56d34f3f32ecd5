/*
 * Receives DirectShow sample-grabber frames, copies each into an Emgu BGR image, flips it upright
 * and appends it to a WMV file. The output file and the image buffer are created on the first
 * non-empty sample, so Size and FieldDistance must be set before samples arrive. BufferCB and
 * FinishFile do nothing.
 */
using System;
using System.Runtime.InteropServices;
using NLog;
using DirectShowLib;

namespace SyvaTro.GenerateAvi
{
    public class WmvGrabber : ISampleGrabberCB
    {
        protected static readonly Logger _logger = LogManager.GetCurrentClassLogger();
        private WmvFile _Output;
        private string _OutputName;
        Emgu.CV.Image<Emgu.CV.Structure.Bgr, Byte> _Image;

        [DllImport("Kernel32.dll", EntryPoint = "RtlMoveMemory")]
        private static extern void CopyMemory(IntPtr Destination, IntPtr Source, [MarshalAs(UnmanagedType.U4)] Int32 Length);

        /// <summary>
        /// The frame rate is 10000000 divided by this value, so 400000 gives 25; it must be nonzero
        /// before the first sample.
        /// </summary>
        internal long FieldDistance { get; set; }
        /// <summary>
        /// Frame dimensions used for both the WMV file and the BGR image buffer.
        /// </summary>
        internal System.Drawing.Size Size { get; set; }

        public WmvGrabber(string fileName)
        {
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);
            // With no extension, .wmv is appended; otherwise the extension is replaced, so
            // clip.avi becomes clip.wmv.
            if (String.IsNullOrEmpty(fi.Extension))
            {
                _OutputName = fi.FullName + ".wmv";
            }
            else _OutputName = fi.FullName.Replace(fi.Extension, ".wmv");
        }

        #region ISampleGrabberCB methods

        public void FinishFile()
        {
        }

        public int BufferCB(double SampleTime, IntPtr pBuffer, int BufferLen)
        {
            return 0;
        }

        public int SampleCB(double SampleTime, IMediaSample pSample)
        {
            try
            {
                int Size = pSample.GetActualDataLength();
                IntPtr s;
                pSample.GetPointer(out s);

                if (Size > 0)
                {
                    // The file is created on first use because Size and FieldDistance are only
                    // known by then.
                    if (_Output == null)
                    {
                        _Output = WmvFile.CreateWmvFile(_OutputName, this.Size, (int)(10000000 / FieldDistance));
                    }
                    if (_Image == null)
                    {
                        _Image = new Emgu.CV.Image<Emgu.CV.Structure.Bgr, Byte>(this.Size);
                    }

                    //http://www.teralogics.com/386/using-wm-color-formats-with-directx-transform-filters/
                    //http://stackoverflow.com/questions/6407841/how-to-convert-an-2d-array-from-managed-c-sharp-to-unmanaged-c-with-speed-in-c/6408387#6408387


                    CopyMemory(this._Image.MIplImage.imageData, s, Size);
                    // Flip code 0 flips around the horizontal axis, turning a bottom-up DIB frame
                    // upright without mirroring it.
                    Emgu.CV.CvInvoke.cvFlip(_Image.Ptr, IntPtr.Zero, 0);

                    _Output.AppendNewFrame(_Image, true);
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged rather than propagated, and the callback still returns 0.
                _logger.ErrorException("Exception in SampleCallback: ", ex);
            }
            finally
            {
                // Releases the sample's COM reference on every path, including after an exception.
                Marshal.ReleaseComObject(pSample);
            }
            return 0;
        }

        #endregion

    }
}
