/*
 * Declares a COM view of the message journal. Text and Color take no argument, and Next, Previous,
 * First, Last and Search each return a VARIANT_BOOL, so a script moves through entries with those
 * calls and reads the two properties after each one.
 */
using System;
using System.Runtime.InteropServices;

using UOAI;

namespace UOAI.COMInterfaces
{
    [ComVisible(true), Guid("242A291F-2432-4c6d-B25C-67F0253F1DDD")]
    public interface IUOJournal
    {
        [DispId(1)]
        string Text { [return: MarshalAs(UnmanagedType.BStr)]get; }
        [DispId(2)]
        int Color { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Next();
        [DispId(4)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Previous();
        [DispId(5)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool First();
        [DispId(6)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Last();
        [DispId(7)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
        bool Search([MarshalAs(UnmanagedType.BStr)] string tofind, [MarshalAs(UnmanagedType.VariantBool)]bool backwards);

    }
}
