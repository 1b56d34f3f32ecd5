// Small working replacement for Emgu CV 2.x: Matrix<T>, ConvolutionKernelF and the
// Intrinsic/ExtrinsicCameraParameters holders, over pinned managed arrays.
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using Emgu.Util;

namespace Emgu.CV
{
    public class Matrix<TDepth> : UnmanagedObject where TDepth : new()
    {
        private readonly TDepth[,] _array;
        private GCHandle _handle;
        private IntPtr _roiPtr;

        public Matrix(int rows, int cols)
        {
            _array = new TDepth[rows, cols];
            _handle = GCHandle.Alloc(_array, GCHandleType.Pinned);
            int elem = CvHeader.DepthOf(typeof(TDepth)) / 8;
            CvHeader.Write(ref _ptr, ref _roiPtr, cols, rows, 1, elem * 8, cols * elem, _handle.AddrOfPinnedObject(), Rectangle.Empty);
        }

        public int Rows { get { return _array.GetLength(0); } }

        public int Cols { get { return _array.GetLength(1); } }

        public TDepth[,] Data { get { return _array; } }

        public TDepth this[int row, int col]
        {
            get { return _array[row, col]; }
            set { _array[row, col] = value; }
        }

        public Matrix<TDepth> Clone()
        {
            var clone = new Matrix<TDepth>(Rows, Cols);
            Array.Copy(_array, clone._array, _array.Length);
            return clone;
        }

        protected override void DisposeObject()
        {
            if (_handle.IsAllocated)
                _handle.Free();
            CvHeader.Free(ref _ptr, ref _roiPtr);
        }
    }

    /// <summary>
    /// A float kernel for cvFilter2D; Center (-1, -1) means the kernel's middle.
    /// </summary>
    public class ConvolutionKernelF : Matrix<float>
    {
        public ConvolutionKernelF(float[,] kernel)
            : base(kernel.GetLength(0), kernel.GetLength(1))
        {
            Array.Copy(kernel, Data, kernel.Length);
            Center = new Point(-1, -1);
        }

        public Point Center { get; set; }
    }

    public class IntrinsicCameraParameters
    {
        public IntrinsicCameraParameters()
        {
            IntrinsicMatrix = new Matrix<double>(3, 3);
            DistortionCoeffs = new Matrix<double>(4, 1);
        }

        public Matrix<double> IntrinsicMatrix { get; set; }
        public Matrix<double> DistortionCoeffs { get; set; }
    }

    public class ExtrinsicCameraParameters
    {
        public ExtrinsicCameraParameters()
        {
            RotationVector = new Matrix<double>(3, 1);
            TranslationVector = new Matrix<double>(3, 1);
        }

        public Matrix<double> RotationVector { get; set; }
        public Matrix<double> TranslationVector { get; set; }
    }
}
