/*
 * Stand-in for the automation component of the game client, which does not run here: its root
 * object and the collection of attached clients. The caller fills Clients with stand-in clients.
 * Int2Euo and Euo2Int convert for real, so that, registered for COM on Windows under the ProgID
 * that Serial names, Serial's string members run against it.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using UOAI.COMInterfaces;

namespace StandIn
{
	[ComVisible(true)]
	[ProgId("UOAI.UOAI")]
	public class UOAIComponent : IUOAI
	{
		public IUOClientsCollection Clients { get; set; }

		/// <summary>
		/// The id is XORed with 0x45, 7 is added as to an unsigned 32-bit number, and the result is
		/// written in base 26 as the letters A to Z, least significant first.
		/// </summary>
		public string Int2Euo(int id)
		{
			uint value = unchecked(((uint)id ^ 0x45) + 7);
			string euoid = "";
			do
			{
				euoid += (char)('A' + value % 26);
				value /= 26;
			}
			while (value != 0);
			return euoid;
		}

		public int Euo2Int(string euoid)
		{
			uint value = 0;
			for (int i = euoid.Length - 1; i >= 0; i--)
				value = unchecked(value * 26 + (uint)(euoid[i] - 'A'));
			return unchecked((int)((value - 7) ^ 0x45));
		}
	}

	public class UOClientsCollection : IUOClientsCollection
	{
		private List<IUOClient> m_List;

		public UOClientsCollection(params IUOClient[] clients)
		{
			m_List = new List<IUOClient>(clients);
		}

		public int Count { get { return m_List.Count; } }
		public IUOClient this[int index] { get { return m_List[index]; } }

		public System.Runtime.InteropServices.ComTypes.IEnumVARIANT GetEnumerator() { throw new NotSupportedException(); }
		public bool FindClient(int PID, out IUOClient client) { throw new NotSupportedException(); }
	}
}
