/*
 * Presents gumps to COM callers as a tree. An IUOGump gives identity, position, size, text and an
 * associated item, lists child gumps through an IUOGumpList and lists its controls through an
 * IUOGumpElementList; each IUOGumpElement can hold further SubElements. An IUOGumpList can be
 * walked either with Current and its Next, Previous, First and Last methods, searched with its
 * FindBy methods, or enumerated with For Each through the DispId -4 enumerator. An
 * IUOGumpElementList offers only a count, an indexer and that enumerator.
 */
using System;
using System.Runtime.InteropServices;

namespace UOAI.COMInterfaces {
	#region UOGump
	[ComVisible(true)]
	[Guid("C66BC1EC-74B7-411e-A367-D49F79074AE2")]
	public interface IUOGump {
		[DispId(1)]
		int ID {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(2)]
		int Type {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		// Gump Identifiers
		[DispId(3)]
		int GumpID {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(4)]
		int GumpType {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(5)]
		IUOItem Item {
			[return: MarshalAs(UnmanagedType.Interface)]get;
		}
		[DispId(6)]
		string Name {
			[return : MarshalAs(UnmanagedType.BStr)]get;
		}
		// Gump Position
		[DispId(7)]
		int X {
			// X and Y are the only geometry callers can write; Width and Height are read-only, so
			// through this interface a gump can be moved but not resized.
			[return : MarshalAs(UnmanagedType.I4)]get;
			[param: MarshalAs(UnmanagedType.I4)]set;
		}

		[DispId(8)]
		int Y {
			[return : MarshalAs(UnmanagedType.I4)]get;
			[param: MarshalAs(UnmanagedType.I4)]set;
		}
		[DispId(9)]
		int Width {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(10)]
		int Height {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		// If gumpType is MessageBox then text is the text it shows
		[DispId(11)]
		string Text {
			[return : MarshalAs(UnmanagedType.BStr)]get;
			[param: MarshalAs(UnmanagedType.BStr)]set;
		}
		/// <summary>
		/// DispId 12 is not assigned in this interface. DispIds are fixed per member, so any new
		/// member needs a number no other member here uses.
		/// </summary>
		[DispId(13)]
		IUOGumpList SubGumps {
			[return: MarshalAs(UnmanagedType.Interface)]get;
		}
		// Collection of gump interface elements
		[DispId(14)]
		IUOGumpElementList Elements {
			[return: MarshalAs(UnmanagedType.Interface)]get;
		}
		[DispId(15)]
		void Click();
		// 'click' close button
		[DispId(16)]
		void Close();
		[DispId(17)]
		void Focus();
	}
	#endregion // UOGump
	#region UOGumpElement
	/// <summary>
	/// Elements have geometry and text like a gump. They add ReleasedType and PressedType values, a
	/// Tooltip number, a writable Selected state and their own Click, and they nest through
	/// SubElements.
	/// </summary>
	[ComVisible(true)]
	[Guid("E9C56D0D-9373-4768-90DB-F49EECC515CF")]
	public interface IUOGumpElement {
		[DispId(1)]
		int ID {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(2)]
		int Type {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}

		// Position
		[DispId(3)]
		int X {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(4)]
		int Y {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(5)]
		int Width {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(6)]
		int Height {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		// Graphical properties
		[DispId(7)]
		int ReleasedType {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(8)]
		int PressedType {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(9)]
		int Tooltip {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(10)]
		string Text {
			[return : MarshalAs(UnmanagedType.BStr)]get;
			[param: MarshalAs(UnmanagedType.BStr)]set;
		}
		[DispId(11)]
		bool Selected {
			[return: MarshalAs(UnmanagedType.VariantBool)]get;
			[param:  MarshalAs(UnmanagedType.VariantBool)]set;
		}

		[DispId(12)]
		void Click();

		[DispId(13)]
		IUOGumpElementList SubElements {
			[return : MarshalAs(UnmanagedType.Interface)]get;
		}
	}
	/// <summary>
	/// The element list offers Count, an int indexer and the DISPID_NEWENUM (-4) enumerator that
	/// scripting languages use for For Each. Unlike IUOGumpList, it has no Current property and no
	/// search methods.
	/// </summary>
	[ComVisible(true)]
	[Guid("31E15630-5CD7-47f4-BB63-21002975C285")]
	public interface IUOGumpElementList {
		[DispId(1)]
		int Count {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		IUOGumpElement this[int index] {
			[return : MarshalAs(UnmanagedType.Interface)]get;
		}
		[DispId(-4)]
		[return : MarshalAs(UnmanagedType.Interface)]
		System.Runtime.InteropServices.ComTypes.IEnumVARIANT GetEnumerator();
	}
	#endregion // UOGumpElement
	#region UOGumpList
	[ComVisible(true)]
	[Guid("168EDEE3-1C97-4b04-8613-985953F88BEF")]
	public interface IUOGumpList {
		[DispId(1)]
		int Count {
			[return : MarshalAs(UnmanagedType.I4)]get;
		}
		[DispId(2)]
		IUOGump Current {
			[return: MarshalAs(UnmanagedType.Interface)]get;
		}
		/// <summary>
		/// Next, Previous, First and Last return only a VARIANT_BOOL, never a gump; Current is the
		/// only member of this list that returns an IUOGump.
		/// </summary>
		[DispId(3)]
		[return : MarshalAs(UnmanagedType.VariantBool)]
		bool Next();
		[DispId(4)]
		[return : MarshalAs(UnmanagedType.VariantBool)]
		bool Previous();
		[DispId(5)]
		[return : MarshalAs(UnmanagedType.VariantBool)]
		bool First();
		[DispId(6)]
		[return : MarshalAs(UnmanagedType.VariantBool)]
		bool Last();
		// Searches for a gump given its name.
		[DispId(7)]
		[return : MarshalAs(UnmanagedType.VariantBool)]
		bool FindByName([MarshalAs(UnmanagedType.BStr)] string gumpname,
						[MarshalAs(UnmanagedType.VariantBool)] bool backwards);
		/// <summary>
		/// All three FindBy methods share one shape: a key plus a backwards flag, with a COM
		/// boolean result instead of the gump itself.
		/// </summary>
		[DispId(8)]
		[return : MarshalAs(UnmanagedType.VariantBool)]
		bool FindByID([MarshalAs(UnmanagedType.I4)] int gumpID,
						[MarshalAs(UnmanagedType.VariantBool)] bool backwards);
		[DispId(9)]
		[return : MarshalAs(UnmanagedType.VariantBool)]
		bool FindByType([MarshalAs(UnmanagedType.I4)] int gumpType,
						[MarshalAs(UnmanagedType.VariantBool)] bool backwards);
		[DispId(-4)]
		[return : MarshalAs(UnmanagedType.Interface)]
		System.Runtime.InteropServices.ComTypes.IEnumVARIANT GetEnumerator();
	}
	#endregion // UOGumpList
}
