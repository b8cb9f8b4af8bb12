// Stand-in for the Unity engine: its vector, colour and rect values and Mathf, written from this
// project's calls. Not Unity's code.
using System;

namespace UnityEngine
{
    public struct Vector2
    {
        public float x;
        public float y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }

        public static Vector2 LerpUnclamped(Vector2 a, Vector2 b, float t)
        {
            return new Vector2(Mathf.LerpUnclamped(a.x, b.x, t), Mathf.LerpUnclamped(a.y, b.y, t));
        }
    }

    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 LerpUnclamped(Vector3 a, Vector3 b, float t)
        {
            return new Vector3(Mathf.LerpUnclamped(a.x, b.x, t), Mathf.LerpUnclamped(a.y, b.y, t), Mathf.LerpUnclamped(a.z, b.z, t));
        }

        public static Vector3 operator +(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        }

        public static Vector3 operator -(Vector3 a, Vector3 b)
        {
            return new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        }
    }

    public struct Color
    {
        public float r;
        public float g;
        public float b;
        public float a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color LerpUnclamped(Color from, Color to, float t)
        {
            return new Color(Mathf.LerpUnclamped(from.r, to.r, t), Mathf.LerpUnclamped(from.g, to.g, t),
                             Mathf.LerpUnclamped(from.b, to.b, t), Mathf.LerpUnclamped(from.a, to.a, t));
        }
    }

    public struct Rect
    {
        public float x;
        public float y;
        public float width;
        public float height;

        public Rect(float x, float y, float width, float height)
        {
            this.x = x;
            this.y = y;
            this.width = width;
            this.height = height;
        }
    }

    public static class Mathf
    {
        public static float LerpUnclamped(float a, float b, float t)
        {
            return a + (b - a) * t;
        }

        /// <summary>
        /// Equal within a millionth of the larger magnitude, or of 1 near zero.
        /// </summary>
        public static bool Approximately(float a, float b)
        {
            // Near zero, this stub allows a difference of up to 1e-6 and accepts an exact tie at
            // the bound. Unity's tolerance near zero is only a tiny epsilon floor and its
            // comparison is strict. So small unequal values count as equal here that Unity would
            // tell apart.
            return Math.Abs(a - b) <= 1e-6F * Math.Max(1F, Math.Max(Math.Abs(a), Math.Abs(b)));
        }

        public static float Min(float a, float b)
        {
            return a < b ? a : b;
        }
    }
}
