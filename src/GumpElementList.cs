/*
 * Wraps the list of a gump's elements held by the client's automation component, paired with the
 * Client it came from. Count and the indexer read through the COM reference on each access, and
 * foreach walks it through a GumpElementListEnumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace UOAI
{
	public class GumpElementList : IEnumerable<GumpElement>
	{
		private COMInterfaces.IUOGumpElementList m_GumpElementList = null;
		private Client m_Client;

		internal static GumpElementList CreateGumpElementList(COMInterfaces.IUOGumpElementList backref, Client clientref)
		{
			return new GumpElementList(backref, clientref);
		}
		internal GumpElementList(COMInterfaces.IUOGumpElementList backref, Client clientref)
		{
			m_GumpElementList = backref;
			m_Client = clientref;
		}

		public int Count
		{
			get
			{
				return m_GumpElementList.Count;
			}
		}
		public GumpElement this[int index]
		{
			get
			{
				return GumpElement.CreateGumpElement(m_GumpElementList[index],m_Client);
			}
		}

		#region IEnumerable Members

		public IEnumerator<GumpElement> GetEnumerator()
		{
			return new GumpElementListEnumerator(this);
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return GetEnumerator();
		}

		#endregion
	}
}
