/*
 * Stand-in for the automation component of the game client, which does not run here: one
 * character. Its properties are filled in by the caller; every method, and the layer indexer,
 * throws NotSupportedException, as nothing here calls it.
 */
using System;
using UOAI.COMInterfaces;

namespace StandIn
{
	/// <summary>
	/// Every property starts at null, false or zero until the caller sets it. Of these, the Mobile
	/// wrapper reads only PaperdollGump: its Paperdoll passes that value, null included, to
	/// Gump.CreateGump.
	/// </summary>
	public class UOMobile : IUOMobile
	{
		public int ID { get; set; }
		public int Type { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
		public int Z { get; set; }
		public int Facet { get; set; }
		public int Direction { get; set; }
		public bool Poisoned { get; set; }
		public bool Hidden { get; set; }
		public bool Warmode { get; set; }
		public int Color { get; set; }
		public int HighlightColor { get; set; }
		public int Reputation { get; set; }
		public IUOItem AsItem { get; set; }
		public IUOGump PaperdollGump { get; set; }
		public IUOGump StatusGump { get; set; }
		public string Name { get; set; }
		public string Title { get; set; }
		public bool Female { get; set; }
		public int Strength { get; set; }
		public int Dexterity { get; set; }
		public int Intelligence { get; set; }
		public int Hits { get; set; }
		public int HitsMax { get; set; }
		public int Stamina { get; set; }
		public int StaminaMax { get; set; }
		public int Mana { get; set; }
		public int ManaMax { get; set; }
		public int GoldCount { get; set; }
		public int Weight { get; set; }
		public int WeightMax { get; set; }
		public int PhysicalResistance { get; set; }
		public int StatCap { get; set; }
		public int FollowerCount { get; set; }
		public int FollowerCountMax { get; set; }
		public int FireResistance { get; set; }
		public int ColdResistance { get; set; }
		public int PoisonResistance { get; set; }
		public int EnergyResistance { get; set; }
		public int Luck { get; set; }
		public int MaximumDamage { get; set; }
		public int MinimumDamage { get; set; }
		public IUOItem LeftHandLayer { get; set; }
		public IUOItem RightHandLayer { get; set; }
		public IUOItem ShoesLayer { get; set; }
		public IUOItem PantsLayer { get; set; }
		public IUOItem ShirtLayer { get; set; }
		public IUOItem HeadLayer { get; set; }
		public IUOItem GlovesLayer { get; set; }
		public IUOItem RingLayer { get; set; }
		public IUOItem NeckLayer { get; set; }
		public IUOItem HairLayer { get; set; }
		public IUOItem WaistLayer { get; set; }
		public IUOItem InnerTorsoLayer { get; set; }
		public IUOItem BraceletLayer { get; set; }
		public IUOItem FacialHairLayer { get; set; }
		public IUOItem MiddleTorsoLayer { get; set; }
		public IUOItem EarringsLayer { get; set; }
		public IUOItem ArmsLayer { get; set; }
		public IUOItem BackLayer { get; set; }
		public IUOItem Backpack { get; set; }
		public IUOItem OuterTorsoLayer { get; set; }
		public IUOItem OuterLegsLayer { get; set; }
		public IUOItem InnerLegsLayer { get; set; }
		public IUOItem MountLayer { get; set; }
		public IUOItem BankBox { get; set; }

		public IUOItem this[int layer] { get { throw new NotSupportedException(); } }
		public void OpenPaperdoll() { throw new NotSupportedException(); }
		public void OpenStatus() { throw new NotSupportedException(); }
		public void Click() { throw new NotSupportedException(); }
		public void DoubleClick() { throw new NotSupportedException(); }
		public void Target() { throw new NotSupportedException(); }
		public bool Equip(IUOItem toequip, int layer) { throw new NotSupportedException(); }
		public void Attack() { throw new NotSupportedException(); }
	}
}
