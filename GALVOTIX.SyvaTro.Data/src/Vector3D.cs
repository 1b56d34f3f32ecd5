/*
 * Stores three float components, with arithmetic operators that each return a new vector. Only
 * RotateY changes an existing value, and it does so by replacing the whole struct. The marker
 * attribute makes DataField<Vector3D> write X, Y, Z and Length as XML attributes instead of one
 * text value.
 */
using System;
using System.Xml.Serialization;

namespace GALVOTIX.SyvaTro.Data
{
    
    [Serializable]
    [DataFieldXmlMarked]
    public struct Vector3D
    {
        readonly float x;
        readonly float y;
        readonly float z;

        public Vector3D(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public Vector3D(Vector3D vector)
        {
            this.x = vector.X;
            this.y = vector.Y;
            this.z = vector.Z;
        }

        public static Vector3D operator -(Vector3D value1)
        {
            return new Vector3D(-value1.X, -value1.Y, -value1.Z);
        }

        public static Vector3D operator +(Vector3D value1, Vector3D value2)
        {
            return new Vector3D(value1.X + value2.X, value1.Y + value2.Y, value1.Z + value2.Z);
        }

        public static Vector3D operator -(Vector3D value1, Vector3D value2)
        {
            return new Vector3D(value1.X - value2.X, value1.Y - value2.Y, value1.Z - value2.Z);
        }

        public static Vector3D operator *(float value1, Vector3D value2)
        {
            return new Vector3D(value1 * value2.X, value1 * value2.Y, value1 * value2.Z);
        }

        /// <summary>
        /// Rotates about the Y axis by angle radians and leaves Y unchanged. With angle π/2, (1, 0,
        /// 0) becomes about (0, 0, -1). The fields are readonly, so the whole struct is reassigned.
        /// </summary>
        public void RotateY(float angle)
        {
            float c = Convert.ToSingle(System.Math.Cos(angle));
            float s = Convert.ToSingle(System.Math.Sin(angle));

            this = new Vector3D(x * c + z * s, y, z * c - x * s);
        }

        public override string ToString()
        {
            return "{" + x + ", " + y +
                 ", " + z + "}";
        }
        /// <summary>
        /// Components are compared exactly with no tolerance, so vectors that differ only by
        /// rounding are unequal.
        /// </summary>
        public bool Equals(Vector3D objV3D)
        {
            if (
                this.x == objV3D.X &&
                this.y == objV3D.Y &&
                this.z == objV3D.Z
               )
                return true;
            else
                return false;

        }

        [XmlAttribute]
        public float X { get { return x; } set { throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization."); } }
        [XmlAttribute]
        public float Y { get { return y; } set { throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization."); } }
        [XmlAttribute]
        public float Z { get { return z; } set { throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization."); } }
        /// <summary>
        /// Length is computed from the components, so (3, 4, 0) gives 5, and it is written to XML
        /// alongside X, Y and Z.
        /// </summary>
        [XmlAttribute]
        public float Length { get { return Convert.ToSingle(System.Math.Sqrt(x * x + y * y + z * z)); } set { throw new InvalidOperationException("The setter for this property is only suppported to enable XML serialization."); } }
    }
}
