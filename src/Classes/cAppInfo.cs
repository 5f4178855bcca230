/*
 * Holds static application settings shared across the process; SetRoot copies the private
 * halfthrottle flag, initially true, into RootResL.
 */
namespace BraleVio.Classes
{
  public static class cAppInfo
  {
    public static string RootPath;

    public static bool RootResL;
    private static bool halfthrottle = true;
    public static int RootImportL = 3;
    public static int RootImageL = 3;
    public static int RootImportC = 0;

    public static void SetRoot()
    {
      RootResL = halfthrottle;
    }
  }
}
