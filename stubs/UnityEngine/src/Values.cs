// Stands in for the engine's value types Vector2, Vector3, Quaternion and Color.
namespace UnityEngine
{
    /// <summary>
    /// Prints each component with default float formatting, so 0.1f shows as 0.1; Unity's
    /// Vector2.ToString instead rounds each component to a fixed number of decimals.
    /// </summary>
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 zero
        {
            get { return new Vector2(0, 0); }
        }

        // As the engine converts them: z is dropped, or 0.
        public static implicit operator Vector2(Vector3 v)
        {
            return new Vector2(v.x, v.y);
        }

        public static implicit operator Vector3(Vector2 v)
        {
            return new Vector3(v.x, v.y);
        }

        public override string ToString()
        {
            return string.Format("({0}, {1})", x, y);
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y)
        {
            this.x = x;
            this.y = y;
            z = 0;
        }

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 one { get { return new Vector3(1, 1, 1); } }

        public static Vector3 zero { get { return new Vector3(0, 0, 0); } }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }

        public static Vector3 operator *(Vector3 a, float d)
        {
            return new Vector3(a.x * d, a.y * d, a.z * d);
        }

        /// <summary>
        /// Also unrounded here, while Unity's Vector3.ToString rounds to fixed decimals.
        /// </summary>
        public override string ToString()
        {
            return string.Format("({0}, {1}, {2})", x, y, z);
        }
    }

    // A rotation, kept as its unit quaternion.
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float x, float y, float z, float w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;
        }

        public static Quaternion identity { get { return new Quaternion(0, 0, 0, 1); } }

        // Degrees about z, then x, then y, as the engine applies them.
        public static Quaternion Euler(Vector3 euler)
        {
            double rad = System.Math.PI / 360;
            double cx = System.Math.Cos(euler.x * rad), sx = System.Math.Sin(euler.x * rad);
            double cy = System.Math.Cos(euler.y * rad), sy = System.Math.Sin(euler.y * rad);
            double cz = System.Math.Cos(euler.z * rad), sz = System.Math.Sin(euler.z * rad);
            return new Quaternion((float)(sx * cy * cz + cx * sy * sz), (float)(cx * sy * cz - sx * cy * sz),
                (float)(cx * cy * sz - sx * sy * cz), (float)(cx * cy * cz + sx * sy * sz));
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            a = 1;
        }

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color white { get { return new Color(1, 1, 1); } }

        public static Color green { get { return new Color(0, 1, 0); } }
        public static Color gray { get { return new Color(0.5f, 0.5f, 0.5f); } }

        public static Color yellow { get { return new Color(1, 0.92156863f, 0.015686275f); } }

        /// <summary>
        /// Prints unrounded floats; Unity's Color.ToString gives each channel with three decimals,
        /// as in RGBA(1.000, 0.000, 0.000, 1.000).
        /// </summary>
        public override string ToString()
        {
            return string.Format("RGBA({0}, {1}, {2}, {3})", r, g, b, a);
        }
    }
}

// The scripts import UnityEngine.Rendering and use nothing of it; a namespace is seen only through a type in it.
namespace UnityEngine.Rendering
{
    internal static class Imported
    {
    }
}
