/*
 * Wraps one character held by the client's automation component, paired with the Client it came
 * from. Paperdoll reads through the COM reference on each access.
 */
using System;

namespace UOAI
{
	public class Mobile
	{
		private COMInterfaces.IUOMobile m_Mobile = null;
		private Client m_Client;

		internal static Mobile CreateMobile(COMInterfaces.IUOMobile backref, Client clientref)
		{
			return new Mobile(backref, clientref);
		}
		internal Mobile(COMInterfaces.IUOMobile backref, Client clientref)
		{
			m_Mobile = backref;
			m_Client = clientref;
		}

		public Gump Paperdoll
		{
			get
			{
				return Gump.CreateGump(m_Mobile.PaperdollGump,m_Client);
			}
		}
	}
}
