/*
 * Declares the packet queue that IUOClient.CreatePacketQueue hands out. Nothing here calls a
 * member of it, so it declares none.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces {
	#region UOPacketQueue
	[ComVisible(true)]
	[Guid("108A9875-A8B8-4A5B-899E-4A99C86B7B69")]
	public interface IUOPacketQueue {
	}
	#endregion // UOPacketQueue
}
