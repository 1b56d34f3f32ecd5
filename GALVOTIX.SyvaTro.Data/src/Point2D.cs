/*
 * A mutable two-dimensional point with double coordinates that serializes by the runtime formatter
 * or as XML attributes. Each coordinate assignment raises XChanged or YChanged. Equality and
 * hashing both follow the coordinate values.
 */
namespace GALVOTIX.SyvaTro.Data 
{
	using System;
	using System.Xml.Serialization;

	[Serializable]
	public class Point2D
	{
		private double x;
		private double y;

		[NonSerialized]
		private EventHandler onXChanged;

		[NonSerialized]
		private EventHandler onYChanged;

		public Point2D() {}

		public Point2D(float px, float py)
		{
			x = px;
			y = py;
		}
	
		public Point2D(double px, double py)
		{
			x = px;
			y = py;
		}

		public Point2D(Point2D point)
		{
			x = point.X;
			y = point.Y;
		}

		public event EventHandler XChanged
		{
			add
			{ 
				lock(this)
				{
					onXChanged += value;
				}
			}
			remove
			{
				lock(this)
				{
					onXChanged -= value;
				}
			}
		}

		public event EventHandler YChanged
		{
			add
			{ 
				lock(this)
				{
					onYChanged += value;
				}
			}
			remove
			{
				lock(this)
				{
					onYChanged -= value;
				}
			}
		}

		public override string ToString()
		{
			return "[x=" + x + ",y=" + y + "]";
		}

		public override bool Equals(System.Object obj)
		{
			if ( obj is Point2D )
			{
				Point2D p2d = (Point2D) obj;
				return p2d.X == X && p2d.Y == Y;
			}
			else
			{
				return base.Equals (obj);                
			}
		}

		public override int GetHashCode()
		{
			// The XOR gives (1,2) and (2,1) the same hash.
			return x.GetHashCode() ^ y.GetHashCode();
		}

		[XmlAttribute]
		public double X
		{
			get { return x; }
			set 
			{ 
				// There is no equality check, so assigning the current value still raises
				// XChanged.
				x = value;
				if ( onXChanged != null )
					onXChanged(this, EventArgs.Empty);
			}
		}

		[XmlAttribute]
		public double Y
		{
			get { return y; }
			set 
			{ 
				y = value;
				if ( onYChanged != null )
					onYChanged(this, EventArgs.Empty);
			}
		}

		[XmlIgnore]
		public static Point2D Empty
		{
			// Each call builds a new point, so changing one returned value leaves later ones at
			// zero.
			get	{ return new Point2D(0f,0f); }
		}

		[XmlIgnore]
		public bool IsEmpty
		{
			// Negative zero equals zero, so (-0,0) also counts as empty.
			get	{ return x == 0 && y == 0; }
		}
	}
}
