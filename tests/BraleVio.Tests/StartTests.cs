/*
 * Start-up tests covering the main window once the splash is gone, the timed demo notices and the
 * buy-now link.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace BraleVio.Tests
{
	[Collection("UI")]
	public class StartTests
	{
		[Fact]
		public void MainWindowOpensAfterTheSplashWithSixEmptySlots()
		{
			using (App app = new App())
			{
				Assert.Equal(900, App.Get(() => app.Main.ClientSize.Width));
				// By the time App is built the splash has closed, so no splash form is open.
				Assert.False(App.Get(() => Application.OpenForms.Cast<Form>().Any(f => f is Misc.splash)));
				for (int i = 0; i < 6; i++)
					Assert.Null(App.Get(() => app.Slot(i).Image));
				Assert.Equal("Select Plant Type", App.Get(() => app.Combo("cmbPlantType").Text));
				// Entry 13 of ImportTypeImageSubDir is the walkway and patio folder.
				Assert.Equal("/walkway_patio/", ((string[])app["ImportTypeImageSubDir"])[13]);
			}
		}

		[Fact]
		public void TheDemoNoticeAlternatesAndBuyNowOpensTheShop()
		{
			using (App app = new App())
			{
				// 180000 ms is three minutes between notices.
				Assert.Equal(180000, App.Get(() => ((Timer)app["timerDemo"]).Interval));
				app.Call("timerDemo_Tick", null, System.EventArgs.Empty);
				app.Call("timerDemo_Tick", null, System.EventArgs.Empty);
				Assert.StartsWith("This is a trail version, \nin our Full version our award winning", App.Messages[0]);
				// Two ticks give the two different notices in turn, and the timer keeps running
				// afterwards.
				Assert.StartsWith("This is a trial version, \nin our Full version we offer you the ability to import", App.Messages[1]);
				Assert.True(App.Get(() => ((Timer)app["timerDemo"]).Enabled));

				app.Call("picBuyNow_Click", null, System.EventArgs.Empty);
				// Buy now opens the shop page, which shows up as a line in App.Opened.
				App.WaitFor(() => File.Exists(App.Opened) && File.ReadAllLines(App.Opened).Contains("http://www.plantcatalog.example/buynow"));
			}
		}
	}
}
