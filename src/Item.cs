/*
 * Wraps one world item held by the client's automation component, paired with the Client it came
 * from. Gump reads through the COM reference on each access.
 */
using System;

namespace UOAI
{
	public class Item
	{
		private COMInterfaces.IUOItem m_Item = null;
		private Client m_Client;

		internal static Item CreateItem(COMInterfaces.IUOItem backref, Client clientref)
		{
			return new Item(backref, clientref);
		}
		internal Item(COMInterfaces.IUOItem backref, Client clientref)
		{
			m_Item = backref;
			m_Client = clientref;
		}

		public Gump Gump
		{
			get
			{
				return Gump.CreateGump(m_Item.Gump,m_Client);
			}
		}
	}
}
