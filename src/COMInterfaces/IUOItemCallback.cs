/*
 * Declares the callback interface that a script client implements to hear about one item:
 * deletion, plain speech delivered as a BSTR, and cliloc speech delivered as a number with
 * parameter and affix strings instead of finished text.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces
{
    [ComVisible(true), Guid("E9CABF38-8F9A-441a-98DA-F6ABFA40E2B4")]
    public interface IUOItemCallback
    {
        [DispId(1)]
        void onDelete();

        [DispId(2)]
        void onSpeech([MarshalAs(UnmanagedType.I4)]int speechtype, [MarshalAs(UnmanagedType.I4)] int color, [MarshalAs(UnmanagedType.I4)]int font, [MarshalAs(UnmanagedType.BStr)]string speech);

        [DispId(3)]
        void onClilocSpeech([MarshalAs(UnmanagedType.I4)]int speechtype, [MarshalAs(UnmanagedType.I4)]int color, [MarshalAs(UnmanagedType.I4)]int font, [MarshalAs(UnmanagedType.I4)]int clilocnumber, [MarshalAs(UnmanagedType.BStr)]string parameters, [MarshalAs(UnmanagedType.BStr)]string affix);
    }
}
