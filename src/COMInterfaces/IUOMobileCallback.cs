/*
 * Declares the callback interface that a script client implements to follow one mobile. It is
 * called for deletion, updates, plain and cliloc speech, attacks in both directions and death.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces
{
    [ComVisible(true), Guid("E756BEE1-0AEF-489a-AA5E-4E9741CCC7A0")]
    public interface IUOMobileCallback
    {
        [DispId(1)]
        void onDelete();

        [DispId(2)]
        void onUpdate();

        [DispId(3)]
        void onSpeech([MarshalAs(UnmanagedType.I4)]int speechtype, [MarshalAs(UnmanagedType.I4)] int color, [MarshalAs(UnmanagedType.I4)]int font, [MarshalAs(UnmanagedType.BStr)]string speech);
        [DispId(4)]
        void onClilocSpeech([MarshalAs(UnmanagedType.I4)]int speechtype, [MarshalAs(UnmanagedType.I4)]int color, [MarshalAs(UnmanagedType.I4)]int font, [MarshalAs(UnmanagedType.I4)]int clilocnumber, [MarshalAs(UnmanagedType.BStr)]string parameters, [MarshalAs(UnmanagedType.BStr)]string affix);
        /// <summary>
        /// onAttack, onAttacked and onDeath pass only the int ids of the victim, attacker or
        /// corpse, not interface pointers.
        /// </summary>
        [DispId(5)]
        void onAttack([MarshalAs(UnmanagedType.I4)]int VictimID);
        [DispId(6)]
        void onAttacked([MarshalAs(UnmanagedType.I4)]int AttackerID);
        [DispId(7)]
        void onDeath([MarshalAs(UnmanagedType.I4)]int CorpseID);
    }
}
