/*
 * Declares the dual COM interface through which scripts read one world item and act on it. Every
 * value crosses as a 32-bit int, a VARIANT_BOOL or another interface pointer. Reads cover
 * identity, position, stack size and colour. Links lead to a mobile view, the holding container,
 * the contained items and a gump. Actions are plain calls, and Drag and Equip report success as a
 * VARIANT_BOOL.
 */
using System;
using System.Runtime.InteropServices;

using UOAI;

namespace UOAI.COMInterfaces
{
    /// <summary>
    /// The Guid is the interface id that clients bind to. Each DispId is the number that late-bound
    /// scripts call through IDispatch, so both must stay fixed once clients exist.
    /// </summary>
    [ComVisible(true), Guid("CE9B177F-58C2-48d3-9E54-69D395A15760")]
    public interface IUOItem
    {
        [DispId(1)]
        int ID { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(2)]
        int Type { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(3)]
        int X { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(4)]
        int Y { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(5)]
        int Z { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(6)]
        int Facet { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(7)]
        int Direction { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(8)]
        int StackCount { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(9)]
        int Color { [return: MarshalAs(UnmanagedType.I4)] get; }
        /// <summary>
        /// HighlightColor is the only writable member here, and its setter marshals the value as
        /// I4.
        /// </summary>
        [DispId(10)]
        int HighlightColor { [return: MarshalAs(UnmanagedType.I4)] get; [param: MarshalAs(UnmanagedType.I4)] set; }
        [DispId(11)]
        int Reputation { [return: MarshalAs(UnmanagedType.I4)] get; }
        [DispId(12)]
        bool IsMobile {[return:MarshalAs(UnmanagedType.VariantBool)]get;}
        [DispId(13)]
        IUOMobile Mobile {[return: MarshalAs(UnmanagedType.Interface)]get;}
        [DispId(14)]
        IUOItem Container {[return: MarshalAs(UnmanagedType.Interface)]get;}
        [DispId(15)]
        IUOItemList Contents { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(16)]
        IUOGump Gump {[return: MarshalAs(UnmanagedType.Interface)]get;}

        [DispId(17)]
        void Click();

        [DispId(18)]
        void DoubleClick();

        [DispId(19)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Drag([MarshalAs(UnmanagedType.I4)]int amount);

        [DispId(20)]
        void Drop([MarshalAs(UnmanagedType.I4)]int containerid, [MarshalAs(UnmanagedType.I4)]int x, [MarshalAs(UnmanagedType.I4)]int y, [MarshalAs(UnmanagedType.I4)]int z);

        [DispId(21)]
        void Target();

        [DispId(22)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Equip([MarshalAs(UnmanagedType.I4)]int layer);
    }
}
