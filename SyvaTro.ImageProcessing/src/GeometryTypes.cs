using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace SyvaTro.ImageProcessing
{
	/// <summary>
	/// A point in image pixels (x right, y down)
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class Point2d
	{
		[DataMember]
		public double x { get; set; }
		[DataMember]
		public double y { get; set; }

		public Point2d()
		{
		}

		public Point2d(double x, double y)
		{
			this.x = x;
			this.y = y;
		}

		public Point2d(PointF p)
			: this(p.X, p.Y)
		{
		}

		public static explicit operator PointF(Point2d p)
		{
			return new PointF((float)p.x, (float)p.y);
		}

		public static explicit operator Point(Point2d p)
		{
			return new Point((int)p.x, (int)p.y);
		}
	}

	/// <summary>
	/// A point or vector in 3D, e.g. radar coordinates (x downrange, y up, z side) or a camera
	/// rotation/translation vector
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class Point3d
	{
		[DataMember]
		public double x { get; set; }
		[DataMember]
		public double y { get; set; }
		[DataMember]
		public double z { get; set; }

		public Point3d()
		{
		}

		public Point3d(double[] v)
		{
			x = v[0];
			y = v[1];
			z = v[2];
		}

		public Point3d Multiply(double f)
		{
			return new Point3d(new double[] { x * f, y * f, z * f });
		}

		public static bool IsNullOrEmpty(Point3d p)
		{
			return p == null || (p.x == 0 && p.y == 0 && p.z == 0);
		}

		public static explicit operator double[](Point3d p)
		{
			return new double[] { p.x, p.y, p.z };
		}
	}

	/// <summary>
	/// An image size in pixels
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class Size2d
	{
		[DataMember]
		public double width { get; set; }
		[DataMember]
		public double heigth { get; set; }

		public Size2d(double width, double heigth)
		{
			this.width = width;
			this.heigth = heigth;
		}

		public static implicit operator Size2d(Size s)
		{
			return new Size2d(s.Width, s.Height);
		}

		public static explicit operator Size(Size2d s)
		{
			return new Size((int)s.width, (int)s.heigth);
		}
	}

	/// <summary>
	/// A pair of angles in radians
	/// </summary>
	[DataContract(Namespace = "http://schemas.syvatro.dk/05/09/Video")]
	public class Angles2d
	{
		[DataMember]
		public double Azimuth { get; set; }
		[DataMember]
		public double Elevation { get; set; }

		public Angles2d(double azimuth, double elevation)
		{
			Azimuth = azimuth;
			Elevation = elevation;
		}

		public Angles2d(Angles2d a)
			: this(a.Azimuth, a.Elevation)
		{
		}
	}
}
