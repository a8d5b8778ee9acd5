/*
 * Stand-in for the automation component of the game client, which does not run here: one world
 * item, and a list of items. The caller fills in the item's properties and hands the list its
 * items; every method that nothing here calls throws NotSupportedException.
 */
using System;
using System.Collections.Generic;
using UOAI.COMInterfaces;

namespace StandIn
{
	public class UOItem : IUOItem
	{
		public int ID { get; set; }
		public int Type { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
		public int Z { get; set; }
		public int Facet { get; set; }
		public int Direction { get; set; }
		public int StackCount { get; set; }
		public int Color { get; set; }
		public int HighlightColor { get; set; }
		public int Reputation { get; set; }
		public bool IsMobile { get; set; }
		public IUOMobile Mobile { get; set; }
		public IUOItem Container { get; set; }
		public IUOItemList Contents { get; set; }
		public IUOGump Gump { get; set; }

		public void Click() { throw new NotSupportedException(); }
		public void DoubleClick() { throw new NotSupportedException(); }
		public bool Drag(int amount) { throw new NotSupportedException(); }
		public void Drop(int containerid, int x, int y, int z) { throw new NotSupportedException(); }
		public void Target() { throw new NotSupportedException(); }
		public bool Equip(int layer) { throw new NotSupportedException(); }
	}

	public class UOItemList : IUOItemList
	{
		private List<IUOItem> m_List;

		public UOItemList(params IUOItem[] items)
		{
			m_List = new List<IUOItem>(items);
		}

		public int Count { get { return m_List.Count; } }
		public IUOItem this[int index] { get { return m_List[index]; } }

		public IUOItem byID(int ItemID) { throw new NotSupportedException(); }
		public IUOItemList byType(int ItemType) { throw new NotSupportedException(); }
		public System.Runtime.InteropServices.ComTypes.IEnumVARIANT GetEnumerator() { throw new NotSupportedException(); }
	}
}
