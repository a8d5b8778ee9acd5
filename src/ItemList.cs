/*
 * Wraps a list of items held by the client's automation component, paired with the Client it came
 * from. Count and the indexer read through the COM reference on each access, and foreach walks it
 * through an ItemListEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UOAI
{
	public class ItemList : IEnumerable<Item>
	{
		private COMInterfaces.IUOItemList m_ItemList = null;
		private Client m_Client;

		internal static ItemList CreateItemList(COMInterfaces.IUOItemList backref, Client clientref)
		{
			return new ItemList(backref, clientref);
		}
		internal ItemList(COMInterfaces.IUOItemList backref, Client clientref)
		{
			m_ItemList = backref;
			m_Client = clientref;
		}

		public int Count
		{
			get
			{
				return m_ItemList.Count;
			}
		}
		public Item this[int index]
		{
			get
			{
				return Item.CreateItem(m_ItemList[index],m_Client);
			}
		}

		#region IEnumerable Members

		public IEnumerator<Item> GetEnumerator()
		{
			return new ItemListEnumerator(this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}
}
