// Stand-in for the Unity engine: the vector, quaternion, colour and Mathf members that the
// project calls, with the engine's conventions (left-handed, degrees, Euler order Z, X, Y).
using System;

namespace UnityEngine
{
    /// <summary>
    /// Only the fields and the constructor are here; Unity's Vector2 also has operators, magnitude
    /// and conversions.
    /// </summary>
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float theX, float theY)
        {
            x = theX;
            y = theY;
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float theX, float theY, float theZ)
        {
            x = theX;
            y = theY;
            z = theZ;
        }

        public static Vector3 zero { get { return new Vector3(0f, 0f, 0f); } }
        public static Vector3 one { get { return new Vector3(1f, 1f, 1f); } }
        public static Vector3 up { get { return new Vector3(0f, 1f, 0f); } }
        public static Vector3 forward { get { return new Vector3(0f, 0f, 1f); } }
        public static Vector3 right { get { return new Vector3(1f, 0f, 0f); } }
        public static Vector3 left { get { return new Vector3(-1f, 0f, 0f); } }

        public float sqrMagnitude { get { return x * x + y * y + z * z; } }
        public float magnitude { get { return (float)Math.Sqrt(sqrMagnitude); } }

        public Vector3 normalized
        {
            get
            {
                float length = magnitude;
                return (length > 1e-5f) ? this / length : zero;
            }
        }

        public static Vector3 operator +(Vector3 a, Vector3 b) { return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z); }
        public static Vector3 operator -(Vector3 a, Vector3 b) { return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z); }
        public static Vector3 operator -(Vector3 a) { return new Vector3(-a.x, -a.y, -a.z); }
        public static Vector3 operator *(Vector3 a, float d) { return new Vector3(a.x * d, a.y * d, a.z * d); }
        public static Vector3 operator /(Vector3 a, float d) { return new Vector3(a.x / d, a.y / d, a.z / d); }

        // As in the engine, two vectors are equal when they are closer than 1e-5.
        public static bool operator ==(Vector3 a, Vector3 b) { return (a - b).sqrMagnitude < 9.99999944E-11f; }
        public static bool operator !=(Vector3 a, Vector3 b) { return !(a == b); }
        public override bool Equals(object other) { return (other is Vector3) && (this == (Vector3)other); }
        public override int GetHashCode() { return x.GetHashCode() ^ (y.GetHashCode() << 2) ^ (z.GetHashCode() >> 2); }

        public static Vector3 Scale(Vector3 a, Vector3 b) { return new Vector3(a.x * b.x, a.y * b.y, a.z * b.z); }
        public static float Dot(Vector3 a, Vector3 b) { return a.x * b.x + a.y * b.y + a.z * b.z; }

        public static Vector3 Cross(Vector3 a, Vector3 b)
        {
            return new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        }

        public static float Angle(Vector3 from, Vector3 to)
        {
            float denominator = (float)Math.Sqrt(from.sqrMagnitude * to.sqrMagnitude);
            if (denominator < 1e-15f)
            {
                return 0f;
            }
            float dot = Math.Clamp(Dot(from, to) / denominator, -1f, 1f);
            return (float)Math.Acos(dot) * Mathf.Rad2Deg;
        }

        public static float SignedAngle(Vector3 from, Vector3 to, Vector3 axis)
        {
            float sign = (Dot(axis, Cross(from, to)) < 0f) ? -1f : 1f;
            return Angle(from, to) * sign;
        }

        public override string ToString()
        {
            return "(" + x.ToString("0.00") + ", " + y.ToString("0.00") + ", " + z.ToString("0.00") + ")";
        }
    }

    /// <summary>
    /// No == or != is defined here, unlike Unity, where == treats two rotations whose dot product
    /// is nearly one as equal.
    /// </summary>
    public struct Quaternion
    {
        public float x;
        public float y;
        public float z;
        public float w;

        public Quaternion(float theX, float theY, float theZ, float theW)
        {
            x = theX;
            y = theY;
            z = theZ;
            w = theW;
        }

        public static Quaternion identity { get { return new Quaternion(0f, 0f, 0f, 1f); } }

        public static Quaternion operator *(Quaternion a, Quaternion b)
        {
            return new Quaternion(a.w * b.x + a.x * b.w + a.y * b.z - a.z * b.y,
                                  a.w * b.y + a.y * b.w + a.z * b.x - a.x * b.z,
                                  a.w * b.z + a.z * b.w + a.x * b.y - a.y * b.x,
                                  a.w * b.w - a.x * b.x - a.y * b.y - a.z * b.z);
        }

        // rotates the vector
        public static Vector3 operator *(Quaternion q, Vector3 v)
        {
            Vector3 u = new Vector3(q.x, q.y, q.z);
            Vector3 t = Vector3.Cross(u, v) * 2f;
            return v + t * q.w + Vector3.Cross(u, t);
        }

        public static Quaternion Inverse(Quaternion q)
        {
            return new Quaternion(-q.x, -q.y, -q.z, q.w);
        }

        public static Quaternion AngleAxis(float angle, Vector3 axis)
        {
            Vector3 n = axis.normalized;
            double half = angle * Mathf.Deg2Rad / 2.0;
            float s = (float)Math.Sin(half);
            return new Quaternion(n.x * s, n.y * s, n.z * s, (float)Math.Cos(half));
        }

        // the engine's order: z degrees about the z axis, then x about the x axis, then y about the y axis
        public static Quaternion Euler(float theX, float theY, float theZ)
        {
            return AngleAxis(theY, Vector3.up) * AngleAxis(theX, Vector3.right) * AngleAxis(theZ, Vector3.forward);
        }

        public static Quaternion Euler(Vector3 theEuler)
        {
            return Euler(theEuler.x, theEuler.y, theEuler.z);
        }

        public static Quaternion LookRotation(Vector3 forward, Vector3 upwards)
        {
            Vector3 zAxis = forward.normalized;
            // A zero forward vector gives the identity without a message here; Unity also logs
            // that the viewing vector is zero.
            if (zAxis == Vector3.zero)
            {
                return identity;
            }
            Vector3 xAxis = Vector3.Cross(upwards, zAxis);
            if (xAxis.sqrMagnitude < 1e-12f)
            {
                // looking along the up vector: keep any perpendicular side axis
                xAxis = Vector3.Cross((Math.Abs(zAxis.x) < 0.9f) ? Vector3.right : Vector3.forward, zAxis);
            }
            xAxis = xAxis.normalized;
            Vector3 yAxis = Vector3.Cross(zAxis, xAxis);
            return FromAxes(xAxis, yAxis, zAxis);
        }

        public void SetLookRotation(Vector3 view, Vector3 up)
        {
            this = LookRotation(view, up);
        }

        // angles in degrees, each from 0 to 360, such that Euler(eulerAngles) gives this rotation
        public Vector3 eulerAngles
        {
            get
            {
                Quaternion q = Normalise(this);
                double m12 = 2.0 * (q.y * q.z - q.w * q.x);
                double m02 = 2.0 * (q.x * q.z + q.w * q.y);
                double m22 = 1.0 - 2.0 * (q.x * q.x + q.y * q.y);
                double angleX = Math.Atan2(-m12, Math.Sqrt(m02 * m02 + m22 * m22));
                double angleY;
                double angleZ;
                if (Math.Abs(m12) < 0.999999)
                {
                    angleY = Math.Atan2(m02, m22);
                    angleZ = Math.Atan2(2.0 * (q.x * q.y + q.w * q.z), 1.0 - 2.0 * (q.x * q.x + q.z * q.z));
                }
                else
                {
                    // looking straight up or down: the roll is folded into the heading
                    angleX = (m12 < 0.0) ? Math.PI / 2.0 : -Math.PI / 2.0;
                    angleY = Math.Atan2(-2.0 * (q.x * q.z - q.w * q.y), 1.0 - 2.0 * (q.y * q.y + q.z * q.z));
                    angleZ = 0.0;
                }
                return new Vector3(Mathf.Repeat360(angleX), Mathf.Repeat360(angleY), Mathf.Repeat360(angleZ));
            }
            set
            {
                this = Euler(value);
            }
        }

        private static Quaternion Normalise(Quaternion q)
        {
            float length = (float)Math.Sqrt(q.x * q.x + q.y * q.y + q.z * q.z + q.w * q.w);
            return (length > 1e-9f) ? new Quaternion(q.x / length, q.y / length, q.z / length, q.w / length) : identity;
        }

        private static Quaternion FromAxes(Vector3 xAxis, Vector3 yAxis, Vector3 zAxis)
        {
            float trace = xAxis.x + yAxis.y + zAxis.z;
            Quaternion result;
            if (trace > 0f)
            {
                float s = (float)Math.Sqrt(trace + 1f) * 2f;
                result = new Quaternion((yAxis.z - zAxis.y) / s, (zAxis.x - xAxis.z) / s, (xAxis.y - yAxis.x) / s, s / 4f);
            }
            else if ((xAxis.x > yAxis.y) && (xAxis.x > zAxis.z))
            {
                float s = (float)Math.Sqrt(1f + xAxis.x - yAxis.y - zAxis.z) * 2f;
                result = new Quaternion(s / 4f, (yAxis.x + xAxis.y) / s, (zAxis.x + xAxis.z) / s, (yAxis.z - zAxis.y) / s);
            }
            else if (yAxis.y > zAxis.z)
            {
                float s = (float)Math.Sqrt(1f + yAxis.y - xAxis.x - zAxis.z) * 2f;
                result = new Quaternion((yAxis.x + xAxis.y) / s, s / 4f, (zAxis.y + yAxis.z) / s, (zAxis.x - xAxis.z) / s);
            }
            else
            {
                float s = (float)Math.Sqrt(1f + zAxis.z - xAxis.x - yAxis.y) * 2f;
                result = new Quaternion((zAxis.x + xAxis.z) / s, (zAxis.y + yAxis.z) / s, s / 4f, (xAxis.y - yAxis.x) / s);
            }
            return Normalise(result);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        /// <summary>
        /// Only this RGB constructor exists here; Unity also takes an alpha argument and has named
        /// colours.
        /// </summary>
        public Color(float theR, float theG, float theB)
        {
            r = theR;
            g = theG;
            b = theB;
            a = 1f;
        }
    }

    public static class Mathf
    {
        public const float Deg2Rad = (float)(Math.PI / 180.0);
        public const float Rad2Deg = (float)(180.0 / Math.PI);

        public static float Sqrt(float f)
        {
            return (float)Math.Sqrt(f);
        }

        // radians to degrees in the range 0 to 360
        internal static float Repeat360(double theRadians)
        {
            double degrees = theRadians * 180.0 / Math.PI;
            degrees = degrees - Math.Floor(degrees / 360.0) * 360.0;
            return (degrees >= 359.9995) ? 0f : (float)degrees;
        }
    }
}
