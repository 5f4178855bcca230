using System;
using System.IO;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			// fMain's field initialisers read RootPath, so it is set before fMain is created.
			cAppInfo.RootPath = Path.GetDirectoryName(Application.ExecutablePath);
			cAppInfo.SetRoot();
			// Windows shows an exception from an event handler and lets the user go on; Mono ends
			// the program instead. cUtilities' WPF calls (metadata) fail here, so they are shown
			// the Windows way.
			Application.ThreadException += delegate(object sender, System.Threading.ThreadExceptionEventArgs e)
			{
				new ThreadExceptionDialog(e.Exception).ShowDialog();
			};
			Application.Run(new fMain());
		}
	}
}
