using System;
using System.Collections;
using System.Windows;
using System.Runtime.InteropServices;
using System.Windows.Media.Imaging;

namespace BraleVio.Classes
{
    /// <summary>
    /// Static image helpers. The print code uses ShowAllProperties to read product comments stored
    /// in the plant images.
    /// </summary>
    class cUtilities
    {
        #region Method
        [DllImport("gdi32.dll", EntryPoint = "BitBlt")]
        public static extern bool BitBlt(
            IntPtr hdcDest, // handle to destination DC 
            int nXDest,     // x-coord of destination upper-left corner 
            int nYDest,     // y-coord of destination upper-left corner
            int nWidth,     // width of destination rectangle
            int nHeight,    // height of destination rectangle
            IntPtr hdcSrc,  // handle to source DC
            int nXSrc,      // x-coordinate of source upper-left corner
            int nYSrc,      // y-coordinate of source upper-left corner
            int dwRop       // raster operation code
            );
        #endregion
        #region Helper_Methods
        /// <summary>
        /// The file name is passed to new Uri, so it must be an absolute path. A relative one makes
        /// the Uri constructor throw.
        /// </summary>
        public static System.Collections.ArrayList ShowAllProperties(string filename)
        {
            System.Windows.Media.Imaging.BitmapSource objBitmapSrc = System.Windows.Media.Imaging.BitmapFrame.Create(new Uri(filename));
            return ShowAllProperties(objBitmapSrc);
        }

        /// <summary>
        /// PNG files give the /Text/Comment value, JPEG files give one type line, and images
        /// without metadata give a message. An empty string is always appended last, so the list is
        /// never empty.
        /// </summary>
        public static System.Collections.ArrayList ShowAllProperties(System.Windows.Media.Imaging.BitmapSource img)
        {

            System.Collections.ArrayList arrMetaData = new System.Collections.ArrayList();
            System.Windows.Media.Imaging.BitmapMetadata md = (System.Windows.Media.Imaging.BitmapMetadata)img.Metadata;


            if (md != null)
            {
                //============ If png file ==========
                if (md.Format == "png")
                {
                    //Retrieve the metadata blocks from the biMetadata saved in the <metadata> element
                    foreach (string query in md)
                    {
                        object metaQuery = md.GetQuery(query);

                        //Retrieve the metadata block from the image
                        if (((System.Windows.Media.Imaging.BitmapMetadata)metaQuery).Format.ToLower() == "text")
                        {
                            // This reads the top-level comment path, not the block being iterated,
                            // so every text block adds the same value again.
                            object name = md.GetQuery("/Text/Comment");
                            if (name != null)
                            {
                                arrMetaData.Add((string)name);
                            }
                        }
                    }

                }

                //============ If jpg file =========
                if (md.Format == "jpg")
                {
                    arrMetaData.Add("  metadata\n    Type: " + md.GetType());
                }
            }
            else
            {
                arrMetaData.Add("No metadata is contained in this file.");
            }
            arrMetaData.Add("");
            return arrMetaData;
        }
        #endregion



    }
}
