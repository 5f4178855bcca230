/*
 * Renders a shopping list as landscape page bitmaps and prints them as a PrintDocument. The
 * constructor makes sure a shared blank form exists, which is built from GIF pieces and cached on
 * Gallery. createPages then looks up the design number for the given name, reads its detail rows,
 * and draws up to seven plant rows per page onto a copy of that form. Each finished page goes into
 * alPrintImages, and OnPrintPage later replays that list one bitmap per call, stretching each onto
 * the paper.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using BraleVio.Database;
using BraleVio.Classes;

namespace BraleVio
{
    public class ImagePrintDocument : PrintDocument
    {
        #region "Global Variables"
        #region "Private Variables"
        /// <summary>
        /// Holds the finished page bitmaps in print order; createPages appends to it and
        /// OnPrintPage reads from it by index.
        /// </summary>
        ArrayList alPrintImages = new ArrayList(1);
        int iPrintCounter = 0;
        /// <summary>
        /// Set only when the detail query returns no rows, from the warning box; otherwise it keeps
        /// the DialogResult default.
        /// </summary>
        public DialogResult res;
        /// <summary>
        /// Page count for the design, set by createPages only when rows exist: full pages of seven
        /// rows plus one for any remainder.
        /// </summary>
        internal int iNoOfPages;
        #endregion
        #endregion
        #region "ImagePrintDocument"
        /// <summary>
        /// The blank template is built once and cached in Gallery.ImgPrintTemplate, so later
        /// documents reuse it.
        /// </summary>
        public ImagePrintDocument(string designName)
        {
            //If Template doesn't exist...Create New Template Image and Print
            if (Gallery.ImgPrintTemplate == null)
            {
                // Must run before createPages, because each page starts as a Clone of
                // Gallery.ImgPrintTemplate.
                createTemplateImage();
            }
            createPages(designName);
            // Set after the pages are drawn; the bitmaps themselves have fixed pixel sizes and do
            // not depend on this setting.
            DefaultPageSettings.Landscape = true;
        }
        #endregion
        #region "Methods Override"
        protected override void OnPrintPage(PrintPageEventArgs ev)
        {
            // Calls the base handler first so any PrintPage event subscribers run before this page
            // is drawn.
            base.OnPrintPage(ev);
            //Fetch Image from alPrintImages
            Bitmap imgCurrent = (Bitmap)alPrintImages[iPrintCounter];
            // The whole page bitmap is the source, so nothing is cropped.
            RectangleF srcRect = new Rectangle(0, 0, imgCurrent.Width, imgCurrent.Height);
            int paperWidth = PrinterSettings.DefaultPageSettings.PaperSize.Width;
            int paperHeight = PrinterSettings.DefaultPageSettings.PaperSize.Height;
            // The page is drawn at the paper's full width but only two thirds of its height, from
            // the top-left corner; e.g. an 850 by 1100 paper size gives a destination of 850 by
            // 733.
            int usefulHeight = paperHeight * 2 / 3;
            RectangleF destRect = new Rectangle(0, 0, paperWidth, usefulHeight);
            // DrawImage scales the source rectangle into the destination, so the aspect ratio is
            // not kept when the two shapes differ.
            ev.Graphics.DrawImage(imgCurrent, destRect, srcRect, GraphicsUnit.Pixel);
            iPrintCounter++;
            // iPrintCounter is the index of the next page to emit. After the last page it goes
            // back to the first, so the document prints again (a preview, then the print).
            if (iPrintCounter < alPrintImages.Count)
            {
                ev.HasMorePages = true;
                return;
            }
            ev.HasMorePages = false;
            iPrintCounter = 0;
        }
        #endregion
        #region "Create Template Image"
        /// <summary>
        /// Builds the blank form once: a white 871 by 783 canvas with header, footer, separators
        /// and four borders loaded as GIF files from the image folder under cAppInfo.RootPath, each
        /// drawn at a fixed pixel offset.
        /// </summary>
        private void createTemplateImage()
        {
            Bitmap imgTemplate = new Bitmap(871, 783);
            Graphics grfx = Graphics.FromImage(imgTemplate);
            grfx.Clear(Color.White);
            string ls_rootpath = cAppInfo.RootPath;

            //Header Image
            Image imgHeader = Image.FromFile(ls_rootpath + "/image/report_template_4_head.GIF");
            Point pHeader = new Point(135, 110);

            //Footer Image
            Image imgFooter = Image.FromFile(ls_rootpath + "/image/report_template_4_footer.GIF");
            Point pFooter = new Point(135, 676);

            //Horizontal Separator Image
            Image imgHLine = Image.FromFile(ls_rootpath + "/image/report_template_4_hline.GIF");
            // Horizontal separators sit 70 pixels apart from 234 to 654, with extra lines at 171
            // and 515.
            Point pHLine1 = new Point(135, 171);
            Point pHline2 = new Point(135, 515);
            Point pHLine3 = new Point(135, 234);
            Point pHLine4 = new Point(135, 304);
            Point pHLine5 = new Point(135, 374);
            Point pHLine6 = new Point(135, 444);
            Point pHLine7 = new Point(135, 514);
            Point pHLine8 = new Point(135, 584);
            Point pHLine9 = new Point(135, 654);

            //Vertical Separator Image
            Image imgVLine = Image.FromFile(ls_rootpath + "/image/report_template_4_vline.GIF");
            // A single vertical separator at x 228 divides the photo column from the text column.
            Point pVLine1 = new Point(228, 172);

            //Top Border Image
            Image imgTopBorder = Image.FromFile(ls_rootpath + "/image/report_template_4_border_top.GIF");
            Point pTopBorder = new Point(125, 100);
            //Left Border Image
            Image imgLeftBorder = Image.FromFile(ls_rootpath + "/image/report_template_4_border_left.GIF");
            Point pLeftBorder = new Point(125, 101);

            //Right Border Image
            Image imgRightBorder = Image.FromFile(ls_rootpath + "/image/report_template_4_border_right.GIF");
            Point pRightBorder = new Point(862, 101);

            //Bottom Border Image
            Image imgBottomBorder = Image.FromFile(ls_rootpath + "/image/report_template_4_border_bottom.GIF");
            Point pBottomBorder = new Point(125, 774);

            // Draw order matters only where pieces overlap; the borders are drawn last, so they
            // stay on top.
            grfx.DrawImage(imgHeader, pHeader);

            grfx.DrawImage(imgFooter, pFooter);

            grfx.DrawImage(imgHLine, pHLine1);
            grfx.DrawImage(imgVLine, pVLine1);
            grfx.DrawImage(imgHLine, pHline2);
            grfx.DrawImage(imgHLine, pHLine3);
            grfx.DrawImage(imgHLine, pHLine4);
            grfx.DrawImage(imgHLine, pHLine5);
            grfx.DrawImage(imgHLine, pHLine6);
            grfx.DrawImage(imgHLine, pHLine7);
            grfx.DrawImage(imgHLine, pHLine8);
            grfx.DrawImage(imgHLine, pHLine9);
            grfx.DrawImage(imgTopBorder, pTopBorder);
            grfx.DrawImage(imgLeftBorder, pLeftBorder);
            grfx.DrawImage(imgRightBorder, pRightBorder);
            grfx.DrawImage(imgBottomBorder, pBottomBorder);
            // The Graphics is released before caching so the bitmap is no longer held by a drawing
            // surface.
            grfx.Dispose();

            // The source GIFs can be disposed here because DrawImage has already copied their
            // pixels into imgTemplate.
            imgHeader.Dispose();
            imgFooter.Dispose();
            imgHLine.Dispose();
            imgVLine.Dispose();
            imgTopBorder.Dispose();
            imgLeftBorder.Dispose();
            imgRightBorder.Dispose();
            imgBottomBorder.Dispose();
            // Cached statically, so every later ImagePrintDocument skips this method and reuses
            // the same form.
            Gallery.ImgPrintTemplate = imgTemplate;
        }

        #endregion

        #region "Create Pages"
        /// <summary>
        /// Fills alPrintImages for one design in two queries: name to Design_No in ShoppingReport,
        /// then all rows for that number in ShoppingReport_Detail.
        /// </summary>
        public void createPages(string designName)
        {

            DBManager dbmanager = new DBManager();
            dbmanager.Connect(true);
            int iDesignNo = 0;
            try
            {
            string qry = "Select Design_No From ShoppingReport Where Design_Name=?";
            OleDbCommand cmdMaster = new OleDbCommand(qry, dbmanager.Con);
            // OleDb binds "?" placeholders by position, not by name; a null design name is sent as
            // an empty string.
            cmdMaster.Parameters.AddWithValue("@Design_Name", designName ?? string.Empty);
            
            dbmanager.Da = new OleDbDataAdapter(cmdMaster);
            dbmanager.Da.Fill(dbmanager.Ds, "Sr_Master");
            // Takes the first matching row. If there is none, or the lookup throws, the catch
            // shows a warning and iDesignNo stays 0, so the detail query below still runs with
            // Design_No=0.
            iDesignNo = Convert.ToInt32(dbmanager.Ds.Tables["Sr_Master"].Rows[0].ItemArray[0]);
            }
            catch
            {
                MessageBox.Show("Shopping Data doesn't exist.", "BraleVio",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // The column order here fixes the ItemArray indexes used below: 0 image file, 1 common
            // name, 2 plant name, 3 type, 4 colour, 5 flowering time, 6 light, 7 max height.
            string qry1 = "Select Image_Name, Common_Name, Plant_Name, Plant_Type, Colour, "
                + "Flowering_Time, Light_Type, Max_Height From ShoppingReport_Detail "
                + "Where Design_No=" + iDesignNo;
            dbmanager.Da = new OleDbDataAdapter(qry1, dbmanager.Con);
            dbmanager.Da.Fill(dbmanager.Ds, "Sr_Detail");
            int iRows = dbmanager.Ds.Tables["Sr_Detail"].Rows.Count;
            if (iRows != 0)
            {

                float fCommonName_X = 230, fCommonName_Y = 188;
                float fPlantName_X = 230, fPlantName_Y = 188;
                float fPlantType_X = 230, fPlantType_Y = 210;
                float fColor_X = 400, fColor_Y = 210;
                float fLightType_X = 550, fLightType_Y = 210;
                float fFloweringTime_X = 760, fFloweringTime_Y = 210;
                float fMaxHeight_X = 210, fMaxHeight_Y = 210;
                // iImage_Y starts at 100 and grows by 70 before each draw, so photos sit at y 170,
                // 240 and so on up to 590.
                int iImage1_X = 135, iImage_Y = 100, iImage_Width = 85, iImage_Height = 70;
                // Light icons for a row go at x 675, 700 and 725, each 25 by 25; their Y starts at
                // 185 and also steps by 68.
                int iImage3_X = 675, iImage4_X = 700, iImage5_X = 725;
                int iTemp3_Y = 185, iTemp4_Y = 185, iTemp5_Y = 185;
                int iTemp_Width = 25, iTemp_Height = 25;
                int iRowRemain = iRows % 7;
                int iNoOfPage = iRows / 7;
                // Example: 15 rows give 15 / 7 = 2 full pages and a remainder of 1, so 3 pages.
                iNoOfPages = iNoOfPage + (iRowRemain > 0 ? 1 : 0);
                int iRowCount = 0;

                Font fontArial = new System.Drawing.Font("Arial", 9);
                SolidBrush solidBrushGreen = new SolidBrush(Color.Green);

                for (int i = 0; i <= iNoOfPages - 1; i++)
                {
                    int iRowsLimited = iRows > 7 ? 7 : iRows;
                    // Drawing goes on a clone so the cached template stays blank for the next page
                    // and the next document.
                    Bitmap imgTemp = (Bitmap)Gallery.ImgPrintTemplate.Clone();
                    Graphics grfx = Graphics.FromImage(imgTemp);
                    for (int j = 0; j < iRowsLimited; j++)
                    {

                        PointF ptnfCurrent = new PointF(0, 0);
                        // Incremented before drawing, so the first photo lands at y 170.
                        iImage_Y += 70;
                        // Column 0 is a file name relative to the image folder under
                        // cAppInfo.RootPath.
                        Image imgPlantImage = Image.FromFile(cAppInfo.RootPath + "/image/" + dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[0]);
                        Rectangle rctImage = new Rectangle(iImage1_X, iImage_Y, iImage_Width, iImage_Height);
                        grfx.DrawImage(imgPlantImage, rctImage);
                        imgPlantImage.Dispose();

                        // The light value
                        string light = dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[6].ToString();
                        // The light column is "NA" or a comma-separated list of icon file names;
                        // "NA" skips icons entirely.
                        if (light != "NA")
                        {
                            string[] split = light.Split(',');
                            // Only the first three names get a slot; any further entries are read
                            // by the loop but not drawn.
                            for (int iLight = 0; iLight <= split.Length - 1; iLight++)
                            {
                                if (iLight == 0)
                                {
                                    Image imgTempImage3 = Image.FromFile(cAppInfo.RootPath + "/image/" + split[iLight]);
                                    Rectangle rctTemplateImage3 = new Rectangle(iImage3_X, iTemp3_Y, iTemp_Width, iTemp_Height);
                                    grfx.DrawImage(imgTempImage3, rctTemplateImage3);
                                    imgTempImage3.Dispose();
                                }
                                if (iLight == 1)
                                {

                                    Image imgTempImage4 = Image.FromFile(cAppInfo.RootPath + "/image/" + split[iLight]);
                                    Rectangle rctTemplateImage4 = new Rectangle(iImage4_X, iTemp4_Y, iTemp_Width, iTemp_Height);
                                    grfx.DrawImage(imgTempImage4, rctTemplateImage4);
                                    imgTempImage4.Dispose();
                                }
                                if (iLight == 2)
                                {
                                    Image imgTempImage5 = Image.FromFile(cAppInfo.RootPath + "/image/" + split[iLight]);
                                    Rectangle rctTemplateImage5 = new Rectangle(iImage5_X, iTemp5_Y, iTemp_Width, iTemp_Height);
                                    grfx.DrawImage(imgTempImage5, rctTemplateImage5);
                                    imgTempImage5.Dispose();

                                }
                            }
                        }// end if (light != "NA")

                        // The icon Y positions advance even when no icons were drawn, keeping them
                        // aligned with the row.
                        iTemp3_Y += 68;
                        iTemp4_Y += 68;
                        iTemp5_Y += 68;

                        // The metadata list for the row's image feeds cImageMetadata; for a PNG it
                        // holds any /Text/Comment values found by ShowAllProperties.
                        cImageMetadata md = new cImageMetadata();
                        md.setdata(
                           cUtilities.ShowAllProperties(cAppInfo.RootPath + "\\image\\" + dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[0])
                            );

                        string strCommonName = string.Empty;
                        // When the image carries a URL, the row's heading comes from its metadata
                        // (name, URL, then vendor on a second line) instead of the database names.
                        if (md.Url != null)
                        {
                             md.setdata(
                           cUtilities.ShowAllProperties(cAppInfo.RootPath + "\\image\\" + dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[0])
                            );
                            strCommonName = md.Name + " (Go to " + md.Url + " to get product information)";
                            strCommonName += "\r\n";
                            strCommonName += "Vendor: " + md.Vendor;
                        }
                        else
                        {
                            // Without a URL, the heading is the common name followed by the plant
                            // name in parentheses, from columns 1 and 2.
                            strCommonName = dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[1].ToString() + "  (" + dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[2] + ")";
                        }

                        ptnfCurrent.X = fCommonName_X;
                        ptnfCurrent.Y = fCommonName_Y;
                        grfx.DrawString(strCommonName, fontArial, solidBrushGreen, ptnfCurrent);

                        string strPlantType = "Plant Type: " + dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[3];
                        // The unmodified label is kept so later checks can still test for "NA"
                        // after strPlantType has been reused for other fields.
                        string strTempPlantType = strPlantType;

                        // A plant type of "NA" blanks the type, colour and flowering time fields
                        // and suppresses the height.
                        if (strPlantType == "Plant Type: NA")
                            strPlantType = "  ";

                        ptnfCurrent.X = fPlantType_X;
                        ptnfCurrent.Y = fPlantType_Y;
                        grfx.DrawString(strPlantType, fontArial, solidBrushGreen, ptnfCurrent);

                        if (strTempPlantType == "Plant Type: NA")
                            strPlantType = "  ";
                        else
                            strPlantType = "Color: " + dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[4];

                        ptnfCurrent.X = fColor_X;
                        ptnfCurrent.Y = fColor_Y;
                        grfx.DrawString(strPlantType, fontArial, solidBrushGreen, ptnfCurrent);

                        if (strTempPlantType == "Plant Type: NA")
                            strPlantType = "  ";
                        else
                            strPlantType = "Flowering Time: " + dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[5];

                        // Flowering time is drawn at x 550 on the second text line of the row.
                        ptnfCurrent.X = fLightType_X;
                        ptnfCurrent.Y = fLightType_Y;
                        grfx.DrawString(strPlantType, fontArial, solidBrushGreen, ptnfCurrent);

                        if (strTempPlantType != "Plant Type: NA")
                        {
                            double dMaxHeightInFeet = Convert.ToDouble(dbmanager.Ds.Tables["Sr_Detail"].Rows[iRowCount].ItemArray[7]);
                            // The stored value is multiplied by 3.33 and rounded to two places;
                            // e.g. 2 becomes 6.66, shown as "Height: 6.66 ft".
                            dMaxHeightInFeet = (Math.Round(dMaxHeightInFeet * 3.33,2));
                            strPlantType = "Height: " + dMaxHeightInFeet + " ft";


                            // Height is drawn at x 760 but at the row's first text line
                            // (fPlantName_Y), level with the heading.
                            ptnfCurrent.X = fFloweringTime_X;
                            ptnfCurrent.Y = fPlantName_Y;
                            grfx.DrawString(strPlantType, fontArial, solidBrushGreen, ptnfCurrent);

                        }

                        fCommonName_Y += 68;
                        fPlantName_Y += 68;
                        fPlantType_Y += 68;
                        fColor_Y += 68;
                        fLightType_Y += 68;
                        fFloweringTime_Y += 68;
                        fMaxHeight_Y += 68;



                        // Stops on the last data row without advancing iRowCount, which also ends
                        // the outer loop's work on the final page.
                        if (iRowCount == iRows - 1)
                            break;

                        // iRowCount is not reset between pages, so the next page continues from
                        // the following row.
                        iRowCount++;
                    }
                    // The page is added before its Graphics is disposed; the bitmap keeps what was
                    // drawn.
                    alPrintImages.Add(imgTemp);
                    grfx.Dispose();
                    // Resets every row position to its first-row value so the next page starts at
                    // the top of the form.
                    fCommonName_Y = 188; fPlantName_Y = 188; fPlantType_Y = 210; fColor_Y = 210; fLightType_Y = 210; fFloweringTime_Y = 210; fMaxHeight_Y = 210;
                    iImage_Y = 100;
                    iTemp3_Y = 185; iTemp4_Y = 185; iTemp5_Y = 185;
                }//End for each page
                //Release All Resources
                fontArial.Dispose();
                // Font, brush, data set, adapter and connection are released only on this path;
                // the no-rows path below only closes the connection.
                solidBrushGreen.Dispose();
                dbmanager.Ds.Dispose();
                dbmanager.Da.Dispose();
                dbmanager.Con.Close();
                dbmanager.Con.Dispose();
            }
            else
            {
                dbmanager.Con.Close();
                // With no detail rows, no pages are added, iNoOfPages is left unchanged and the
                // caller can read the user's response from res.
                res = MessageBox.Show("No items in the shopping list.", "Print Design", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
