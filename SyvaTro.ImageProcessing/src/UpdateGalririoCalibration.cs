using System;
using System.Linq;

namespace SyvaTro.ImageProcessing
{
    public static class UpdateGalririoCalibration
    {

        // Calculate principal point from the image size.
        //
        // The principle point is calculated as the midpoint of the image.
        // This will thus double as being the image center.
        public static double[] CalculatePrincipalPoint(double ImageSizeX, double ImageSizeY)
        {
            double[] array = new double[2];
            array[0] = ImageSizeX / 2;
            array[1] = ImageSizeY / 2;
            return array;
        }


        // Calculates the camera rotation vector from the pixel center,
        // the principal point and the pixel to angle ratios.
        public static double[] CalculateRotation(double PixelCenterX, double PixelCenterY, double PrincipalPointX, double PrincipalPointY, double HorizontalPixel2Angle, double VerticalPixel2Angle)
        {
            // Note the 10 degrees rotation introduced.
            double x1 = (Math.PI / 18) - (VerticalPixel2Angle * (PixelCenterY - PrincipalPointY));
            double y2 = HorizontalPixel2Angle * (PixelCenterX - PrincipalPointX);
            double z3 = 0;
            double[] array = new double[3];
            array[0] = x1;
            array[1] = y2;
            array[2] = z3;
            return array;
        }


        // This method takes the pixel to angle ratios and uses them to
        // calculate the focal distance.
        public static double[] CalculateFocalDistance(double HorizontalPixel2Angle, double VerticalPixel2Angle)
        {
            double[] array = new double[2];
            array[0] = 1 / HorizontalPixel2Angle;
            array[1] = 1 / VerticalPixel2Angle;
            return array;
        }

    }

}
