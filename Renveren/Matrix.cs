using System;

namespace Renveren
{
	/// <summary>
	/// A rows x cols matrix of floats, with the arithmetic that Colour eases its matrices with.
	/// </summary>
	public class Matrix
	{
		readonly float[,] _values;

		public Matrix(int rows, int cols, Func<int, int, float> valueFunc)
		{
			_values = new float[rows, cols];
			for (int i = 0; i < rows; i++)
				for (int j = 0; j < cols; j++)
					_values[i, j] = valueFunc(i, j);
		}

		/// <summary>
		/// The values are given row by row.
		/// </summary>
		public Matrix(int rows, int cols, params float[] values)
			: this(rows, cols, (i, j) => values[i * cols + j])
		{
		}

		public float this[int i, int j]
		{
			get { return _values[i, j]; }
		}

		int Rows
		{
			get { return _values.GetLength(0); }
		}

		int Cols
		{
			get { return _values.GetLength(1); }
		}

		public static Matrix operator +(Matrix a, Matrix b)
		{
			return new Matrix(a.Rows, a.Cols, (i, j) => a[i, j] + b[i, j]);
		}

		public static Matrix operator -(Matrix a, Matrix b)
		{
			return new Matrix(a.Rows, a.Cols, (i, j) => a[i, j] - b[i, j]);
		}

		public static Matrix operator *(float scalar, Matrix m)
		{
			return new Matrix(m.Rows, m.Cols, (i, j) => scalar * m[i, j]);
		}
	}
}
