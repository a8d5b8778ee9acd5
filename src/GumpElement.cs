/*
 * Wraps one element of a gump held by the client's automation component, paired with the Client
 * it came from. Every property reads through the COM reference on each access, and Click forwards
 * to the component.
 */
using System;

namespace UOAI
{
	public class GumpElement
	{
		private COMInterfaces.IUOGumpElement m_GumpElement = null;
		private Client m_Client;

		internal static GumpElement CreateGumpElement(COMInterfaces.IUOGumpElement backref, Client clientref)
		{
			return new GumpElement(backref, clientref);
		}
		internal GumpElement(COMInterfaces.IUOGumpElement backref, Client clientref)
		{
			m_GumpElement = backref;
			m_Client = clientref;
		}

		public int ID
		{
			get
			{
				return m_GumpElement.ID;
			}
		}
		public int Type
		{
			get
			{
				return m_GumpElement.Type;
			}
		}
		public string Text
		{
			get
			{
				return m_GumpElement.Text;
			}
		}

		public void Click()
		{
			m_GumpElement.Click();
		}
	}
}
