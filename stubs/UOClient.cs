/*
 * Stand-in for the automation component of the game client, which does not run here: one attached
 * client. The caller fills in its properties and its gump list, which GetGumpList returns; every
 * other method throws NotSupportedException, as nothing here calls it.
 */
using System;
using UOAI.COMInterfaces;

namespace StandIn
{
	/// <summary>
	/// Every property starts at null, false or zero until the caller sets it, so Client.Player,
	/// Client.Items and Client.Gumps hand whatever was assigned, null included, to the wrappers
	/// they build. A wrapper built on null fails only later, when one of its members reads through
	/// that reference.
	/// </summary>
	public class UOClient : IUOClient
	{
		public IUOMobile Player { get; set; }
		public IUOItemList Items { get; set; }
		public bool LoggedIn { get; set; }
		public int PID { get; set; }
		public IUOGumpList Gumps { get; set; }

		public IUOGumpList GetGumpList()
		{
			return Gumps;
		}

		public IUOItem FindItem(int itemid) { throw new NotSupportedException(); }
		public IUOJournal GetJournal() { throw new NotSupportedException(); }
		public void Macro(int macronumber, int iPar, string strPar) { throw new NotSupportedException(); }
		public bool PathfindTo(string todisplay, int x, int y, int z) { throw new NotSupportedException(); }
		public void ShowMessage(int font, string message) { throw new NotSupportedException(); }
		public int getLastSkill() { throw new NotSupportedException(); }
		public int getLastSpell() { throw new NotSupportedException(); }
		public int getLastObjectID() { throw new NotSupportedException(); }
		public int getLastObjectType() { throw new NotSupportedException(); }
		public int getLastTargetID() { throw new NotSupportedException(); }
		public int getLastTargetKind() { throw new NotSupportedException(); }
		public int getLastTargetX() { throw new NotSupportedException(); }
		public int getLastTargetY() { throw new NotSupportedException(); }
		public int getLastTargetZ() { throw new NotSupportedException(); }
		public int getLastTargetTile() { throw new NotSupportedException(); }
		public bool getAlwaysRun() { throw new NotSupportedException(); }
		public bool getTargetting() { throw new NotSupportedException(); }
		public void setLastSkill(int par) { throw new NotSupportedException(); }
		public void setLastSpell(int par) { throw new NotSupportedException(); }
		public void setLastObjectID(int par) { throw new NotSupportedException(); }
		public void setLastObjectType(int par) { throw new NotSupportedException(); }
		public void setLastTargetID(int par) { throw new NotSupportedException(); }
		public void setLastTargetKind(int par) { throw new NotSupportedException(); }
		public void setLastTargetX(int par) { throw new NotSupportedException(); }
		public void setLastTargetY(int par) { throw new NotSupportedException(); }
		public void setLastTargetZ(int par) { throw new NotSupportedException(); }
		public void setLastTargetTile(int par) { throw new NotSupportedException(); }
		public void setAlwaysRun(bool par) { throw new NotSupportedException(); }
		public void setTargetting(bool par) { throw new NotSupportedException(); }
		public void PatchEncryption() { throw new NotSupportedException(); }
		public IUOPacketQueue CreatePacketQueue() { throw new NotSupportedException(); }
		public bool SendPacket2Client(ref byte[] packet, uint packetsize) { throw new NotSupportedException(); }
		public bool SendPacket2Server(ref byte[] packet, uint packetsize) { throw new NotSupportedException(); }
		public void AddPacketFilter(int packetnumber) { throw new NotSupportedException(); }
		public void RemovePacketFilter(int packetnumber) { throw new NotSupportedException(); }
		public bool IsPacketFiltered(int packetnumber) { throw new NotSupportedException(); }
		public bool getReceiveFilteredPackets() { throw new NotSupportedException(); }
		public void setReceiveFilteredPackets(bool bVal) { throw new NotSupportedException(); }
	}
}
