/*
 * Lists the game events a client reports to a COM listener that implements this interface. Each
 * event is a method with a fixed DispId from 1 to 17 and explicit marshalling, so a late-bound
 * sink can match events by number. The listener receives only ids and plain values, never object
 * interfaces. Targeting events carry the same id, X, Y, Z and tile set that IUOClient exposes as
 * its last-target values.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces {
	#region IUOClientCallback
	[ComVisible(true)]
	[Guid("6B4B5E82-BA40-4dc0-AA2C-016EE078A97B")]
	public interface IUOClientCallback {
		// lots of events to catch!
		[DispId(1)]
		void onExit();
		[DispId(2)]
		void onNewItem([MarshalAs(UnmanagedType.I4)] int ItemID, // ID of new item
					   [MarshalAs(UnmanagedType.I4)] int ItemType, // Type of new item
					   [MarshalAs(UnmanagedType.I4)] int ContainerID); // ID of item container (if any)
		[DispId(3)]
		void onNewMobile([MarshalAs(UnmanagedType.I4)] int MobileID); // ID of new mobile
		[DispId(4)]
        void onSpeech([MarshalAs(UnmanagedType.I4)] int itemid,
					  [MarshalAs(UnmanagedType.I4)] int itemtype,
					  [MarshalAs(UnmanagedType.I4)] int SpeechType,
					  [MarshalAs(UnmanagedType.I4)] int SpeechColor,
					  [MarshalAs(UnmanagedType.I4)] int SpeechFont,
					  [MarshalAs(UnmanagedType.BStr)] string SpeakerName,
					  [MarshalAs(UnmanagedType.BStr)] string speech);
		/// <summary>
		/// Localized speech passes a cliloc_number with its parameters and affix strings in place
		/// of the spoken text that onSpeech delivers.
		/// </summary>
		[DispId(5)]
		void onClilocSpeech([MarshalAs(UnmanagedType.I4)] int itemid,
					        [MarshalAs(UnmanagedType.I4)] int itemtype,
					        [MarshalAs(UnmanagedType.I4)] int SpeechType,
					        [MarshalAs(UnmanagedType.I4)] int SpeechColor,
					        [MarshalAs(UnmanagedType.I4)] int SpeechFont,
					        [MarshalAs(UnmanagedType.BStr)] string SpeakerName,
							[MarshalAs(UnmanagedType.I4)] int cliloc_number,
							[MarshalAs(UnmanagedType.BStr)] string parameters,
							[MarshalAs(UnmanagedType.BStr)] string affix);
		[DispId(6)]
		void onDeath([MarshalAs(UnmanagedType.I4)] int ID,
					 [MarshalAs(UnmanagedType.I4)] int CorpseID);
		[DispId(7)]
		void onTargetRequest([MarshalAs(UnmanagedType.VariantBool)] bool targetground,
			                 [MarshalAs(UnmanagedType.I4)] int cursorID);
		/// <summary>
		/// cursorID pairs this response with the cursorID given by onTargetRequest. The cancelled
		/// flag comes first, followed by the target id, coordinates and tile.
		/// </summary>
		[DispId(8)]
		void onTargetResponse([MarshalAs(UnmanagedType.VariantBool)] bool cancelled,
			                  [MarshalAs(UnmanagedType.I4)] int cursorID,
					          [MarshalAs(UnmanagedType.I4)] int targetID,
						      [MarshalAs(UnmanagedType.I4)] int targetX,
						      [MarshalAs(UnmanagedType.I4)] int targetY,
						      [MarshalAs(UnmanagedType.I4)] int targetZ,
						      [MarshalAs(UnmanagedType.I4)] int targetTile);
		[DispId(9)]
		void onLoginCompletion();
		/// <summary>
		/// Packets arrive as a by-value SafeArray of bytes with a signed 32-bit packetsize. This
		/// differs from the by-reference array and unsigned size taken by
		/// IUOClient.SendPacket2Client and SendPacket2Server.
		/// </summary>
		[DispId(10)]
		void onPacketSend([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] byte[] packet,
						  [MarshalAs(UnmanagedType.I4)] int packetsize);
		[DispId(11)]
		void onPacketReceive([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] byte[] packet,
						     [MarshalAs(UnmanagedType.I4)] int packetsize);
		[DispId(12)]
		void onFight([MarshalAs(UnmanagedType.I4)] int attackerID,
					 [MarshalAs(UnmanagedType.I4)] int victimID);
		[DispId(13)]
		void onDelete([MarshalAs(UnmanagedType.I4)] int ID);
		[DispId(14)]
		void onKeyDown([MarshalAs(UnmanagedType.I4)] int virtualkeycode);
		[DispId(15)]
		void onKeyUp([MarshalAs(UnmanagedType.I4)] int virtualkeycode);
		/// <summary>
		/// onSpeechRequest carries only type, color, font and text, with none of the speaker id,
		/// type or name fields that onSpeech passes.
		/// </summary>
		[DispId(16)]
		void onSpeechRequest(
						  [MarshalAs(UnmanagedType.I4)] int SpeechType,
						  [MarshalAs(UnmanagedType.I4)] int SpeechColor,
						  [MarshalAs(UnmanagedType.I4)] int SpeechFont,
						  [MarshalAs(UnmanagedType.BStr)] string speech);
		[DispId(17)]
		void onMapChange([MarshalAs(UnmanagedType.I4)] int mapnumber);
	}
	#endregion IUOClientCallback
}
