/*
 * Declares the root object of the automation component, the one created by its ProgID. It
 * converts object ids between their integer and string forms, and hands out the collection of
 * attached clients.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces {
	#region UOAI
	[ComVisible(true)]
	[Guid("99071CDF-27B5-40EA-8AF9-2601FF3D3707")]
	public interface IUOAI {
		[DispId(1)]
		[return : MarshalAs(UnmanagedType.I4)]
		int Euo2Int([MarshalAs(UnmanagedType.BStr)] string euoid);
		[DispId(2)]
		[return : MarshalAs(UnmanagedType.BStr)]
		string Int2Euo([MarshalAs(UnmanagedType.I4)] int id);
		[DispId(3)]
		IUOClientsCollection Clients {
			[return: MarshalAs(UnmanagedType.Interface)]get;
		}
	}
	#endregion // UOAI
}
