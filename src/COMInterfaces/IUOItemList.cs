/*
 * Declares a COM collection of items that can be looked up by id, narrowed by type into another
 * list, counted, indexed and enumerated.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces
{
    [ComVisible(true), Guid("EF46412E-C81D-44e1-8A2B-612B3146C86F")]
    public interface IUOItemList
    {
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUOItem byID([MarshalAs(UnmanagedType.I4)]int ItemID);

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IUOItemList byType([MarshalAs(UnmanagedType.I4)]int ItemType);

        [DispId(3)]
        int Count {[return: MarshalAs(UnmanagedType.I4)]get;}

        IUOItem this[int index]{[return: MarshalAs(UnmanagedType.Interface)]get;}

        /// <summary>
        /// DispId -4 is DISPID_NEWENUM, which lets For Each loops in script hosts walk the list
        /// through IEnumVARIANT.
        /// </summary>
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.Interface)]
        System.Runtime.InteropServices.ComTypes.IEnumVARIANT GetEnumerator();
    }
}
