/*
 * Moves data between Emgu CV matrices and camera parameters, plain .NET arrays, and an
 * OpenCV-style XML layout of rows, cols, dt and whitespace-separated data. Numbers are written and
 * parsed with invariant culture, so ToXml output reads back through MatDoubleFromXml in any
 * locale. It also offers small PointF arithmetic and regex parsing of the strings that Point and
 * Rectangle ToString produce.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.XPath;
using Emgu.CV;
using Emgu.CV.Structure;

namespace SyvaTro.ImageProcessing_OpenCV
{
    public static class OpenCVHelper
    {
        /// <summary>
        /// With RemoveEmptyEntries, runs of spaces, tabs and line breaks yield no empty tokens.
        /// </summary>
        private static char[] delims = new char[] { ' ', '\t', '\r', '\n' };
        /// <summary>
        /// Matches "{X=12,Y=34}" or "12,34" without case sensitivity, digits only. The lookbehind
        /// stops X from starting after a minus sign, so "{X=-5,Y=3}" does not match.
        /// </summary>
        private static readonly Regex PointParse = new Regex(@"(?:{X=)?(?<![-\d])(?<X>\d+),(?:Y=)?(?<Y>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);
        /// <summary>
        /// X and Y may be negative, the Width= and Height= labels are required, and the height
        /// group is named Heigth.
        /// </summary>
        private static readonly Regex RectangleParse = new Regex(@"(?:{X=)?(?<X>-?\d+),(?:Y=)?(?<Y>-?\d+),(?:Width=)(?<Width>\d+),(?:Height=)(?<Heigth>\d+)}?", RegexOptions.IgnoreCase | RegexOptions.IgnorePatternWhitespace);

        
        /// <summary>
        /// Flattens a row or column vector in row-major order, so 1x3 and 3x1 both give three
        /// values. Any other shape throws.
        /// </summary>
        public static double[] ToArray(this Matrix<float> mat)
        {
            if (mat.Cols == 1 || mat.Rows == 1)
            {
                int i = 0;
                var res = new double[mat.Cols * mat.Rows];
                for (int l = 0; l < mat.Rows; l++)
                {
                    for (int k = 0; k < mat.Cols; k++)
                    {
                        res[i++] = mat[l,k];
                    }
                }
                return res;
            }
            throw new Exception("Dimension error - CvMat must be 1xN or Nx1");
        }

        
        public static double[] ToArray(this Matrix<double> mat)
        {
            if (mat.Cols == 1 || mat.Rows == 1)
            {
                int i = 0;
                var res = new double[mat.Cols * mat.Rows];
                for (int l = 0; l < mat.Rows; l++)
                {
                    for (int k = 0; k < mat.Cols; k++)
                    {
                        res[i++] = mat[l, k];
                    }
                }
                return res;
            }
            throw new Exception("Dimension error - CvMat must be 1xN or Nx1");
        }
        
        /// <summary>
        /// Copies a matrix of any shape element by element.
        /// </summary>
        public static double[,] ToMatrix(this Matrix<double> mat)
        {
            var res = new double[mat.Rows, mat.Cols];
            for (int l = 0; l < mat.Rows; l++)
            {
                for (int k = 0; k < mat.Cols; k++)
                {
                    res[l, k] = mat[l, k];
                }
            }
            return res;
        }

        /// <summary>
        /// Example: [[1,2],[3,4]] writes data as a line break, then "1 2 " and "3 4 ", each row
        /// ending in a line break. dt "d" marks doubles.
        /// </summary>
        public static void ToXml(this Matrix<double> mat, string localName, XmlWriter xwr)
        {
            xwr.WriteStartElement(localName);
            xwr.WriteAttributeString("type_id", "opencv-matrix");
            xwr.WriteElementString("rows", mat.Rows.ToString());
            xwr.WriteElementString("cols", mat.Cols.ToString());
            xwr.WriteElementString("dt", "d");
            var data = new StringBuilder();
            data.AppendLine();
            for (int i = 0; i < mat.Rows; i++)
            {
                for (int j = 0; j < mat.Cols; j++)
                {
                    data.Append(mat[i, j].ToString(NumberFormatInfo.InvariantInfo));
                    data.Append(" ");
                }
                data.AppendLine();
            }
            xwr.WriteElementString("data", data.ToString());
            xwr.WriteEndElement();
        }
        /// <summary>
        /// nav must sit on the matrix element, since rows, cols and data are read as its children.
        /// Element (i,j) is token i*cols+j, so with three columns (1,2) is token 5. dt is not
        /// checked, and too few tokens throw.
        /// </summary>
        public static Matrix<double> MatDoubleFromXml(XPathNavigator nav)
        {
            var rows = nav.SelectSingleNode("rows").ValueAsInt;
            var cols = nav.SelectSingleNode("cols").ValueAsInt;
            string[] data = nav.SelectSingleNode("data").Value.Split(delims, StringSplitOptions.RemoveEmptyEntries);
            var res = new Matrix<double>(rows, cols);
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < cols; j++)
                {
                    res[i, j] = Double.Parse(data[i * cols + j],NumberFormatInfo.InvariantInfo);
                }
            }
            return res;
        }
        
        /// <summary>
        /// Empty or whitespace-only input gives an empty array.
        /// </summary>
        public static double[] DoubleArrayFromString(string val)
        {
            string[] sVals = val.Split(delims, StringSplitOptions.RemoveEmptyEntries);
            var res = new double[sVals.Length];
            for (int i = 0; i < sVals.Length; i++)
            {
                res[i] = Double.Parse(sVals[i],NumberFormatInfo.InvariantInfo);
            }
            return res;
        }
        
        /// <summary>
        /// Writes one row per parameter set with six columns, three rotation values then three
        /// translation values, the same layout that ToMatrix below builds.
        /// </summary>
        public static void ToXml(this ExtrinsicCameraParameters[] parms, string localName, XmlWriter xwr)
        {
            xwr.WriteStartElement(localName);
            xwr.WriteAttributeString("type_id", "opencv-matrix");
            xwr.WriteElementString("rows", parms.Count().ToString());
            xwr.WriteElementString("cols", "6");
            xwr.WriteElementString("dt", "d");
            var data = new StringBuilder();
            data.AppendLine();
            for (int i = 0; i < parms.Count(); i++)
            {
                for (int j = 0; j < 3; j++)
                {
                    data.Append(parms[i].RotationVector[j, 0].ToString(NumberFormatInfo.InvariantInfo));
                   data.Append(" ");
                }
                for (int j = 0; j < 3; j++)
                {
                    data.Append(parms[i].TranslationVector[j, 0].ToString(NumberFormatInfo.InvariantInfo));
                    data.Append(" ");
                }
                data.AppendLine();
            }
            xwr.WriteElementString("data", data.ToString());
            xwr.WriteEndElement();
        }

        public static PointF Clone(this PointF p)
        {
            return new PointF(p.X, p.Y);
        }

        /// <summary>
        /// Returns a new object whose two matrices come from Clone.
        /// </summary>
        public static IntrinsicCameraParameters Clone(this IntrinsicCameraParameters i)
        {
            return new IntrinsicCameraParameters {DistortionCoeffs = i.DistortionCoeffs.Clone(), IntrinsicMatrix = i.IntrinsicMatrix.Clone()};
        }

        
        /// <summary>
        /// Both vectors are flattened with the ToArray extension above, so each must be a single
        /// row or column.
        /// </summary>
        public static double[,] ToMatrix(this ExtrinsicCameraParameters[] ecpArray)
        {
            var res = new double[ecpArray.Count(), 6];
            int j = 0;
            for (int i = 0; i < ecpArray.Count(); i++)
            {
                var ecp = ecpArray[i];
                double[] rotVec = ecp.RotationVector.ToArray();
                double[] tranVec = ecp.TranslationVector.ToArray();
                for (j = 0; j < 3; j++)
                {
                    res[i, j] = rotVec[j];
                }
                for (j = 0; j < 3; j++)
                {
                    res[i, j+3] = tranVec[j];
                }
               
            }
            return res;
        }

        public static PointF Add(this PointF p1, PointF p2)
        {
            return new PointF(p1.X+p2.X,p1.Y+p2.Y);
        }
        public static PointF Add(this PointF p1, Point p2)
        {
            return new PointF(p1.X+p2.X,p1.Y+p2.Y);
        }
        
        public static PointF Sub(this PointF p1, PointF p2)
        {
            return new PointF(p1.X - p2.X, p1.Y - p2.Y);
        }
		
        public static double Norm(this PointF p)
        {
            return Math.Sqrt(p.X*p.X+p.Y*p.Y);
        }
        
        public static double[] ToArray(this MCvPoint3D32f p)
        {
            return new double[]{p.x,p.y,p.z};
        }

        /// <summary>
        /// No match returns Point.Empty, which looks the same as a parsed "0,0". Digit strings too
        /// large for int throw.
        /// </summary>
        public static Point ParsePoint(string value)
        {
            Match pointMatch = PointParse.Match(value);
            if (!pointMatch.Success) return Point.Empty;
            int x = int.Parse(pointMatch.Groups["X"].Value);
            int y = int.Parse(pointMatch.Groups["Y"].Value);
            return new Point(x,y);
        }

     
        /// <summary>
        /// No match returns Rectangle.Empty.
        /// </summary>
        public static Rectangle ParseRectangle(string value)
        {
            Match rectangleMatch = RectangleParse.Match(value);
            if (!rectangleMatch.Success) return Rectangle.Empty;
            int x = int.Parse(rectangleMatch.Groups["X"].Value);
            int y = int.Parse(rectangleMatch.Groups["Y"].Value);
            int width = int.Parse(rectangleMatch.Groups["Width"].Value);
            int heigth = int.Parse(rectangleMatch.Groups["Heigth"].Value);
            return new Rectangle(x,y,width,heigth);
        }
    }
}
