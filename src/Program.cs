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
			Application.Run(new fMain());
		}
	}
}
