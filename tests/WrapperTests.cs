/*
 * The wrappers driven through the stand-in component in stubs/: each test fills stand-in objects
 * as the component would, wraps the client with new Client(...) and goes on through the library.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using StandIn;
using UOAI;
using Xunit;

namespace UOAI.Tests
{
	public class WrapperTests
	{
		/// <summary>
		/// Builds an item whose gump links back to it, as the example program's helper does, but
		/// leaves the ids at zero.
		/// </summary>
		private static UOItem NewItem(string gumpname)
		{
			UOItem item = new UOItem { Gump = new UOGump { Name = gumpname } };
			((UOGump)item.Gump).Item = item;
			return item;
		}

		/// <summary>
		/// Wraps a single gump in a fresh client's list and moves the cursor onto it. The client is
		/// returned through out so that tests can check it with Assert.Same.
		/// </summary>
		private static Gump OpenGump(UOGump backref, out Client client)
		{
			client = new Client(new UOClient { Gumps = new UOGumpList(backref) });
			client.Gumps.First();
			return client.Gumps.Current;
		}

		[Fact]
		public void PlayerPaperdollIsReachedThroughTheCastFromMobile()
		{
			Client client = new Client(new UOClient { Player = new UOMobile { PaperdollGump = new UOGump { ID = 7, Name = "Paperdoll" } } });
			// The cast turns the player into its paperdoll gump, the same gump that Paperdoll
			// returns in the second assertion.
			Gump paperdoll = (Gump)client.Player;
			Assert.Equal("Paperdoll", paperdoll.Name);
			Assert.Equal(7, client.Player.Paperdoll.ID);
			// Assert.Same requires the gump to carry the very Client it was reached through, not a
			// copy.
			Assert.Same(client, paperdoll.Client);
		}

		[Fact]
		public void ItemsWalkWithForeachAndCastToGumpAndBack()
		{
			Client client = new Client(new UOClient { Items = new UOItemList(NewItem("pouch"), NewItem("book")) });
			List<string> names = new List<string>();
			foreach (Item item in client.Items)
				names.Add(((Gump)((Gump)item).AsItem).Name);
			Assert.Equal(new[] { "pouch", "book" }, names);
			Assert.Equal(2, client.Items.Count);
		}

		[Fact]
		public void GumpsWalkWithFirstNextAndCurrent()
		{
			UOGump first = new UOGump { ID = 1, Type = 2, GumpID = 3, GumpType = 4, Name = "menu", X = 5, Y = 6, Width = 7, Height = 8, Text = "Pick one" };
			Client client = new Client(new UOClient { Gumps = new UOGumpList(first, new UOGump { Name = "status" }) });
			GumpList gumps = client.Gumps;
			Assert.Equal(2, gumps.Count);
			Assert.True(gumps.First());
			Gump gump = gumps.Current;
			// Each property gets a distinct value from 1 to 8, so two swapped properties would
			// show up as a mismatch.
			Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, new[] { gump.ID, gump.Type, gump.GumpID, gump.GumpType, gump.X, gump.Y, gump.Width, gump.Height });
			Assert.Equal("menu", gump.Name);
			Assert.Equal("Pick one", gump.Text);
			Assert.Equal(Enums.EntityType.Gump, gump.EntityType);
			Assert.Same(client, gump.Client);
			Assert.True(gumps.Next());
			Assert.Equal("status", gumps.Current.Name);
			// Once the cursor is on the last gump, Next gives false.
			Assert.False(gumps.Next());
		}

		[Fact]
		public void SubGumpsAndElementsAreBuiltOnceAndWalked()
		{
			Client client;
			Gump gump = OpenGump(new UOGump
			{
				SubGumps = new UOGumpList(new UOGump { Name = "confirm" }),
				Elements = new UOGumpElementList(new UOGumpElement { ID = 1, Type = 4, Text = "OK" }, new UOGumpElement { ID = 2, Type = 4, Text = "Cancel" })
			}, out client);
			// Unlike Client, whose properties build a new wrapper on every read, a Gump must
			// return the same SubGumps and GumpElements wrapper each time.
			Assert.Same(gump.SubGumps, gump.SubGumps);
			Assert.Same(gump.GumpElements, gump.GumpElements);
			Assert.True(gump.SubGumps.First());
			Assert.Equal("confirm", gump.SubGumps.Current.Name);
			Assert.Same(client, gump.SubGumps.Current.Client);
			Assert.Equal(new[] { "1 4 OK", "2 4 Cancel" }, gump.GumpElements.Select(e => e.ID + " " + e.Type + " " + e.Text));
		}

		[Fact]
		public void ClicksCloseAndFocusReachTheComponent()
		{
			UOGumpElement button = new UOGumpElement();
			UOGump backref = new UOGump { Elements = new UOGumpElementList(new UOGumpElement(), button) };
			Client client;
			Gump gump = OpenGump(backref, out client);
			gump.Click();
			gump.Close();
			gump.Focus();
			gump.GumpElements[1].Click();
			Assert.Equal(new[] { 1, 1, 1, 1 }, new[] { backref.Clicks, backref.Closes, backref.Focuses, button.Clicks });
		}

		[Fact]
		public void EnumeratorsStopOnTheLastEntryAndStartOverOnReset()
		{
			Client client;
			Gump gump = OpenGump(new UOGump { Elements = new UOGumpElementList(new UOGumpElement { Text = "OK" }, new UOGumpElement { Text = "Cancel" }) }, out client);
			IEnumerator<GumpElement> elements = gump.GumpElements.GetEnumerator();
			// Past the last entry MoveNext keeps giving false, Current stays on the last entry,
			// and Reset moves back to before the first entry.
			Assert.True(elements.MoveNext() && elements.MoveNext());
			Assert.False(elements.MoveNext());
			Assert.False(elements.MoveNext());
			Assert.Equal("Cancel", elements.Current.Text);
			elements.Reset();
			Assert.True(elements.MoveNext());
			Assert.Equal("OK", elements.Current.Text);

			IEnumerator<Item> items = new Client(new UOClient { Items = new UOItemList(NewItem("pouch"), NewItem("book")) }).Items.GetEnumerator();
			Assert.True(items.MoveNext() && items.MoveNext());
			Assert.False(items.MoveNext());
			Assert.Equal("book", ((Gump)items.Current).Name);
			items.Reset();
			Assert.True(items.MoveNext());
			Assert.Equal("pouch", ((Gump)items.Current).Name);

			// An empty list must enumerate nothing for both enumerator types.
			Assert.Empty(new Client(new UOClient { Items = new UOItemList() }).Items);
			Assert.Empty(OpenGump(new UOGump { Elements = new UOGumpElementList() }, out client).GumpElements);
		}

		[Fact]
		public void EveryComInterfaceMemberHasItsOwnDispId()
		{
			// Late-bound callers reach a member only through its DispId, so no two may share one.
			foreach (Type type in typeof(Client).Assembly.GetTypes().Where(t => t.IsInterface && t.Namespace == "UOAI.COMInterfaces"))
			{
				// Collects the DispId values of the interface's properties and methods, skipping
				// members without one. Any duplicate makes the count of distinct values smaller,
				// and the interface name becomes the failure message.
				int[] ids = type.GetMembers().Select(m => m.GetCustomAttributes(typeof(DispIdAttribute), false).Cast<DispIdAttribute>().FirstOrDefault()).Where(d => d != null).Select(d => d.Value).ToArray();
				Assert.True(ids.Length == ids.Distinct().Count(), type.Name);
			}
		}
	}
}
