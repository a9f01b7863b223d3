// Stand-in for the unavailable component suite: a rectangle given by location and size.
using System;
using System.Drawing;

namespace GarteTo.Framework.Drawing
{
	public struct VectorRectangle
	{
		public static readonly VectorRectangle Empty = new VectorRectangle();

		public VectorRectangle(Vector location, Vector size)
			: this(location.X, location.Y, size.Width, size.Height)
		{
		}

		public VectorRectangle(double x, double y, double width, double height)
		{
			X = x;
			Y = y;
			Width = width;
			Height = height;
		}

		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }

		public double Left
		{
			get { return X; }
		}

		public double Top
		{
			get { return Y; }
		}

		public Vector Location
		{
			get { return new Vector(X, Y); }
			set
			{
				X = value.X;
				Y = value.Y;
			}
		}

		public Vector Size
		{
			get { return new Vector(Width, Height); }
			set
			{
				Width = value.Width;
				Height = value.Height;
			}
		}

		/// <summary>
		/// True when the rectangle covers no area.
		/// </summary>
		public bool IsEmpty
		{
			get { return Width <= 0 || Height <= 0; }
		}

		/// <summary>
		/// The smallest rectangle holding both.
		/// </summary>
		public static VectorRectangle operator |(VectorRectangle a, VectorRectangle b)
		{
			double left = Math.Min(a.X, b.X);
			double top = Math.Min(a.Y, b.Y);
			return new VectorRectangle(left, top,
				Math.Max(a.X + a.Width, b.X + b.Width) - left,
				Math.Max(a.Y + a.Height, b.Y + b.Height) - top);
		}

		public static explicit operator RectangleF(VectorRectangle r)
		{
			return new RectangleF((float) r.X, (float) r.Y, (float) r.Width, (float) r.Height);
		}

		public static explicit operator VectorRectangle(RectangleF r)
		{
			return new VectorRectangle(r.X, r.Y, r.Width, r.Height);
		}
	}
}
