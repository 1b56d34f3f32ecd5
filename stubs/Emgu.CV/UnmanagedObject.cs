// Small working replacement for Emgu CV 2.x: Emgu.Util.UnmanagedObject (an object behind an
// IntPtr header) and the header handling shared by Image<,> and Matrix<>.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Emgu.CV.Structure;
using ManagedCv;

namespace Emgu.Util
{
    public abstract class UnmanagedObject : IDisposable
    {
        protected IntPtr _ptr;

        public IntPtr Ptr
        {
            get { return _ptr; }
        }

        public static implicit operator IntPtr(UnmanagedObject obj)
        {
            return obj == null ? IntPtr.Zero : obj._ptr;
        }

        protected abstract void DisposeObject();

        public void Dispose()
        {
            DisposeObject();
            GC.SuppressFinalize(this);
        }

        ~UnmanagedObject()
        {
            DisposeObject();
        }
    }
}

namespace Emgu.CV
{
    /// <summary>
    /// Writes and reads the MIplImage header (and its ROI) that an array's Ptr points at.
    /// </summary>
    internal static class CvHeader
    {
        public static int DepthOf(Type t)
        {
            if (t == typeof(byte)) return 8;
            if (t == typeof(float)) return 32;
            if (t == typeof(double)) return 64;
            throw new NotSupportedException("Depth " + t);
        }

        public static void Write(ref IntPtr ptr, ref IntPtr roiPtr, int width, int height, int channels, int depth, int step,
                                 IntPtr data, Rectangle roi)
        {
            if (ptr == IntPtr.Zero)
                ptr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MIplImage)));
            if (roi.IsEmpty)
            {
                if (roiPtr != IntPtr.Zero)
                    Marshal.FreeHGlobal(roiPtr);
                roiPtr = IntPtr.Zero;
            }
            else
            {
                if (roiPtr == IntPtr.Zero)
                    roiPtr = Marshal.AllocHGlobal(Marshal.SizeOf(typeof(MIplROI)));
                Marshal.StructureToPtr(new MIplROI { xOffset = roi.X, yOffset = roi.Y, width = roi.Width, height = roi.Height }, roiPtr, false);
            }
            var header = new MIplImage
            {
                nSize = Marshal.SizeOf(typeof(MIplImage)),
                nChannels = channels,
                depth = depth,
                width = width,
                height = height,
                roi = roiPtr,
                imageSize = step * height,
                imageData = data,
                widthStep = step
            };
            Marshal.StructureToPtr(header, ptr, false);
        }

        public static void Free(ref IntPtr ptr, ref IntPtr roiPtr)
        {
            if (ptr != IntPtr.Zero)
                Marshal.FreeHGlobal(ptr);
            if (roiPtr != IntPtr.Zero)
                Marshal.FreeHGlobal(roiPtr);
            ptr = roiPtr = IntPtr.Zero;
        }

        /// <summary>The array behind a header, limited to its region of interest.</summary>
        public static Plane Read(IntPtr ptr)
        {
            if (ptr == IntPtr.Zero)
                throw new ArgumentNullException("ptr", "NULL array pointer is passed");
            var h = (MIplImage)Marshal.PtrToStructure(ptr, typeof(MIplImage));
            var plane = new Plane(h.imageData, h.width, h.height, h.widthStep, h.nChannels, h.depth);
            if (h.roi == IntPtr.Zero)
                return plane;
            var r = (MIplROI)Marshal.PtrToStructure(h.roi, typeof(MIplROI));
            return plane.Region(r.xOffset, r.yOffset, r.width, r.height);
        }
    }
}
