/*
 * Wraps one on-screen dialog window held by the client's automation component, paired with the
 * Client it came from. Every property reads through the COM reference on each access. The
 * sub-window and element lists are built once on first use and then kept. Click, Close and Focus
 * forward to the component, and Dispose releases the COM reference, so it belongs at the end of
 * the wrapper's use.
 */
using System;

namespace UOAI
{
	public class Gump : IDisposable, IEntity
	{
		/// <summary>
		/// Set by the constructor; every member below reads through it.
		/// </summary>
		private COMInterfaces.IUOGump m_Gump = null;
		private Client m_Client;

		private GumpList m_SubGumps = null;
		private GumpElementList m_GumpElements = null;

		internal static Gump CreateGump(COMInterfaces.IUOGump backref, Client clientref)
		{
			return new Gump(backref, clientref);
		}
		internal Gump(COMInterfaces.IUOGump backref, Client clientref) 
		{
			m_Gump = backref;
			m_Client = clientref;
		}
		#region IDisposable Members

		public void Dispose()
		{
			System.Runtime.InteropServices.Marshal.ReleaseComObject(m_Gump);
		}

		#endregion

		#region IEntity Members

		public Client Client 
		{ 
			get 
			{
				return m_Client;
			} 
		}

		public UOAI.Enums.EntityType EntityType 
		{ 
			get 
			{
				return Enums.EntityType.Gump;
			} 
		}

		/// <summary>
		/// Explicit casts from Item and Mobile return that object's Gump or Paperdoll property.
		/// </summary>
		public static explicit operator Gump(Item i)
		{
			return i.Gump;
		}

		public static explicit operator Gump(Mobile m)
		{
			return m.Paperdoll;
		}

		#endregion

		#region Variables
		public int ID
		{
			get
			{
				return m_Gump.ID;
			}
		}
		public int Type
		{
			get
			{
				return m_Gump.Type;
			}
		}
		public int GumpID
		{
			get
			{
				return m_Gump.GumpID;
			}
		}
		public int GumpType
		{
			get
			{
				return m_Gump.GumpType;
			}
		}
		public Item AsItem
		{
			get
			{
				// Builds a new Item wrapper on every read rather than caching one as the lists
				// below do.
				return Item.CreateItem(m_Gump.Item,m_Client);
			}
		}
		public string Name
		{
			get
			{
				return m_Gump.Name;
			}
		}
		public int X
		{
			get
			{
				return m_Gump.X;
			}
		}
		public int Y
		{
			get
			{
				return m_Gump.Y;
			}
		}
		public int Width
		{
			get
			{
				return m_Gump.Width;
			}
		}
		public int Height
		{
			get
			{
				return m_Gump.Height;
			}
		}
		public string Text
		{
			get
			{
				return m_Gump.Text;
			}
		}
		public GumpList SubGumps
		{
			get
			{
				// Created from the component's SubGumps collection on the first read and reused on
				// every later read.
				if (m_SubGumps == null)
					m_SubGumps = GumpList.CreateGumpList(m_Gump.SubGumps,m_Client);
				return m_SubGumps;
			}
		}
		public GumpElementList GumpElements
		{
			get
			{
				// Like SubGumps, it is built once from the component's Elements and shares this
				// gump's Client.
				if (m_GumpElements == null)
					m_GumpElements = GumpElementList.CreateGumpElementList(m_Gump.Elements,m_Client);
				return m_GumpElements;
			}
		}
		#endregion

		#region Events
		public void Click()
		{
			m_Gump.Click();
		}
		public void Close()
		{
			m_Gump.Close();
		}
		public void Focus()
		{
			m_Gump.Focus();
		}

		#endregion
	}
}
