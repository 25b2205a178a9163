using System;

namespace Basics
{
	/// <summary>
	/// A 4x4 homogeneous transform, row-major. A Wvec is transformed as a point (w = 1, the
	/// translation applies) and the result is not divided by w, so a matrix scaled by -1 maps p to
	/// -p.
	/// </summary>
	public class Whxf
	{
		private double[,] m = new double[4, 4];

		/// <summary>
		/// The identity.
		/// </summary>
		public Whxf()
		{
			for (int i = 0; i < 4; i++)
				m[i, i] = 1;
		}

		public Whxf(double a00, double a01, double a02, double a03,
			double a10, double a11, double a12, double a13,
			double a20, double a21, double a22, double a23,
			double a30, double a31, double a32, double a33)
		{
			double[] a = { a00, a01, a02, a03, a10, a11, a12, a13, a20, a21, a22, a23, a30, a31, a32, a33 };
			for (int i = 0; i < 16; i++)
				m[i / 4, i % 4] = a[i];
		}

		/// <summary>
		/// Right-handed rotation by radians about an axis through the origin. The axis need not be
		/// normalised; a zero axis gives the identity.
		/// </summary>
		public static Whxf Rotation(Wvec axis, double radians)
		{
			double length = axis.Length();
			if (length == 0)
				return new Whxf();
			double x = axis.X / length, y = axis.Y / length, z = axis.Z / length;
			double c = Math.Cos(radians), s = Math.Sin(radians), t = 1 - c;
			return new Whxf(
				t * x * x + c, t * x * y - s * z, t * x * z + s * y, 0,
				t * x * y + s * z, t * y * y + c, t * y * z - s * x, 0,
				t * x * z - s * y, t * y * z + s * x, t * z * z + c, 0,
				0, 0, 0, 1);
		}

		public static Whxf Translation(Wvec t)
		{
			return new Whxf(1, 0, 0, t.X, 0, 1, 0, t.Y, 0, 0, 1, t.Z, 0, 0, 0, 1);
		}

		/// <summary>
		/// Determinant of the 3x3 matrix with rows (a,b,c), (d,e,f), (g,h,i).
		/// </summary>
		public static double Det(double a, double b, double c, double d, double e, double f, double g, double h, double i)
		{
			return a * (e * i - f * h) - b * (d * i - f * g) + c * (d * h - e * g);
		}

		public Whxf Transposed()
		{
			Whxf r = new Whxf();
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
					r.m[i, j] = m[j, i];
			return r;
		}

		public static Wvec operator *(Whxf a, Wvec p)
		{
			double[] r = new double[3];
			for (int i = 0; i < 3; i++)
				r[i] = a.m[i, 0] * p.X + a.m[i, 1] * p.Y + a.m[i, 2] * p.Z + a.m[i, 3];
			return new Wvec(r[0], r[1], r[2]);
		}

		public static Whxf operator *(Whxf a, Whxf b)
		{
			Whxf r = new Whxf();
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
				{
					double sum = 0;
					for (int k = 0; k < 4; k++)
						sum += a.m[i, k] * b.m[k, j];
					r.m[i, j] = sum;
				}
			return r;
		}

		public static Whxf operator *(Whxf a, double s)
		{
			Whxf r = new Whxf();
			for (int i = 0; i < 4; i++)
				for (int j = 0; j < 4; j++)
					r.m[i, j] = a.m[i, j] * s;
			return r;
		}
	}
}
