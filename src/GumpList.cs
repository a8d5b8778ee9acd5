/*
 * Wraps a list of gumps held by the client's automation component, paired with the Client it came
 * from. First and Next move the component's own cursor, and Current wraps the gump it stands on.
 */
using System;

namespace UOAI
{
	public class GumpList
	{
		private COMInterfaces.IUOGumpList m_GumpList = null;
		private Client m_Client;

		internal static GumpList CreateGumpList(COMInterfaces.IUOGumpList backref, Client clientref)
		{
			return new GumpList(backref, clientref);
		}
		internal GumpList(COMInterfaces.IUOGumpList backref, Client clientref)
		{
			m_GumpList = backref;
			m_Client = clientref;
		}

		public int Count
		{
			get
			{
				return m_GumpList.Count;
			}
		}
		public Gump Current
		{
			get
			{
				return Gump.CreateGump(m_GumpList.Current,m_Client);
			}
		}

		public bool First()
		{
			return m_GumpList.First();
		}
		public bool Next()
		{
			return m_GumpList.Next();
		}
	}
}
