/*
 * Tests for saving, the gallery, printing, the shopping list and help, driven through App in the
 * same way as the canvas tests. AssertPhoto checks that a saved JPEG has the design's 752 × 539
 * size and still shows the loaded photo's colour. SavedDesign builds and saves a small design for
 * the gallery and print tests, and Call runs a form's private click handler by name. Saved files
 * and report rows are checked on disk and through app.Query.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace BraleVio.Tests
{
	[Collection("UI")]
	public class GalleryPrintTests
	{
		static void AssertPhoto(string jpeg)
		{
			using (Bitmap b = new Bitmap(jpeg))
			{
				// 752 × 539 is the size every saved design and snapshot has in these tests.
				Assert.Equal(new Size(752, 539), b.Size);
				Color c = b.GetPixel(100, 100);
				// A sample at (100, 100) may differ from App.Photo by up to 30 per channel, which
				// allows for JPEG's lossy compression.
				Assert.InRange(c.R - App.Photo.R, -30, 30);
				Assert.InRange(c.G - App.Photo.G, -30, 30);
				Assert.InRange(c.B - App.Photo.B, -30, 30);
			}
		}

		/// <summary>A design with two plants and one outdoor item, saved to the gallery.</summary>
		static App SavedDesign(string name)
		{
			App app = new App();
			app.LoadPhoto(name);
			app.Choose("cmbPlantType", 1);
			foreach (int slot in new[] { 0, 3 })
			{
				app.PressSlot(slot);
				// Slots 0 and 3 are dropped at x = 200 and x = 500, both at y = 300; the outdoor
				// item goes to (600, 500).
				app.Drop(App.Get(() => app.Slot(slot).Image), 200 + 100 * slot, 300);
			}
			app.Choose("cmbOutdoorLiving", 1);
			app.PressSlot(0);
			app.Drop(App.Get(() => app.Slot(0).Image), 600, 500);
			App.AnswerMessage("Yes");
			// Yes answers the confirmation raised by the click at (500, 60), and the wait holds
			// until home_image_loaded turns false. The caller must dispose the returned App.
			app.ClickAt(500, 60);
			App.WaitFor(() => !(bool)app["home_image_loaded"]);
			return app;
		}

		static object Call(Form form, string method)
		{
			// Handlers get a null sender and EventArgs.Empty, so only handlers that ignore their
			// sender can be run this way.
			return form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void SnapshotSavesTheDesignAsAJpegWhereTheUserChoosesButNotInTheGallery()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden");
				string snapshot = Path.Combine(app.Root, "yard.jpg");
				// The file answer supplies the path the save dialog returns, and the snapshot
				// message is matched exactly, leading space included.
				App.AnswerFile(snapshot);
				app.ClickAt(230, 60);
				App.WaitFor(() => App.Messages.Contains(" Snapshot 'yard' saved sucessfully."));
				AssertPhoto(snapshot);

				// A design of that name in the gallery is kept as it is.
				string design = Path.Combine(app.Root, "Gallery", "garden.jpg");
				// The file holds text, not a picture, so any overwrite would show up in the
				// content check below.
				File.WriteAllText(design, "saved design");
				App.AnswerFile(design);
				app.ClickAt(230, 60);
				App.WaitFor(() => App.Messages.Contains(" Design  exists. Please save in a different Folder."));
				Assert.Equal(new[] { design }, Directory.GetFiles(Path.Combine(app.Root, "Gallery")));
				Assert.Equal("saved design", File.ReadAllText(design));
			}
		}

		[Fact]
		public void SaveToGalleryWritesTheDesignAndAShoppingReportRowPerItemThenLocksIt()
		{
			using (App app = SavedDesign("patio"))
			{
				Assert.Contains("'patio' saved to Gallery.", App.Messages);
				AssertPhoto(Path.Combine(app.Root, "Gallery", "patio.jpg"));
				// There is one ShoppingReport row per design and one detail row per placed item,
				// so two plants and one outdoor item give three names.
				Assert.Equal(new[] { "patio" }, app.Query("SELECT Design_Name FROM ShoppingReport"));
				Assert.Equal(new[] { "California Poppy", "French Marigold", "Outdoor Living product." },
					app.Query("SELECT Common_Name FROM ShoppingReport_Detail ORDER BY Common_Name"));
				Assert.Equal(new[] { "Sun.GIF" }, app.Query("SELECT DISTINCT Light_Type FROM ShoppingReport_Detail WHERE Pid > 0"));

				app.Choose("cmbOutdoorLiving", 2);
				// After saving, choosing a category gives the load-image prompt, as though no
				// photo were loaded.
				Assert.Contains("This operation requires an image to be loaded first.\n Click on the Load Image button to load an image.", App.Messages);
			}
		}

		[Fact]
		public void GalleryListsViewsSavesAsAndDeletesADesignWithItsReportRows()
		{
			using (App app = SavedDesign("back.patio"))
			{
				string copy = Path.Combine(app.Root, "copy.jpg");
				// A picture put into the Gallery folder by hand has no report rows.
				File.Copy(Path.Combine(app.Root, "Gallery", "back.patio.jpg"), Path.Combine(app.Root, "Gallery", "lawn.jpg"));
				string image = Path.Combine(app.Root, "image", "back.patio.jpg");
				File.WriteAllText(image, "not a design");
				string[] listed = null, left = null;
				Size viewed = Size.Empty;
				// Answers are set for the viewer and for the three save-as paths, in the order the
				// handlers below ask for them.
				App.Answer<ViewDesign>(v => { viewed = ((PictureBox)v.Controls[0]).Image.Size; v.Close(); });
				App.AnswerFile(copy);
				App.AnswerFile(Path.Combine(app.Root, "Gallery", "other.jpg"));
				App.AnswerFile(image);
				App.Answer<Gallery>(g =>
				{
					ComboBox designs = g.Controls.OfType<ComboBox>().Single();
					listed = designs.Items.Cast<string>().ToArray();
					designs.SelectedItem = "back.patio";
					Call(g, "lblview_Click");
					// The first save-as writes copy.jpg outside the gallery, and AssertPhoto
					// checks that file.
					Call(g, "lblsaveas_Click");
					// Refused in the Gallery folder; not written over the image folder's file.
					Call(g, "lblsaveas_Click");
					Call(g, "lblsaveas_Click");
					Call(g, "lblDelete_Click");
					designs.SelectedItem = "lawn";
					// Deleting lawn leaves no designs, so the combo holds only "No design in
					// gallery".
					Call(g, "lblDelete_Click");
					left = designs.Items.Cast<string>().ToArray();
					Call(g, "lblGalleryclose_Click");
				});
				app.ClickAt(400, 60);
				// The list is sorted before comparing, so its order is not tested; "back.patio"
				// keeps its inner dot, so only the .jpg ending is stripped.
				Assert.Equal(new[] { "Select design from Gallery", "back.patio", "lawn" }, listed.OrderBy(n => n, StringComparer.Ordinal));
				Assert.Equal(new Size(752, 539), viewed);
				AssertPhoto(copy);
				Assert.Contains(" Design already exists. Please save in a different Folder.", App.Messages);
				Assert.False(File.Exists(Path.Combine(app.Root, "Gallery", "other.jpg")));
				Assert.Equal("not a design", File.ReadAllText(image));
				Assert.DoesNotContain(" Snapshot 'back.patio' saved sucessfully.", App.Messages);
				Assert.Equal(new[] { "No design in gallery" }, left);
				Assert.Empty(Directory.GetFiles(Path.Combine(app.Root, "Gallery")));
				// Deleting back.patio also removes its report and detail rows.
				Assert.Empty(app.Query("SELECT Design_No FROM ShoppingReport"));
				Assert.Empty(app.Query("SELECT Design_No FROM ShoppingReport_Detail"));

				app.ClickAt(400, 60);
				Assert.Contains("No designs in gallery. ", App.Messages);
			}
		}

		[Fact]
		public void PrintDesignPrintsTheSavedDesignPageAfterASave()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden");
				app.ClickAt(590, 60);
				// Printing refuses to run until the design has been saved.
				Assert.Contains("An image should be saved first before printing.", App.Messages);
			}
			string pdfs = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			// Printed output appears under $HOME/PDF; the count taken before the save lets the
			// test wait up to 30 seconds for one more file.
			int before = Directory.Exists(pdfs) ? Directory.GetFiles(pdfs).Length : 0;
			using (App app = SavedDesign("deck"))
			{
				app.ClickAt(590, 60);
				Assert.Contains(" The Landscape Design has been printed. Click \n OK when you’re ready to print the Shopping List.", App.Messages);
				Assert.True(App.Get(() => Application.OpenForms.OfType<FinishedDesign>().Single().result));
				App.WaitFor(() => Directory.Exists(pdfs) && Directory.GetFiles(pdfs).Length > before, 30000);
			}
		}

		[Fact]
		public void TheShoppingListOfADesignWithoutRowsSaysSo()
		{
			using (App app = new App())
			{
				// A design name with no saved rows gives both messages in turn, and res still ends
				// up as OK.
				ImagePrintDocument list = App.Get(() => new ImagePrintDocument("nothing saved"));
				Assert.Equal(new[] { "Shopping Data doesn't exist.", "No items in the shopping list." }, App.Messages);
				Assert.Equal(DialogResult.OK, list.res);
			}
		}

		[Fact]
		public void HelpBoxOpensTheHelpFileTheTipsAndTheAboutBox()
		{
			using (App app = new App())
			{
				app.Choose("cmbHelp", 1);
				// Options 1 and 2 open the help file and the tips page; both are recorded in
				// App.Opened, whose last two lines are checked.
				app.Choose("cmbHelp", 2);
				string about = null;
				// The about-box answer is set before option 3 opens the dialog.
				App.Answer<AboutLV>(f => { about = f.lblAbout.Text; f.Close(); });
				app.Choose("cmbHelp", 3);
				App.WaitFor(() => File.Exists(App.Opened) && File.ReadAllLines(App.Opened).Length >= 2);
				Assert.Equal(new[] { "BraleVio_Help.html", "http://www.plantcatalog.example/gardentips" }, File.ReadAllLines(App.Opened).Skip(File.ReadAllLines(App.Opened).Length - 2));
				Assert.Contains("BraleVio", about);
				Assert.Contains("Version 1.0.0\n", about);
				// After each choice the combo returns to its prompt text.
				Assert.Equal("Select Help Option", App.Get(() => app.Combo("cmbHelp").Text));
			}
		}
	}
}
