using System;
using System.Linq;

namespace SyvaTro.ImageProcessing
{
    public static class UpdateMightexCalibration
    {

        // Calculates the camera rotation vector from the pixel center,
        // the principal point and the pixel to angle ratios.
        public static double[] CalculateRotation(double PixelCenterX, double PixelCenterY, double PrincipalPointX, double PrincipalPointY, double HorizontalPixel2Angle, double VerticalPixel2Angle)
        {
            //Note the 10 degrees rotation introduced.
            double x1 = (Math.PI / 18) - (VerticalPixel2Angle * (PixelCenterY - PrincipalPointY));
            double y2 = HorizontalPixel2Angle * (PixelCenterX - PrincipalPointX);
            double z3 = 0;
            double[] array = new double[3];
            array[0] = x1;
            array[1] = y2;
            array[2] = z3;
            return array;
        }

    }

}
