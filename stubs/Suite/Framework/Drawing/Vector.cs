// Stand-in for the unavailable component suite: a point or a size in the plane.
using System;

namespace GarteTo.Framework.Drawing
{
	public struct Vector
	{
		public Vector(double x, double y)
		{
			X = x;
			Y = y;
		}

		public double X { get; set; }
		public double Y { get; set; }

		/// <summary>
		/// X, read as a size.
		/// </summary>
		public double Width
		{
			get { return X; }
			set { X = value; }
		}

		/// <summary>
		/// Y, read as a size.
		/// </summary>
		public double Height
		{
			get { return Y; }
			set { Y = value; }
		}

		/// <summary>
		/// The distance from the origin; setting it scales the vector and keeps its direction.
		/// </summary>
		public double Length
		{
			get { return Math.Sqrt(X * X + Y * Y); }
			set
			{
				double scale = value / Length;
				X *= scale;
				Y *= scale;
			}
		}

		/// <summary>
		/// The vector of the given length at the given angle in radians.
		/// </summary>
		public static Vector FromPolar(double length, double angle)
		{
			return new Vector(length * Math.Cos(angle), length * Math.Sin(angle));
		}

		public static double ToRadians(double degrees)
		{
			return degrees * Math.PI / 180;
		}

		/// <summary>
		/// The vector turned a quarter turn.
		/// </summary>
		public Vector GetPerpendicular()
		{
			return new Vector(-Y, X);
		}

		public Vector ConvertUnits(Unit from, Unit to)
		{
			return new Vector(Unit.Convert(X, from, to), Unit.Convert(Y, from, to));
		}

		public static Vector operator +(Vector a, Vector b)
		{
			return new Vector(a.X + b.X, a.Y + b.Y);
		}
	}
}
