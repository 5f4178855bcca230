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
				Assert.False(App.Get(() => Application.OpenForms.Cast<Form>().Any(f => f is Misc.splash)));
				for (int i = 0; i < 6; i++)
					Assert.Null(App.Get(() => app.Slot(i).Image));
				Assert.Equal("Select Plant Type", App.Get(() => app.Combo("cmbPlantType").Text));
				Assert.Equal("/walkway_patio/", ((string[])app["ImportTypeImageSubDir"])[13]);
			}
		}
	}
}
