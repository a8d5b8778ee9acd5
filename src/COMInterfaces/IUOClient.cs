/*
 * Defines the COM dispatch contract for one attached game client. A scripting caller uses it to
 * read the player, backpack items, journal and gump list, and to drive the client with macros,
 * pathfinding and on-screen messages. It can also read and overwrite the client's last-used skill,
 * spell, object and target values, and inject or filter raw packets in either direction. Every
 * member has a fixed DispId and explicit marshalling, so late-bound callers address members by
 * number; changing a DispId or signature breaks callers built against the old layout.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces {
	#region UOClient
	/// <summary>
	/// ComVisible plus the fixed Guid export this interface to the type library. VariantBool
	/// marshalling throughout means scripts see COM true (-1) and false (0) rather than 1 and 0.
	/// </summary>
	[ComVisible(true)]
	[Guid("0EE0C9B0-D1D5-496a-ADA5-4752D4809581")]
	public interface IUOClient {
		#region ClientProperties
		//! Player is our mobile
		[DispId(1)]
		IUOMobile Player {
			[return: MarshalAs(UnmanagedType.Interface)]get;
		}

		//! Items contained in current Backpack
		[DispId(2)]
		IUOItemList Items { 
			[return: MarshalAs(UnmanagedType.Interface)]get;
		}
		#endregion // ClientProperties
		#region Find Methods
		/// <summary>
		/// itemid is marshalled as a 32-bit signed integer, so an id above 2147483647 reaches this
		/// method as a negative number.
		/// </summary>
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(3)]
		IUOItem FindItem([MarshalAs(UnmanagedType.I4)] int itemid);
		#endregion // Find Methods
		#region Journal Methods
		// Methods returns journal contents
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(4)]
		IUOJournal GetJournal();
		#endregion // Journal Methods
		#region Gump Methods
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(5)]
		IUOGumpList GetGumpList();
		#endregion // Gump Methods
		#region Macro
		//! Macro function to be called from external program. Also activates the macro control
		[DispId(6)]
		void Macro([MarshalAs(UnmanagedType.I4)] int macronumber,
			       [MarshalAs(UnmanagedType.I4)] int iPar,
				   [MarshalAs(UnmanagedType.BStr)] string strPar);
		#endregion // Macro
		#region Misc
		[DispId(7)]
		bool LoggedIn {
			[return: MarshalAs(UnmanagedType.VariantBool)]get;
		}

		//! PathfindTo method
		[return: MarshalAs(UnmanagedType.VariantBool)]
		[DispId(8)]
		bool PathfindTo([MarshalAs(UnmanagedType.BStr)] string todisplay,
			            [MarshalAs(UnmanagedType.I4)] int x,
						[MarshalAs(UnmanagedType.I4)] int y,
						[MarshalAs(UnmanagedType.I4)] int z);
		#endregion // Misc
		#region ShowMessage
		//! Writes a message on the player's center
		[DispId(10)]
		void ShowMessage([MarshalAs(UnmanagedType.I4)] int font,
			             [MarshalAs(UnmanagedType.BStr)] string message);
		#endregion // ShowMessage
		#region Modifiable Properties
		/// <summary>
		/// The get methods from here to getTargetting take DispIds 11 to 22 and the matching set
		/// methods below take 32 to 43, so a late-bound caller reaches each method by its own number.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(11)]
		int getLastSkill();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(12)]
		int getLastSpell();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(13)]
		int getLastObjectID();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(14)]
		int getLastObjectType();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(15)]
		int getLastTargetID();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(16)]
		int getLastTargetKind();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(17)]
		int getLastTargetX();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(18)]
		int getLastTargetY();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(19)]
		int getLastTargetZ();
		[return: MarshalAs(UnmanagedType.I4)]
		[DispId(20)]
		int getLastTargetTile();
		[return: MarshalAs(UnmanagedType.VariantBool)]
		[DispId(21)]
		bool getAlwaysRun();
		[return: MarshalAs(UnmanagedType.VariantBool)]
		[DispId(22)]
		bool getTargetting();
		/// <summary>
		/// Each setter takes the same 32-bit or VARIANT_BOOL type its getter returns, so a value
		/// read with a getter such as getLastTargetX can be written back unchanged.
		/// </summary>
		[DispId(32)]
		void setLastSkill([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(33)]
		void setLastSpell([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(34)]
		void setLastObjectID([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(35)]
		void setLastObjectType([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(36)]
		void setLastTargetID([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(37)]
		void setLastTargetKind([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(38)]
		void setLastTargetX([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(39)]
		void setLastTargetY([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(40)]
		void setLastTargetZ([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(41)]
		void setLastTargetTile([MarshalAs(UnmanagedType.I4)] int par);
		[DispId(42)]
		void setAlwaysRun([MarshalAs(UnmanagedType.VariantBool)] bool par);
		[DispId(43)]
		void setTargetting([MarshalAs(UnmanagedType.VariantBool)] bool par);
		#endregion // Modifiable Properties
		#region Create...
		[DispId(23)]
		void PatchEncryption();

		// COM-dedicated function to create packet queue class
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(24)]
		IUOPacketQueue CreatePacketQueue();
		#endregion // Create...
		#region SendPacketTo...
		/// <summary>
		/// PID is read-only and is the same kind of value IUOClientsCollection.FindClient takes to
		/// look up a client.
		/// </summary>
		[DispId(25)]
		int PID {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		/// <summary>
		/// The packet travels as a SafeArray of unsigned bytes passed by reference, and packetsize
		/// is sent separately as an unsigned 32-bit count rather than taken from the array's
		/// length; the result is a COM boolean.
		/// </summary>
		[DispId(26)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool SendPacket2Client([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] packet,
			                   [MarshalAs(UnmanagedType.U4)] uint packetsize);
		[DispId(27)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool SendPacket2Server([MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_UI1)] ref byte[] packet,
			                   [MarshalAs(UnmanagedType.U4)] uint packetsize);
		/// <summary>
		/// AddPacketFilter, RemovePacketFilter and IsPacketFiltered all take the same signed 32-bit
		/// packet number, so adding, removing and querying a filter must use one numbering.
		/// </summary>
		[DispId(28)]
		void AddPacketFilter(
			[MarshalAs(UnmanagedType.I4)] int packetnumber);
		[DispId(29)]
		void RemovePacketFilter([MarshalAs(UnmanagedType.I4)] int packetnumber);
		[DispId(30)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool IsPacketFiltered([MarshalAs(UnmanagedType.I4)] int packetnumber);
		/// <summary>
		/// getReceiveFilteredPackets takes DispId 31 and setReceiveFilteredPackets 44, each its own
		/// number like the last-value methods above.
		/// </summary>
		[DispId(31)]
		[return: MarshalAs(UnmanagedType.VariantBool)]
		bool getReceiveFilteredPackets();
		[DispId(44)]
        void setReceiveFilteredPackets([MarshalAs(UnmanagedType.VariantBool)] bool bVal);
		#endregion // SendPacketTo...
	}
	#endregion // UOClient
}
