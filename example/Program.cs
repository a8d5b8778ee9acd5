/*
 * Starts the library here, where the game client does not run: it fills the stand-in component
 * from stubs/ with one client as the game would, then plays the caller's part, taking that client
 * from the component's Clients and going on through the library alone.
 */
using System;
using StandIn;
using UOAI;

namespace Example
{
	public static class Program
	{
		/// <summary>
		/// The gump's Item is set after construction because the initializer cannot refer to the
		/// item being built; this back-link is what lets AsItem in the loop below lead from the
		/// gump back to its item.
		/// </summary>
		private static UOItem NewItem(int id, string gumpname)
		{
			UOItem item = new UOItem { ID = id, Gump = new UOGump { ID = id, Name = gumpname } };
			((UOGump)item.Gump).Item = item;
			return item;
		}

		public static void Main()
		{
			// The OK button is kept in a local so that its Clicks count can be read at the end,
			// after the click has gone through the library's wrappers.
			UOGumpElement okbutton = new UOGumpElement { ID = 1, Type = 4, Text = "OK" };
			// Menu is first in the client's gump list and OK is its first element, so the First,
			// GumpElements[0].Click and Close calls at the end land on these two objects.
			UOGump menu = new UOGump
			{
				ID = 0x101, Type = 1, GumpID = 0x4A, GumpType = 2, Name = "Menu", X = 40, Y = 60, Width = 300, Height = 200, Text = "Choose",
				Elements = new UOGumpElementList(okbutton, new UOGumpElement { ID = 2, Type = 4, Text = "Cancel" }),
				SubGumps = new UOGumpList(new UOGump { ID = 0x102, Name = "Confirm" })
			};
			// Status gets empty element and sub-gump lists because the loops below read both lists
			// for every top-level gump.
			UOClient uoclient = new UOClient
			{
				Player = new UOMobile { Name = "Player", PaperdollGump = new UOGump { ID = 0x100, Name = "Paperdoll" } },
				Items = new UOItemList(NewItem(0x40000001, "Pouch"), NewItem(0x40000002, "Spellbook")),
				Gumps = new UOGumpList(menu, new UOGump { ID = 0x103, Name = "Status", Elements = new UOGumpElementList(), SubGumps = new UOGumpList() })
			};
			UOAIComponent component = new UOAIComponent { Clients = new UOClientsCollection(uoclient) };

			Client client = new Client(component.Clients[0]);
			Console.WriteLine("Paperdoll: " + ((Gump)client.Player).Name);
			foreach (Item item in client.Items)
			{
				Gump gump = (Gump)item;
				Console.WriteLine("Item gump: " + gump.Name + ", back through AsItem: " + ((Gump)gump.AsItem).Name);
			}
			GumpList gumps = client.Gumps;
			Console.WriteLine("Open gumps: " + gumps.Count);
			// The cursor lives in the component's list: First gives false on an empty list, and
			// Next gives false past the last gump, so this prints Menu and then Status.
			for (bool more = gumps.First(); more; more = gumps.Next())
			{
				Gump gump = gumps.Current;
				Console.WriteLine("Gump {0} '{1}' type {2}, gump id {3}, gump type {4}, at {5},{6} size {7}x{8}, text '{9}', {10}",
					gump.ID, gump.Name, gump.Type, gump.GumpID, gump.GumpType, gump.X, gump.Y, gump.Width, gump.Height, gump.Text, gump.EntityType);
				foreach (GumpElement element in gump.GumpElements)
					Console.WriteLine("  element {0} type {1} '{2}'", element.ID, element.Type, element.Text);
				for (bool sub = gump.SubGumps.First(); sub; sub = gump.SubGumps.Next())
					Console.WriteLine("  sub-gump " + gump.SubGumps.Current.Name);
			}
			// The loop left the cursor on Status, so First is needed to move it back to Menu
			// before the click and close.
			gumps.First();
			gumps.Current.GumpElements[0].Click();
			gumps.Current.Close();
			// One call each went through the wrappers, so both counts print 1.
			Console.WriteLine("Recorded by the stand-in: OK clicked {0} time(s), Menu closed {1} time(s)", okbutton.Clicks, menu.Closes);
		}
	}
}
