/*
 * Declares the dual COM interface for one character. It covers position and state flags, colours
 * and name, an IUOItem view, two gumps, the actions a client can perform, the numbers of the stat
 * panel and the item worn in each equipment slot. Every number crosses as an I4, every flag as a
 * VARIANT_BOOL and text as a BSTR. Linked objects cross as interface pointers, which script hosts
 * call late-bound through the DispIds.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces
{
    /// <summary>
    /// Late-bound scripts resolve member names to these DispIds at run time. The numbers 8, 9 and
    /// 27 are not assigned in this interface. Every existing number must stay as it is, or clients
    /// that cached the ids will call the wrong member.
    /// </summary>
    [ComVisible(true), Guid("CA3FB0FC-FCBA-4328-981B-E6D370C88FFA")]
    public interface IUOMobile
    {
        [DispId(1)]
        int ID {[return: MarshalAs(UnmanagedType.I4)]get;}
        [DispId(2)]
        int Type { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(3)]
        int X { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(4)]
        int Y { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(5)]
        int Z { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(6)]
        int Facet { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(7)]
        int Direction { [return: MarshalAs(UnmanagedType.I4)]get; }
        /// <summary>
        /// Poisoned, Hidden and Warmode marshal as VARIANT_BOOL, so COM clients see true as -1 and
        /// false as 0, not as 1 and 0.
        /// </summary>
        [DispId(10)]
        bool Poisoned { [return: MarshalAs(UnmanagedType.VariantBool)]get; }
        [DispId(11)]
        bool Hidden { [return: MarshalAs(UnmanagedType.VariantBool)]get; }
        [DispId(12)]
        bool Warmode { [return: MarshalAs(UnmanagedType.VariantBool)]get; }
        [DispId(13)]
        int Color { [return: MarshalAs(UnmanagedType.I4)]get; }
        /// <summary>
        /// HighlightColor and Name are the only members here with a setter, and both setters
        /// marshal their value the same way as the getter.
        /// </summary>
        [DispId(14)]
        int HighlightColor { [return: MarshalAs(UnmanagedType.I4)]get; [param: MarshalAs(UnmanagedType.I4)]set; }
        [DispId(15)]
        int Reputation { [return: MarshalAs(UnmanagedType.I4)]get; }
        /// <summary>
        /// AsItem returns an IUOItem for this mobile, mirroring IUOItem.Mobile, which gives access
        /// to item-only members such as Container, Contents and Drag.
        /// </summary>
        [DispId(16)]
        IUOItem AsItem {[return: MarshalAs(UnmanagedType.Interface)]get;}
        /// <summary>
        /// PaperdollGump and StatusGump return IUOGump interfaces, while OpenPaperdoll and
        /// OpenStatus are separate void calls beside them.
        /// </summary>
        [DispId(17)]
        IUOGump PaperdollGump {[return: MarshalAs(UnmanagedType.Interface)]get;}
        [DispId(18)]
        IUOGump StatusGump {[return: MarshalAs(UnmanagedType.Interface)]get;}

        [DispId(19)]
        void OpenPaperdoll();
        [DispId(20)]
        void OpenStatus();
        [DispId(21)]
        void Click();
        [DispId(22)]
        void DoubleClick();
        [DispId(23)]
        void Target();
        /// <summary>
        /// Equip takes the item as an interface pointer plus an int layer, the same layer number
        /// the indexer below accepts, and reports success as a VARIANT_BOOL.
        /// </summary>
        [DispId(24)]
        [return: MarshalAs(UnmanagedType.VariantBool)]
            bool Equip([MarshalAs(UnmanagedType.Interface)]IUOItem toequip, [MarshalAs(UnmanagedType.I4)] int layer);

        [DispId(25)]
        string Name {[return: MarshalAs(UnmanagedType.BStr)]get; [param: MarshalAs(UnmanagedType.BStr)]set; }

        [DispId(26)]
        string Title { [return: MarshalAs(UnmanagedType.BStr)]get; }
        [DispId(28)]
        void Attack();
        [DispId(29)]
        bool Female {[return:MarshalAs(UnmanagedType.VariantBool)]get;}

        /// <summary>
        /// From here on, the stat, resistance, damage, weight, gold and follower values are
        /// read-only I4 getters with no setter.
        /// </summary>
        [DispId(30)]
        int Strength { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(31)]
        int Dexterity { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(32)]
        int Intelligence { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(33)]
        int Hits { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(34)]
        int HitsMax { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(35)]
        int Stamina { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(36)]
        int StaminaMax { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(37)]
        int Mana {[return:MarshalAs(UnmanagedType.I4)]get;}
        [DispId(38)]
        int ManaMax { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(39)]
        int GoldCount { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(40)]
        int Weight { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(41)]
        int WeightMax { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(42)]
        int PhysicalResistance { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(43)]
        int StatCap { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(44)]
        int FollowerCount { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(45)]
        int FollowerCountMax { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(46)]
        int FireResistance { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(47)]
        int ColdResistance { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(48)]
        int PoisonResistance { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(49)]
        int EnergyResistance { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(50)]
        int Luck { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(51)]
        int MaximumDamage { [return: MarshalAs(UnmanagedType.I4)]get; }
        [DispId(52)]
        int MinimumDamage { [return: MarshalAs(UnmanagedType.I4)]get; }
        /// <summary>
        /// The indexer takes a layer number and has its own DispId. Each named property that
        /// follows returns the IUOItem in one fixed slot.
        /// </summary>
        [DispId(53)]
        IUOItem this[int layer] {[return: MarshalAs(UnmanagedType.Interface)]get;}
        [DispId(54)]
        IUOItem LeftHandLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(55)]
        IUOItem RightHandLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(56)]
        IUOItem ShoesLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(57)]
        IUOItem PantsLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(58)]
        IUOItem ShirtLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(59)]
        IUOItem HeadLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(60)]
        IUOItem GlovesLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(61)]
        IUOItem RingLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(62)]
        IUOItem NeckLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(63)]
        IUOItem HairLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(64)]
        IUOItem WaistLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(65)]
        IUOItem InnerTorsoLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(66)]
        IUOItem BraceletLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(67)]
        IUOItem FacialHairLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(68)]
        IUOItem MiddleTorsoLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(69)]
        IUOItem EarringsLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(70)]
        IUOItem ArmsLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(71)]
        IUOItem BackLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        /// <summary>
        /// Backpack and BankBox sit among the slot properties and return IUOItem like them, so a
        /// script reaches their items through IUOItem.Contents.
        /// </summary>
        [DispId(72)]
        IUOItem Backpack { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(73)]
        IUOItem OuterTorsoLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(74)]
        IUOItem OuterLegsLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(75)]
        IUOItem InnerLegsLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(76)]
        IUOItem MountLayer { [return: MarshalAs(UnmanagedType.Interface)]get; }
        [DispId(77)]
        IUOItem BankBox {[return:MarshalAs(UnmanagedType.Interface)]get;}
    }
}
