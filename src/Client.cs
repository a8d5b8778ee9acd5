/*
 * Wraps one game client attached to the automation component; a caller builds it from an
 * IUOClient taken from the component's Clients collection. Every other wrapper is reached from
 * here, paired with this Client, and each property reads through the COM reference on each access.
 */
using System;

namespace UOAI
{
	public class Client
	{
		private COMInterfaces.IUOClient m_Client = null;

		public Client(COMInterfaces.IUOClient backref)
		{
			m_Client = backref;
		}

		public Mobile Player
		{
			get
			{
				return Mobile.CreateMobile(m_Client.Player,this);
			}
		}
		public ItemList Items
		{
			get
			{
				return ItemList.CreateItemList(m_Client.Items,this);
			}
		}
		public GumpList Gumps
		{
			get
			{
				return GumpList.CreateGumpList(m_Client.GetGumpList(),this);
			}
		}
	}
}
