/*
 * Walks an ItemList by position, asking the list for Count and each entry on every call; Reset
 * returns it to -1, before the first item.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UOAI
{
	public class ItemListEnumerator : IEnumerator<Item>
	{
		private ItemList ownedlist;
		private int current_index = -1;

		public ItemListEnumerator(ItemList listref)
		{
			ownedlist = listref;
			current_index = -1;
		}

		#region IEnumerator Members

		public Item Current
		{
			get
			{
				// Reading Current first clamps -1 to 0, so a MoveNext after that advances to index
				// 1; an empty list yields null.
				if (current_index < 0) 
					current_index = 0;
				if (current_index < ownedlist.Count)
					return ownedlist[current_index];
				else
					return null;
			}
		}

		public void Dispose()
		{
		}

		System.Object System.Collections.IEnumerator.Current
		{
			get
			{
				if (current_index < 0) 
					current_index = 0;
				if (current_index < ownedlist.Count)
					return ownedlist[current_index];
				else
					return null;
			}
		}

		public bool MoveNext()
		{
			current_index++;
			if (current_index < ownedlist.Count)
				return true;
			else
			{
				// Undoing the increment leaves the index on the last item: with 3 items it stays
				// at 2, and Current keeps returning that item.
				current_index--;
				return false;
			}
		}

		public void Reset()
		{
			current_index = -1;
		}
		#endregion
	}
}
