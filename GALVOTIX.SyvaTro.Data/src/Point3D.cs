namespace GALVOTIX.SyvaTro.Data 
{
	using System;
	using System.Xml.Serialization;

	/// <summary>
	/// A mutable point in metres (X downrange, Y up, Z side), the 3D sibling of Point2D. Callers
	/// change X, Y and Z in place and hold it by reference.
	/// </summary>
	[Serializable]
	public class Point3D
	{
		private double x;
		private double y;
		private double z;

		public Point3D() {}

		public Point3D(double px, double py, double pz)
		{
			x = px;
			y = py;
			z = pz;
		}

		public override string ToString()
		{
			return "[x=" + x + ",y=" + y + ",z=" + z + "]";
		}

		[XmlAttribute]
		public double X
		{
			get { return x; }
			set { x = value; }
		}

		[XmlAttribute]
		public double Y
		{
			get { return y; }
			set { y = value; }
		}

		[XmlAttribute]
		public double Z
		{
			get { return z; }
			set { z = value; }
		}
	}
}
