/*
 * Keeps grayscale frames near a target brightness by scaling exposure in proportion to the
 * measured mean intensity. CheckImage runs once per frame. In Check it requests changes until the
 * mean is within tolerance, then returns SaveExposure once and moves to Found. Found measures
 * again only after more than a second, and goes back to Check if a change is needed. Setting
 * TargetIntensity restarts this search.
 */
using System;
using CIMInterface;

namespace SyvaTro.MightexCIM
{
	internal class AutoExposureHelper
    {
        internal enum ImageActions { DoNothing, ChangeExposure, SaveExposure };

        private enum States { Check, Found, Stopped };

        private States _State;

        /// <summary>
        /// Given as a percentage but stored on the 0-255 pixel scale; the default 76.5 reads back
        /// as 30.
        /// </summary>
        internal double TargetIntensity 
        { 
            get
            { 
                return _TargetIntensity / 2.55; 
            }
            set 
            { 
                _TargetIntensity = value * 2.55;
                _State = States.Check; 
            }
        }

        private unsafe bool ChangeExposure(ImageEntry image, ref double newExposure)
        {
            bool change = false;

            fixed (byte* ptr = image.Buffer.GetBuffer())
            {
                double currentExposure;
                double currentIntensity;

                using (Emgu.CV.Image<Emgu.CV.Structure.Gray, byte> frame = new Emgu.CV.Image<Emgu.CV.Structure.Gray, byte>(image.width, image.heigth, image.width, new IntPtr(ptr)))
                {
                    currentExposure = image.ExposureMs;
                    // Measures the top half, horizontally centred: a 640x480 frame is measured
                    // over 320x240 starting at x=160.
                    frame.ROI = new System.Drawing.Rectangle(image.width/4, 0, image.width/2, image.heigth/2);
                    currentIntensity = frame.GetAverage().Intensity;

                    // Tolerance is 10% of the target: with a target of 76.5 and a mean of 40, a 10
                    // ms exposure becomes 10*76.5/40 = 19.125 ms.
                    if (Math.Abs(currentIntensity - _TargetIntensity) > _TargetIntensity / 10)
                    {
                        newExposure = currentExposure * _TargetIntensity / currentIntensity;
                        if (newExposure > 750)
                        {
                            newExposure = 750;
                        }
                        // When the exposure is already at the 750 cap, clamping gives no change
                        // and the frame counts as settled.
                        change = newExposure != currentExposure;
                    }
                }
            }
            return change;
        }

        private DateTime _LastCheck = DateTime.MaxValue;
        private double _TargetIntensity = 76.5;

        internal ImageActions CheckImage(ImageEntry image, ref double newExposure)
        {
            ImageActions action = ImageActions.DoNothing;

            switch (_State)
            {
                case States.Check:
                    if (ChangeExposure(image, ref newExposure))
                    {
                        action = ImageActions.ChangeExposure;
                    }
                    else
                    {
                        _LastCheck = DateTime.Now;
                        action = ImageActions.SaveExposure;
                        _State = States.Found;
                    }
                    break;

                case States.Found:
                    // _LastCheck is not refreshed in this state, so once a second has passed every
                    // later frame is measured.
                    if ((DateTime.Now - _LastCheck).TotalSeconds > 1.0d)
                    {
                        if (ChangeExposure(image, ref newExposure))
                        {
                            action = ImageActions.ChangeExposure;
                            _State = States.Check;
                        }
                        else
                        {
                            action = ImageActions.DoNothing;
                        }
                    }
                    break;
            }
            return action;
        }
    }
}
