/*
 * Steps through a GumpElementList by index, asking the list for Count and each element on every
 * call, and starts at -1, before the first element.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UOAI
{
	public class GumpElementListEnumerator : IEnumerator<GumpElement>
	{
		private GumpElementList m_GumpElementList;
		private int m_Index = -1;

		public GumpElementListEnumerator(GumpElementList ownedlist)
		{
			m_GumpElementList = ownedlist;
			m_Index = -1;
		}

		#region IEnumerator Members

		public GumpElement Current
		{
			get
			{
				// Reading Current before the first MoveNext moves the index to 0, so the next
				// MoveNext lands on index 1; past the end it returns null.
				if (m_Index < 0) 
					m_Index = 0;
				if (m_Index < m_GumpElementList.Count)
					return m_GumpElementList[m_Index];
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
				if (m_Index < 0) 
					m_Index = 0;
				if (m_Index < m_GumpElementList.Count)
					return m_GumpElementList[m_Index];
				else
					return null;
			}
		}

		public bool MoveNext()
		{
			m_Index++;
			if (m_Index < m_GumpElementList.Count)
				return true;
			else
			{
				// Stepping back keeps the index on the last element, so Current still returns that
				// element and further MoveNext calls keep returning false.
				m_Index--;
				return false;
			}
		}

		public void Reset()
		{
			m_Index = -1;
		}
		#endregion
	}
}
