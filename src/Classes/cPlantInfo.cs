/*
 * Holds one plant record in process-wide static fields; reset sets every field, pid1 to 0, most
 * text to "NA", and plant_name1 and common_name1 to fixed messages.
 */
namespace BraleVio.Classes
{
  public static class cPlantInfo
  {
    public static int pid1;

    public static string color1;

    public static string common_name1;

    public static string plant_name1;

    public static string max_height1;

    public static string light_type1;

    public static string plant_type1;

    public static string month_name1;

    public static void reset()
    {
      pid1 = 0;
      color1 = "NA";
      plant_name1 = "Go to www.plantcatalog.example to get product information.";
      month_name1 = "NA";
      plant_type1 = "NA";
      max_height1 = "NA";
      light_type1 = "NA";
      common_name1 = "Outdoor Living product.";
    }
  }
}
