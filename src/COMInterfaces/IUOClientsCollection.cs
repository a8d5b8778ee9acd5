/*
 * Exposes the set of attached clients to COM. Callers can count them, index them, or enumerate
 * them with For Each through the DispId -4 enumerator. They can also look one up by PID with
 * FindClient, which returns a COM boolean and hands the match back through its out parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces {
	#region UOClientsCollection
	[ComVisible(true)]
	[Guid("0E711FFE-A377-45d3-A3AD-26E5FE0677AF")]
	public interface IUOClientsCollection {
		[DispId(1)]
		int Count {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		IUOClient this[int index] {
			[return: MarshalAs(UnmanagedType.Interface)]get;
		}
		[DispId(-4)]
		[return : MarshalAs(UnmanagedType.Interface)]
		System.Runtime.InteropServices.ComTypes.IEnumVARIANT GetEnumerator();
		[DispId(2)]
		[return : MarshalAs(UnmanagedType.VariantBool)]
		bool FindClient([MarshalAs(UnmanagedType.I4)] int PID,
			            [MarshalAs(UnmanagedType.Interface)] out IUOClient client);
	}
	#endregion UOClientsCollection
}
