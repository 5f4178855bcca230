/*
 * Tests for the plant catalogue panel. Once a photo is loaded and plant type 1 is picked, the six
 * slots show plants and the arrows page through them. The sunlight buttons and the search box
 * narrow the list, and the bio dialog shows the pressed plant's details.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraleVio.Tests
{
	[Collection("UI")]
	public class PlantCatalogueTests
	{
		/// <summary>
		/// Plant type 1 is Annuals, as the bio check below shows; the caller disposes the returned
		/// App.
		/// </summary>
		static App Annuals()
		{
			App app = new App();
			app.LoadPhoto("garden");
			app.Choose("cmbPlantType", 1);
			return app;
		}

		[Fact]
		public void PlantTypeFillsTheSlotsAndTheArrowsPageSixAtATime()
		{
			using (App app = Annuals())
			{
				// Eight annuals fill slots 0–5 on the first page and leave two for the next.
				Assert.Equal(8, (int)app["Total_No_Plants"]);
				Assert.Equal("California Poppy", app.SlotTip(0));
				Assert.Equal("Love-in-a-Mist", app.SlotTip(5));
				Assert.All(Enumerable.Range(0, 6), i => Assert.NotNull(App.Get(() => app.Slot(i).Image)));
				Assert.Equal("Select Plant Type", App.Get(() => app.Combo("cmbPlantType").Text));

				Label down = (Label)app["lblDownArrow"];
				app.Call("lblDownArrow_MouseEnter", down, System.EventArgs.Empty);
				// The tooltip counts what lies past this page: 8 − 6 = 2.
				Assert.Equal("2 more images", App.Get(() => ((ToolTip)app["toolTip3"]).GetToolTip(down)));
				app.Call("lblDownArrow_MouseUp", down, null);
				Assert.Equal("Zinnia", app.SlotTip(1));
				// The second page holds plants 7 and 8 in slots 0 and 1, so slot 2 stays empty.
				Assert.Null(App.Get(() => app.Slot(2).Image));
				app.PressSlot(1);
				// x1 holds the image_path index of the pressed slot, here the Zinnia in slot 1.
				Assert.Equal("D_zinnia.gif", ((string[])app["image_path"])[(int)app["x1"]]);

				// A further press of the down arrow at the end of the list stays on the last page.
				app.Call("lblDownArrow_MouseUp", down, null);
				// Page_No_ScrollArea counts from 0, so 1 is the second and last page.
				Assert.Equal(1, (int)app["Page_No_ScrollArea"]);
				app.Call("lblUpArrow_MouseUp", app["lblUpArrow"], null);
				Assert.Equal("California Poppy", app.SlotTip(0));
			}
		}

		[Fact]
		public void SunlightButtonsFilterTheList()
		{
			using (App app = Annuals())
			{
				App.Run(() => ((Button)app["btnSunLight2"]).PerformClick());
				// Each sunlight button replaces the list with that light's plants; only two
				// remain, so slot 2 is empty.
				Assert.Equal(new[] { "Busy Lizzie", "Wax Begonia" }, new[] { app.SlotTip(0), app.SlotTip(1) });
				Assert.Null(App.Get(() => app.Slot(2).Image));
				App.Run(() => ((Button)app["btnSunLight3"]).PerformClick());
				Assert.Equal(new[] { "Busy Lizzie", "Coleus" }, new[] { app.SlotTip(0), app.SlotTip(1) });
			}
		}

		[Fact]
		public void SearchListsTheMatchesWarnsOnNoneAndResetRestores()
		{
			using (App app = Annuals())
			{
				App.Run(() => ((TextBox)app["textBox1"]).Text = "rose");
				app.ClickAt(860, 140);
				// Clicking (860, 140) runs the search, and the count drops from eight to the
				// single match.
				Assert.Equal(1, (int)app["Total_No_Plants"]);
				Assert.Equal("Climbing Rose", app.SlotTip(0));

				App.Run(() => ((TextBox)app["textBox1"]).Text = "xyz");
				app.ClickAt(860, 140);
				Assert.Contains("Try Again...Match Not found!", App.Messages);
				// A search with no match shows a warning and keeps the previous result in the
				// slots.
				Assert.Equal("Climbing Rose", app.SlotTip(0));

				app.ClickAt(800, 140);
				// Clicking (800, 140) restores the full annuals list and clears the search box.
				Assert.Equal(8, (int)app["Total_No_Plants"]);
				Assert.Equal("", App.Get(() => ((TextBox)app["textBox1"]).Text));
			}
		}

		[Fact]
		public void PlantBioShowsTheDetailsOfThePressedPlantOnce()
		{
			using (App app = Annuals())
			{
				app.PressSlot(3);
				string details = null;
				App.Answer<PlantBio>(f => { details = f.lblDetails.Text; f.Close(); });
				// Slot 3 holds French Marigold, and the click at (300, 60) opens the bio for the
				// pressed slot.
				app.ClickAt(300, 60);
				Assert.Contains("Common name: French Marigold", details);
				Assert.Contains("Botanical name: Tagetes patula", details);
				Assert.Contains("Plant type: Annuals", details);
				Assert.Contains("Colours: Yellow, Orange", details);
				Assert.Contains("Flowering: June, July, August", details);
				Assert.Contains("Light: Sun", details);
				Assert.Contains("Height: 1 ft", details);

				// The slot's double-click opens the dialog once.
				int opened = 0;
				App.Answer<PlantBio>(f => { opened++; f.Close(); });
				// Two answers are set but only one is used, which shows that the double-click
				// opens a single dialog.
				App.Answer<PlantBio>(f => { opened++; f.Close(); });
				App.Run(() => typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(app.Slot(3), new object[] { System.EventArgs.Empty }));
				Assert.Equal(1, opened);
			}
		}
	}
}
