/*
 * xUnit tests that drive the main window through the App helper: they load a yard photo, pick
 * combo entries, press slots, click at client coordinates and read private fields by name through
 * app[...]. Each test builds its own App inside using, so the window is torn down afterwards. The
 * shared UI collection keeps these tests from running alongside one another. Together they cover
 * loading, the hardiness zone, slot filling, drawn areas, dropping and editing placed items,
 * import, clear and close.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BraleVio.Classes;
using Xunit;

namespace BraleVio.Tests
{
	[Collection("UI")]
	public class DesignCanvasTests
	{
		[Fact]
		public void LoadImageShowsThePhotoUnderItsNameWithTheLawnAndMulchTextures()
		{
			using (App app = new App())
			{
				// The second argument ends up as the hardiness zone, as the check that hardzone is
				// 7 shows.
				app.LoadPhoto("front yard", "7");
				Assert.Equal("front yard-BraleVio", App.Get(() => app.Main.Text));
				Assert.Equal(Path.Combine(app.Root, "yard.png"), Assert.IsType<LoadImage>(app.Items().Single()).FilePath);
				Assert.Equal(7, (int)app["hardzone"]);
				// image_path is indexed from 1 for slot 0, so entry 1 is the first slot's texture,
				// the Green Lawn one.
				Assert.Equal("/hardscapes/hardscape1.gif", ((string[])app["image_path"])[1]);
				Assert.Equal("Green Lawn", app.SlotTip(0));
				Assert.All(Enumerable.Range(0, 6), i => Assert.NotNull(App.Get(() => app.Slot(i).Image)));
			}
		}

		[Fact]
		public void HardinessZoneOpensOnTheCurrentZoneAndKeepsAChoiceNotACancel()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden", "5");
				string shown = null;
				// The answer is set before the click that opens Form3. It records the combo's
				// starting text, which is expected to be the zone given at load, then picks 8 and
				// presses OK.
				App.Answer<Form3>(f => { shown = f.cmbHardiness.Text; f.cmbHardiness.Text = "8"; App.Click(f, "OK"); });
				app.ClickAt(680, 60);
				Assert.Equal("5", shown);
				Assert.Equal(8, (int)app["hardzone"]);

				// Cancel after changing the combo to 3 must leave the zone at 8. This time the
				// dialog is opened from the menu rather than by a click at (680, 60).
				App.Answer<Form3>(f => { f.cmbHardiness.Text = "3"; App.Click(f, "Cancel"); });
				app.Menu("hZonetoolmenu");
				Assert.Equal(8, (int)app["hardzone"]);
			}
		}

		[Fact]
		public void EachHardscapeAndOutdoorLivingChoiceFillsTheSixSlots()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden");
				app.Choose("cmbFreeFormHardscapes", 2);
				// Entry 6 is the last slot, slot 5, because image_path counts from 1.
				Assert.Equal("/walkway_patio/walkway6.jpg", ((string[])app["image_path"])[6]);
				app.Choose("cmbFreeFormHardscapes", 3);
				Assert.Equal("/putting_greens/putting_green1.jpg", ((string[])app["image_path"])[1]);
				// Combo indices 1 to 10 map, in order, to these category names, and label1 starts
				// with the chosen one.
				string[] categories = { "Arbors", "Birdbaths", "Fountains", "Gazebos", "Grills", "Lawn Furniture", "Mailboxes", "Miscellaneous", "Planters", "PG Accessories" };
				for (int i = 1; i <= 10; i++)
				{
					app.Choose("cmbOutdoorLiving", i);
					Assert.StartsWith(categories[i - 1], App.Get(() => ((Label)app["label1"]).Text));
					Assert.All(Enumerable.Range(0, 6), s => Assert.NotNull(App.Get(() => app.Slot(s).Image)));
					// For every outdoor-living category the last slot holds the import placeholder
					// picture, and its tooltip mentions importing.
					Assert.Equal("/default_import.gif", ((string[])app["image_path"])[6]);
					Assert.Contains("importing", app.SlotTip(5));
				}
			}
		}

		[Fact]
		public void ATextureAndFourPressesFillAnAreaAndANewTextureStartsAnother()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden");
				// Pressing slot 0 chooses the texture that the following presses lay down.
				app.PressSlot(0);
				foreach (Point p in new[] { new Point(100, 200), new Point(300, 200), new Point(300, 400), new Point(100, 400) })
					app.ClickAt(p.X, p.Y);
				FillCloseCurveDraw area = Assert.IsType<FillCloseCurveDraw>(app.Items().Single(i => i is FillCloseCurveDraw));
				// Only three of the four points are stored, each shifted by (2, 2) from its press:
				// (100, 200) becomes (102, 202).
				Assert.Equal(new[] { new Point(102, 202), new Point(302, 202), new Point(302, 402) }, area.setpoint);
				Assert.EndsWith("/hardscapes/hardscape1.gif", area.FilePath);

				// A press outside the design adds no point.
				app.PressSlot(1);
				// (760, 680) lies outside the design, so the next area's first point comes from
				// the press at (400, 300), stored as (402, 302).
				app.ClickAt(760, 680);
				foreach (Point p in new[] { new Point(400, 300), new Point(500, 300), new Point(500, 500), new Point(400, 500) })
					app.ClickAt(p.X, p.Y);
				FillCloseCurveDraw[] areas = app.Items().OfType<FillCloseCurveDraw>().ToArray();
				Assert.Equal(2, areas.Length);
				// Choosing a new texture leaves the first area as the same object and starts a
				// second one.
				Assert.Same(area, areas[0]);
				Assert.Equal(new Point(402, 302), areas[1].setpoint[0]);
				Assert.EndsWith("/hardscapes/hardscape2.gif", areas[1].FilePath);
			}
		}

		[Fact]
		public void ASlotPictureDroppedOnThePhotoStaysWhereItWasDroppedInsideTheDesign()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden");
				app.Choose("cmbOutdoorLiving", 1);
				app.PressSlot(2);
				app.Drop(App.Get(() => app.Slot(2).Image), 300, 300);
				PlantDraw item = Assert.IsType<PlantDraw>(app.Items().Last());
				// The item is centred on the drop point: 300 minus half of 57 gives about 272, and
				// 300 minus half of 72 gives 264.
				Assert.Equal(new Rectangle(272, 264, 57, 72), new Rectangle(item.Location, item.Size));
				// The path is the root, then /image/, then the slot's entry, which begins with its
				// own slash; that is where the doubled slash comes from.
				Assert.Equal(app.Root + "/image//default_import.gif", item.FilePath);
				Assert.Equal("/default_import.gif", ((string[])app["imagelist"])[0]);

				app.Drop(App.Get(() => app.Slot(2).Image), 770, 100);
				// Centred at (770, 100), the corner would be about (742, 64); it is pulled in to
				// (715, 117) so the item stays inside the design.
				Assert.Equal(new Point(715, 117), app.Items().Last().Location);
			}
		}

		[Fact]
		public void APlacedItemMovesResizesTurnsFlipsCopiesAndIsDeletedOrTrashed()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden");
				app.Choose("cmbPlantType", 1);
				app.PressSlot(0);
				app.Drop(App.Get(() => app.Slot(0).Image), 300, 300);
				Primitive poppy = app.Items().Last();
				Assert.EndsWith("/image/B_poppy.gif", poppy.FilePath);

				MouseEventArgs press = new MouseEventArgs(MouseButtons.Left, 1, 300, 300, 0);
				// Press, move and release are called directly on the main form's mouse handlers,
				// in the order a drag would call them.
				app.Call("Form1_MouseDown", app.Main, press);
				app.Call("Form1_MouseMove", app.Main, new MouseEventArgs(MouseButtons.Left, 1, 350, 320, 0));
				app.Call("Form1_MouseUp", app.Main, new MouseEventArgs(MouseButtons.Left, 1, 350, 320, 0));
				Assert.Equal(new Point(322, 298), poppy.Location);
				// Dragged past the left edge, it stops at the design's edge.
				app.Call("Form1_MouseDown", app.Main, new MouseEventArgs(MouseButtons.Left, 1, 330, 300, 0));
				app.Call("Form1_MouseMove", app.Main, new MouseEventArgs(MouseButtons.Left, 1, 10, 300, 0));
				app.Call("Form1_MouseUp", app.Main, press);
				Assert.Equal(21, poppy.Location.X);

				app.Menu("tsmiResize30");
				// Both sizes keep the 19:15 proportion: 57 × 45 is 3 × (19, 15) and 152 × 120 is 8
				// × (19, 15).
				Assert.Equal(new Size(57, 45), poppy.Size);
				app.Choose("cmbResize", 8);
				Assert.Equal(new Size(152, 120), poppy.Size);

				app.Menu("tsmiRotate90CW");
				Assert.Equal(new Size(60, 76), App.Get(() => poppy.theImage.Size));
				// A red pixel placed at (0, 0) of a 10-pixel-wide bitmap must land at (9, 0), so
				// the flip mirrors the picture left to right.
				App.Run(() => { Bitmap b = new Bitmap(10, 10); b.SetPixel(0, 0, Color.Red); poppy.theImage = b; });
				app.Menu("tsmiFlip");
Assert.Equal(Color.Red.ToArgb(), App.Get(() => ((Bitmap)poppy.theImage).GetPixel(9, 0).ToArgb()));

				// The copy is a new item with the same file and size, added at the end of the item
				// list.
				app.Menu("copyToolStripMenuItem");
				Primitive copy = app.Items().Last();
				Assert.NotSame(poppy, copy);
				Assert.Equal(poppy.FilePath, copy.FilePath);
				Assert.Equal(poppy.Size, copy.Size);

				app.Menu("deleteToolStripMenuItem");
				Assert.DoesNotContain(poppy, app.Items());

				// The right press selects the copy and opens the item menu; the trash removes it
				// and takes it off the shopping list.
				app.ClickAt(copy.Location.X + 5, copy.Location.Y + 5, MouseButtons.Right);
				Assert.True(App.Get(() => ((ContextMenuStrip)app["cMenuRotation"]).Visible));
				App.Run(() => ((ContextMenuStrip)app["cMenuRotation"]).Close());
				app.Call("lblTrash_Click", null, EventArgs.Empty);
				Assert.DoesNotContain(copy, app.Items());
				Assert.Equal("Deleted", ((string[])app["imagelist"])[0]);
			}
		}

		[Fact]
		public void ImportShowsThePictureInItsSlotAndFolderUntilTheDemoLimit()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden");
				// Category 8 is Miscellaneous, and each import below lands in image/misc.
				app.Choose("cmbOutdoorLiving", 8);
				app.Choose("cmbImport", 1);
				for (int i = 0; i < 3; i++)
				{
					string picture = Path.Combine(app.Root, "bench" + i + ".png");
					new Bitmap(20, 20).Save(picture);
					// The import dialog is answered by setting its file and name and then calling
					// its private import handler, which is what a click on its import label runs.
					App.Answer<fImportImage>(f => { f.strFilePath = picture; f.ImportImageName.Text = "bench"; f.GetType().GetMethod("lblImport_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, null }); });
					// The picture's metadata is read through WPF, which Mono lacks.
					AggregateException wpf = Assert.Throws<AggregateException>(() => app.PressSlot(i));
					Assert.IsType<FileNotFoundException>(wpf.InnerException);
					Assert.True(File.Exists(Path.Combine(app.Root, "image", "misc", "bench" + i + ".png")));
					// Import i fills slot i, so its path is stored at image_path[i + 1].
					Assert.Equal("/misc/bench" + i + ".png", ((string[])app["image_path"])[i + 1]);
					Assert.Equal(new Size(20, 20), App.Get(() => app.Slot(i).Image.Size));
				}

				App.Answer<fImportImage>(f => f.GetType().GetMethod("lblCancel_Click", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(f, new object[] { null, null }));
				// After three imports, a further press gives the limit message and no fourth file
				// is written to image/misc.
				app.PressSlot(3);
				Assert.Contains("You have imported a maximum of 3 images. Please purchase the full version of the Application to unrestrict this function.", App.Messages);
				Assert.Equal(3, Directory.GetFiles(Path.Combine(app.Root, "image", "misc")).Length);
			}
		}

		[Fact]
		public void ClearEmptiesTheDesignOnlyAfterYes()
		{
			using (App app = new App())
			{
				app.LoadPhoto("garden");
				// The answer is set before the click at (140, 60), so the confirmation is met with
				// No and the loaded photo stays as the only item.
				App.AnswerMessage("No");
				app.ClickAt(140, 60);
				Assert.Single(app.Items());
				App.AnswerMessage("Yes");
				app.ClickAt(140, 60);
				// Yes removes every item, resets the title from "garden-BraleVio" to "BraleVio"
				// and empties the slots.
				Assert.Empty(app.Items());
				Assert.Equal("BraleVio", App.Get(() => app.Main.Text));
				Assert.Null(App.Get(() => app.Slot(0).Image));
			}
		}

		[Fact]
		public void CloseEndsTheProgram()
		{
			using (App app = new App())
			{
				// A click at (850, 30) closes the program, after which the main form is disposed.
				app.ClickAt(850, 30);
				Assert.True(App.Get(() => app.Main.IsDisposed));
			}
		}
	}
}
