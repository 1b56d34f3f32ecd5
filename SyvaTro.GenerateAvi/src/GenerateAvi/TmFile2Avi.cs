/*
 * Encodes the frames of a TM video file into a WMV file along one of three paths: raw Bayer frames
 * are rotated and demosaiced, interlaced frames are split into two fields that are each stretched
 * to full height and sharpened, and other frames are copied as BGR pixels directly. Each path
 * pulls buffers with GetNextBuffer until it returns false and appends frames to a WmvFile;
 * afterwards Run fills the metadata timestamp and keyframes from the input's times. Remap tables
 * and the sharpening kernel are static and shared by all instances, and Run closes the input, so
 * each instance encodes once.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Remoting.Messaging;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using System.Runtime.InteropServices;
using SyvaTro.ImageProcessing;

namespace SyvaTro.GenerateAvi
{
    public class TmFile2Avi : TmGenerateAvi
    {
        /// <summary>
        /// Set by the constructor and nulled when Run finishes; a second call to Run finds it null.
        /// </summary>
        private TMVideoFile _Input = null;

        /// <summary>
        /// Remap tables for the interlaced path, built once per image size and reused by later
        /// files of the same size.
        /// </summary>
        private static Dictionary<System.Drawing.Size, MapContainer> _Maps = new Dictionary<Size, MapContainer>();
        private static ConvolutionKernelF _Kernel = null;

        public TmFile2Avi(TMVideoFile input, string outputFile, double aviQuality, VideoMetadata metadata)
            : base(outputFile, aviQuality, metadata)
        {
            _Input = input;
            
            var fi = new FileInfo(outputFile);
            // The output name gets '.wmv' appended to its full path, so 'clip.avi' becomes the
            // full path of 'clip.avi.wmv'.
            FileName = fi.FullName + ".wmv";
        }


        public override void Run(double duration  )
        {
            _logger.Info("Encode start {0}", OutputFileName);
            Image<Bgr, byte> tmp = null;
            Image<Gray, byte> grayscale = null;
            WmvFile avi = null;

            bool interlaced = _Input.Interlaced;
            
            try
            {
                

                // A content type containing 'bayer' in any letter case selects the demosaicing
                // path, which takes priority over the interlaced flag.
                var bayerFormat = _Input.ContentType.ToLower().Contains("bayer");

                

                // One buffer is reused for every frame; the loops read its internal array through
                // GetBuffer, which may be longer than the frame data.
                MemoryStream buffer = new MemoryStream();

                avi = WmvFile.CreateWmvFile(FileName, _Input.ImageSize, _Input.FramesPrSecond);

                tmp = new Image<Bgr, byte>(_Input.Width, _Input.Height);

                DownSamplingFactor = _Input.DownSampling;
                BaseSize = _Input.BaseSize;
                Origin = _Input.Origin;

                var sw = new Stopwatch();

                if (bayerFormat)
                {
                    grayscale = new Image<Gray, byte>(_Input.Width, _Input.Height);

                    var height = _Input.Height;
                    var width = _Input.Width;

                    IntPtr ptr;
                    int step;
                    System.Drawing.Size size;
                    sw.Start();

                    // Buffer rows are copied bottom-up, so image row y takes buffer row height - y
                    // - 1 (y = 0 takes the last row); ptr advances by step, the image's row
                    // stride, which may exceed width.
                    while (_Input.GetNextBuffer(ref buffer))
                    {
                        CvInvoke.cvGetRawData(grayscale.Ptr, out ptr, out step, out size);

                        
                        for (var y = 0; y < height; y++)
                        {
                            Marshal.Copy(buffer.GetBuffer(), (height - y - 1) * width, ptr, width);
                            ptr += step;
                        }

                        

                        // The horizontal flip together with the bottom-up copy turns the frame by
                        // 180 degrees before the GR Bayer pattern is converted to BGR.
                        CvInvoke.cvCvtColor(grayscale.Flip(FLIP.HORIZONTAL), tmp, COLOR_CONVERSION.CV_BayerGR2BGR);
                        ProcessImage(tmp, _Input.CurrentSeconds);
                        avi.AppendNewFrame(tmp);
                        
                    }
                    sw.Stop();
                }
                else if (interlaced)
                {
                    MapContainer maps;

                    if (_Maps.ContainsKey(_Input.ImageSize))
                    {
                        maps = _Maps[_Input.ImageSize];
                    }
                    else
                    {
                        // map1 keeps each pixel's column; map2a and map2b give, for each output
                        // row, the source row inside the half-height field image, for the odd and
                        // the even field.
                        var map1 = new Image<Gray, float>(_Input.Width, _Input.Height);
                        var map2a = new Image<Gray, float>(_Input.Width, _Input.Height);
                        var map2b = new Image<Gray, float>(_Input.Width, _Input.Height);

                        

                        var h = _Input.Height - 1;
                        var center = h;

                        var hl = 0;
                        var hr = _Input.Height - 1;
                        
                        float delta;

                        float left = 0;
                        float right = 0;


                        center = _Input.Height - 1;
                        left = right = center/2f;
                        for (int x = 0; x < _Input.Width; x++)
                        {
                            map1.Data[center, x, 0] = x;
                            map2a.Data[center, x, 0] = left;
                            map2b.Data[center, x, 0] = right;
                        }

                        h = hr;

                        // Rows are walked upward from h = H-1 to 2 with delta = (H-1-h)/2 in
                        // integer division, so for H = 480 row 479 gets 0 and 0, row 478 gets -0.5
                        // and 0, row 477 gets 1 and 1.5, row 476 gets 0.5 and 1; YmapA's source
                        // row sits half a field row above YmapB's on these rows, offsetting the
                        // odd field, which starts one frame row lower.
                        while (h > 1) 
                        {

                            delta = (hr-h)/2;
                            
                            if (h%2 == 0)
                            {
                                left = delta - 0.5f;
                                right = delta;
                            }
                            else
                            {
                                left = delta;
                                if (h == hr)
                                {
                                    right = delta;
                                }
                                else
                                {
                                    right = delta + 0.5f;
                                }
                            }


                            for (int x = 0; x < _Input.Width; x++)
                            {
                                map1.Data[h, x, 0] = x;
                                map2a.Data[h, x, 0] = left;
                                map2b.Data[h, x, 0] = right;
                            }
                            h--;
                        }


                        
                        // Row 0 samples field row 0 in both maps.
                        hl = 0;
                        left = right = 0;
                        for (int x = 0; x < _Input.Width; x++)
                        {
                            map1.Data[hl, x, 0] = x;
                            map2a.Data[hl, x, 0] = left;
                            map2b.Data[hl, x, 0] = right;
                        }

                        maps = new MapContainer { Xmap = map1, YmapA = map2a, YmapB=map2b };
                        _Maps[_Input.ImageSize] = maps;
                    }

                    if (_Kernel == null)
                    {
                        // A 3x3 sharpening kernel whose weights sum to 1 (2.6 - 4×0.1 - 2×0.2 -
                        // 2×0.4), so flat areas keep their brightness; it is created once and
                        // shared.
                        var kernelMatrix = new float[,]
                                               {
                                                   {-0.1f, -0.2f, -0.1f},
                                                   {-0.4f, 2.6f, -0.4f},
                                                   {-0.1f, -0.2f, -0.1f}
                                               };

                        _Kernel = new ConvolutionKernelF(kernelMatrix);
                    }

                    MCvScalar s = new MCvScalar();

                    sw.Start();
                    while (_Input.GetNextBuffer(ref buffer))
                    {
                        unsafe
                        {
                            // Pinning the buffer's array keeps its address fixed while image
                            // headers point straight into it; each header is disposed before the
                            // pin ends.
                            fixed (byte* ptr = buffer.GetBuffer())
                            {
                                // A row step of Width*6 skips every other 3-byte BGR row, so this
                                // half-height view, starting Width*3 bytes in, holds the odd rows;
                                // the view at the raw pointer below holds the even rows.
                                using (var nextFrame = new Image<Bgr, byte>(_Input.Width, _Input.Height / 2, _Input.Width * 6, (IntPtr)ptr + _Input.Width * 3))
                                {
                                    // Each field is stretched to full height, median-filtered over
                                    // 3x3, sharpened and appended, so every input frame yields two
                                    // output frames, odd field first.
                                    CvInvoke.cvRemap(nextFrame.Ptr, tmp.Ptr, maps.Xmap.Ptr, maps.YmapA.Ptr,
                                                     (int)INTER.CV_INTER_LINEAR | (int)WARP.CV_WARP_FILL_OUTLIERS, s);
                                }
                                
                                CvInvoke.cvSmooth(tmp.Ptr, tmp.Ptr, SMOOTH_TYPE.CV_MEDIAN, 3, 0, 0, 0);
                                CvInvoke.cvFilter2D(tmp.Ptr, tmp.Ptr, _Kernel.Ptr, _Kernel.Center);
                                avi.AppendNewFrame(tmp,false);

                                using (var nextFrame = new Image<Bgr, byte>(_Input.Width, _Input.Height / 2, _Input.Width * 6, (IntPtr)ptr))
                                {
                                    CvInvoke.cvRemap(nextFrame.Ptr, tmp.Ptr, maps.Xmap.Ptr, maps.YmapB.Ptr,
                                                     (int)INTER.CV_INTER_LINEAR | (int)WARP.CV_WARP_FILL_OUTLIERS, s);
                                }
                                CvInvoke.cvSmooth(tmp.Ptr, tmp.Ptr, SMOOTH_TYPE.CV_MEDIAN, 3, 0, 0, 0);
                                CvInvoke.cvFilter2D(tmp.Ptr, tmp.Ptr, _Kernel.Ptr, _Kernel.Center);
                                avi.AppendNewFrame(tmp,false);

                                // ProcessImage receives the full interleaved frame at its normal
                                // row step, after both fields are appended.
                                using (var nextFrame = new Image<Bgr, byte>(_Input.Width, _Input.Height, _Input.Width * 3, (IntPtr)ptr))
                                {
                                    ProcessImage(nextFrame, _Input.CurrentSeconds);
                                }
                            }
                        }
                        
                        
                    }
                    
                }
                else
                {
                    sw.Start();
                    while (_Input.GetNextBuffer(ref buffer))
                    {
                        // Copies imageSize bytes straight into the image, so each buffer must hold
                        // at least one full BGR frame.
                        Marshal.Copy(buffer.GetBuffer(), 0, tmp.MIplImage.imageData, tmp.MIplImage.imageSize);
                        ProcessImage(tmp, _Input.CurrentSeconds);
                        avi.AppendNewFrame(tmp);

                    }
                    sw.Stop();
                }

                // Timestamp and keyframes come from the input's start and end times around the
                // impact time.
                _Metadata.Timestamp = _Input.StartTime;
                _Metadata.KeyFrames = VideoMetadataHelper.InitializeKeyframes(_Input.StartTime, _Metadata.ImpactTime, _Input.EndTime);
                var time = sw.Elapsed.TotalSeconds;
                
                // Interlaced input yields two frames per input frame: 10 s for 500 input frames
                // logs 1000 frames at 0.01 s each.
                if (interlaced)
                {
                    _logger.Info("Time {0}, frames {1}, prFrame {2}", time, _Input.TotalFrames*2, time/_Input.TotalFrames/2);
                }
                else
                {
                    _logger.Info("Time {0}, frames {1}, prFrame {2}", time, _Input.TotalFrames, time / _Input.TotalFrames);
                }
                _logger.Info("Encode finished {0}", OutputFileName);
            }
            catch (Exception ex)
            {
              _logger.ErrorException("Error creating video file", ex);
              // Rethrowing after logging keeps the original stack trace for the caller.
              throw;
                
            }

            finally
            {
                // Cleanup runs on success and failure: images are disposed, and the WMV file and
                // the input are closed, leaving the instance unusable for another run.
                if (tmp != null)
                {

                    tmp.Dispose();
                    tmp = null;
                }
                if (grayscale != null)
                {
                    grayscale.Dispose();
                    grayscale = null;
                }
                if (avi != null)
                {
                    avi.Close();
                    avi = null;
                }
                if (_Input != null)
                {
                    _Input.Close();
                    _Input = null;
                }


            }
        }
        
        
    }
}
