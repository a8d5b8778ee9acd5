/*
 * Stand-in for the automation component of the game client, which does not run here: a gump, its
 * elements and the lists that hold them. The caller fills in the properties and hands the lists
 * their entries. Click, Close and Focus count their calls so that a caller can see they were
 * forwarded; the gump list keeps a cursor for First, Next and Current. Every method that nothing
 * here calls throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using UOAI.COMInterfaces;

namespace StandIn
{
	public class UOGump : IUOGump
	{
		public int ID { get; set; }
		public int Type { get; set; }
		public int GumpID { get; set; }
		public int GumpType { get; set; }
		public IUOItem Item { get; set; }
		public string Name { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public string Text { get; set; }
		public IUOGumpList SubGumps { get; set; }
		public IUOGumpElementList Elements { get; set; }

		public int Clicks { get; private set; }
		public int Closes { get; private set; }
		public int Focuses { get; private set; }

		public void Click() { Clicks++; }
		public void Close() { Closes++; }
		public void Focus() { Focuses++; }
	}

	public class UOGumpElement : IUOGumpElement
	{
		public int ID { get; set; }
		public int Type { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
		public int Width { get; set; }
		public int Height { get; set; }
		public int ReleasedType { get; set; }
		public int PressedType { get; set; }
		public int Tooltip { get; set; }
		public string Text { get; set; }
		public bool Selected { get; set; }
		public IUOGumpElementList SubElements { get; set; }

		public int Clicks { get; private set; }

		public void Click() { Clicks++; }
	}

	public class UOGumpElementList : IUOGumpElementList
	{
		private List<IUOGumpElement> m_List;

		public UOGumpElementList(params IUOGumpElement[] elements)
		{
			m_List = new List<IUOGumpElement>(elements);
		}

		public int Count { get { return m_List.Count; } }
		public IUOGumpElement this[int index] { get { return m_List[index]; } }

		public System.Runtime.InteropServices.ComTypes.IEnumVARIANT GetEnumerator() { throw new NotSupportedException(); }
	}

	/// <summary>
	/// The cursor starts before the first gump, where Current is null. First moves it to the first
	/// gump and Next one further; each returns false, leaving the cursor where it is, when there is
	/// no gump to move to.
	/// </summary>
	public class UOGumpList : IUOGumpList
	{
		private List<IUOGump> m_List;
		private int m_Cursor = -1;

		public UOGumpList(params IUOGump[] gumps)
		{
			m_List = new List<IUOGump>(gumps);
		}

		public int Count { get { return m_List.Count; } }
		public IUOGump Current { get { return m_Cursor < 0 ? null : m_List[m_Cursor]; } }

		public bool First()
		{
			if (m_List.Count == 0)
				return false;
			m_Cursor = 0;
			return true;
		}

		public bool Next()
		{
			if (m_Cursor + 1 >= m_List.Count)
				return false;
			m_Cursor++;
			return true;
		}

		public bool Previous() { throw new NotSupportedException(); }
		public bool Last() { throw new NotSupportedException(); }
		public bool FindByName(string gumpname, bool backwards) { throw new NotSupportedException(); }
		public bool FindByID(int gumpID, bool backwards) { throw new NotSupportedException(); }
		public bool FindByType(int gumpType, bool backwards) { throw new NotSupportedException(); }
		public System.Runtime.InteropServices.ComTypes.IEnumVARIANT GetEnumerator() { throw new NotSupportedException(); }
	}
}
