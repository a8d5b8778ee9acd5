/*
 * Holds an immutable integer X, Y, Z position with value equality and an ordering by X, then Y,
 * then Z.
 */
using System;

namespace UOAI
{
	public struct Point3D : IComparable, IComparable<Point3D>
	{
		public static readonly Point3D Zero = new Point3D( 0, 0, 0 );

		internal readonly int m_X, m_Y, m_Z;

		public Point3D( int x, int y, int z )
		{
			m_X = x;
			m_Y = y;
			m_Z = z;
		}

		public int X
		{
			get{ return m_X; }
		}

		public int Y
		{
			get{ return m_Y; }
		}

		public int Z
		{
			get{ return m_Z; }
		}

		public override string ToString()
		{
			return string.Format( "({0}, {1}, {2})", m_X, m_Y, m_Z);
		}

		public override bool Equals(object o)
		{
		    if( o == null || !( o is Point3D) )
				return false;

			Point3D p = (Point3D)o;

			return ( m_X == p.X && m_Y == p.Y && m_Z == p.Z );
		}

		public override int GetHashCode()
		{
			// XOR of the three coordinates, so equal points always hash alike; (1, 2, 0) and (2,
			// 1, 0) both give 3.
			return m_X ^ m_Y ^ m_Z;
		}

		public static bool operator==( Point3D l, Point3D r )
		{
			return ( l.m_X == r.m_X && l.m_Y == r.m_Y && l.m_Z == r.m_Z );
		}

		public static bool operator!=( Point3D l, Point3D r )
		{
			return ( l.m_X != r.m_X || l.m_Y != r.m_Y || l.m_Z != r.m_Z );
		}

		public int CompareTo( Point3D other )
		{
			// Later coordinates only break ties: (1, 9, 9) sorts before (2, 0, 0) because X alone
			// decides.
			int v = m_X.CompareTo( other.m_X );

			if ( v == 0 )
			{
				v = m_Y.CompareTo( other.m_Y );

				if ( v == 0 )
					v = m_Z.CompareTo( other.m_Z );
			}

			return v;
		}

		public int CompareTo( Object other )
		{
			// A null argument returns 1, placing this point after it, and any other type throws
			// ArgumentException.
			if( other is Point3D )
				return CompareTo( (Point3D)other );
			else if( other == null )
				return 1;
			else
				throw new ArgumentException();
		}
	}
}
