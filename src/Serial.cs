/*
 * Wraps a 32-bit object identifier as an immutable value that compares, hashes and orders by its
 * integer, and sorts positive values into mobiles and items by range. Conversion to and from the
 * string form goes through the registered "UOAI.UOAI" COM component. The string constructor,
 * ToString and the implicit string conversion each create one instance, make one call and release
 * it, so no COM state is kept between conversions.
 */
using System;

namespace UOAI
{
	public struct Serial : IComparable, IComparable<Serial>
	{
		/// <summary>
		/// MinusOne and Zero fail IsValid, IsMobile and IsItem alike.
		/// </summary>
		public static readonly Serial MinusOne = new Serial( -1 );
		public static readonly Serial Zero = new Serial( 0 );

		private readonly int m_IntValue;

		public Serial(int val) 
		{
			m_IntValue = val;
		}

		public Serial(string value) 
		{
			// If the ProgID is not registered, GetTypeFromProgID returns null and the
			// CreateInstance call below throws.
			Type comtype = Type.GetTypeFromProgID("UOAI.UOAI");
			COMInterfaces.IUOAI InstanceOfCOMobject = (COMInterfaces.IUOAI)Activator.CreateInstance(comtype);
			try
			{
				m_IntValue = InstanceOfCOMobject.Euo2Int(value);
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject(InstanceOfCOMobject);
			}
		}

		public int Value
		{
			get{ return m_IntValue; }
		}

		public bool IsMobile
		{
			// Mobiles take 1 through 0x3FFFFFFF. Together with IsItem, every positive value falls
			// in exactly one range: 0x3FFFFFFF is a mobile and 0x40000000 is an item.
			get{ return ( m_IntValue > 0 && m_IntValue < 0x40000000 ); }
		}

		public bool IsItem
		{
			get{ return ( m_IntValue >= 0x40000000 && m_IntValue <= Int32.MaxValue ); }
		}

		public bool IsValid
		{
			get{ return ( m_IntValue > 0 ); }
		}

		public override int GetHashCode()
		{
			return m_IntValue;
		}

		public int CompareTo( Serial other )
		{
			return m_IntValue.CompareTo( other.m_IntValue );
		}

		public int CompareTo( Object other )
		{
			// Every value sorts after null, so a null argument returns 1, and any object that is
			// not a Serial throws.
			if( other is Serial )
				return CompareTo( (Serial)other );
			else if( other == null )
				return 1;
			else
				throw new ArgumentException();
		}

		public override bool Equals(object o)
		{
			if( o == null || !( o is Serial ) )
				return false;

			return ((Serial)o).m_IntValue == m_IntValue;
		}

		public static bool operator==(Serial l, Serial r)
		{
			return l.m_IntValue == r.m_IntValue;
		}

		public static bool operator!=(Serial l, Serial r)
		{
			return l.m_IntValue != r.m_IntValue;
		}

		public static bool operator>(Serial l, Serial r)
		{
			return l.m_IntValue > r.m_IntValue;
		}

		public static bool operator<(Serial l, Serial r)
		{
			return l.m_IntValue < r.m_IntValue;
		}

		public static bool operator>=(Serial l, Serial r)
		{
			return l.m_IntValue >= r.m_IntValue;
		}

		public static bool operator<=(Serial l, Serial r)
		{
			return l.m_IntValue <= r.m_IntValue;
		}

		public override string ToString()
		{
			Type comtype = Type.GetTypeFromProgID("UOAI.UOAI");
			COMInterfaces.IUOAI InstanceOfCOMobject = (COMInterfaces.IUOAI)Activator.CreateInstance(comtype);
			string retstr = InstanceOfCOMobject.Int2Euo(m_IntValue);
			System.Runtime.InteropServices.Marshal.ReleaseComObject(InstanceOfCOMobject);
			return retstr;
		}

		public static implicit operator int( Serial a )
		{
			return a.m_IntValue;
		}

		public static implicit operator Serial( int a )
		{
			return new Serial( a );
		}

		/// <summary>
		/// Because this conversion is implicit, a plain string assigned to a Serial starts a COM
		/// activation.
		/// </summary>
		public static implicit operator Serial( string s )
		{
			Type comtype = Type.GetTypeFromProgID("UOAI.UOAI");
			COMInterfaces.IUOAI InstanceOfCOMobject = (COMInterfaces.IUOAI)Activator.CreateInstance(comtype);
			try
			{
				return new Serial( InstanceOfCOMobject.Euo2Int(s) );
			}
			finally
			{
				System.Runtime.InteropServices.Marshal.ReleaseComObject(InstanceOfCOMobject);
			}
		}
	}
}
