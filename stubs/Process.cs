// Stand-in for System.Diagnostics.Process.Start(string), the one member BraleVio calls (Buy Now,
// Help Contents, LV Garden Tips, Goto Website). Compiled into the program, it takes the place of
// the framework's class there (warning CS0436). Mono 6.8's shell execute finds xdg-open but never
// runs it, so this hands the file or address to xdg-open (Debian's xdg-utils) directly, through
// the framework's own Process.
namespace System.Diagnostics
{
	internal static class Process
	{
		public static void Start(string fileName)
		{
			ProcessStartInfo open = new ProcessStartInfo("xdg-open", "\"" + fileName + "\"");
			open.UseShellExecute = false;
			typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process")
				.GetMethod("Start", new Type[] { typeof(ProcessStartInfo) })
				.Invoke(null, new object[] { open });
		}
	}
}
