/*
 * Shows a borderless dialog where the user picks an image file, previews it, names it and picks a
 * category, and hands the results back through public fields. Browse fills strFilePath,
 * strFileName and strImageName. Import adds one to the import count in cAppInfo and closes. Cancel
 * sets cancel and closes. GetImportPath and GetImportPathName turn the category selection, or
 * strImageDirectory when nothing is selected, into a folder. The constructor compares the import
 * count with its limit and, once they are equal, disables Import and sets cancel so Browse loads
 * nothing.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BraleVio.Classes;

namespace BraleVio
{
    public class fImportImage : Form
    {
        public string strFilePath = "";
        public string strFileName = "";
        public string strImageName = "";
        public Label lblBrowse;
        public TextBox ImportImageName;
        Label lblImport;
        Label lblCancel;
        PictureBox picLoadImage;
        public OpenFileDialog openFileDialog4;
        Container components;
        /// <summary>
        /// Used as the folder when no category is selected, and as the browse dialog's starting
        /// folder under RootPath.
        /// </summary>
        public string strImageDirectory;
        public string str1;
        System.Windows.Forms.ComboBox cmbCategory;
        /// <summary>
        /// Set by the constructor's limit check and by every close path except Import, which leaves
        /// it unchanged.
        /// </summary>
        public bool cancel;

        public fImportImage()
        {
            this.InitializeComponent();

            // The check uses equality, so it fires only when the count exactly equals the limit.
            if(cAppInfo.RootResL && cAppInfo.RootImportC == cAppInfo.RootImportL )
            {
                this.lblImport.Enabled = false;
                this.cancel = true;
                MessageBox.Show("You have imported a maximum of " + cAppInfo.RootImportL + " images. Please purchase the full version of the Application to unrestrict this function.", "Demo Version");
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            // The preview's image is released with the dialog.
            if (disposing && picLoadImage.Image != null)
            {
                picLoadImage.Image.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fImportImage));
            this.lblBrowse = new System.Windows.Forms.Label();
            this.ImportImageName = new System.Windows.Forms.TextBox();
            this.lblImport = new System.Windows.Forms.Label();
            this.lblCancel = new System.Windows.Forms.Label();
            this.picLoadImage = new System.Windows.Forms.PictureBox();
            this.openFileDialog4 = new System.Windows.Forms.OpenFileDialog();
            this.cmbCategory = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.picLoadImage)).BeginInit();
            this.SuspendLayout();
            // lblBrowse
            this.lblBrowse.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblBrowse.Image = ( (System.Drawing.Image)( resources.GetObject("lblBrowse.Image") ));
            this.lblBrowse.Location = new System.Drawing.Point(346, 21);
            this.lblBrowse.Name = "lblBrowse";
            this.lblBrowse.Size = new System.Drawing.Size(82, 24);
            this.lblBrowse.TabIndex = 310;
            this.lblBrowse.Click += new System.EventHandler(this.lblBrowse_Click);
            // ImportImageName
            this.ImportImageName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(254)))), ((int)(((byte)(242)))));
            this.ImportImageName.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ImportImageName.HideSelection = false;
            this.ImportImageName.Location = new System.Drawing.Point(8, 296);
            this.ImportImageName.Name = "ImportImageName";
            this.ImportImageName.Size = new System.Drawing.Size(252, 21);
            this.ImportImageName.TabIndex = 320;
            this.ImportImageName.Text = "my_image1";
            // lblImport
            this.lblImport.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblImport.Image = ( (System.Drawing.Image)( resources.GetObject("lblImport.Image") ));
            this.lblImport.Location = new System.Drawing.Point(280, 292);
            this.lblImport.Name = "lblImport";
            this.lblImport.Size = new System.Drawing.Size(81, 25);
            this.lblImport.TabIndex = 330;
            this.lblImport.Click += new System.EventHandler(this.lblImport_Click);
            // lblCancel
            this.lblCancel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblCancel.Image = ( (System.Drawing.Image)( resources.GetObject("lblCancel.Image") ));
            this.lblCancel.Location = new System.Drawing.Point(360, 289);
            this.lblCancel.Name = "lblCancel";
            this.lblCancel.Size = new System.Drawing.Size(78, 31);
            this.lblCancel.TabIndex = 340;
            this.lblCancel.Click += new System.EventHandler(this.lblCancel_Click);
            // picLoadImage
            this.picLoadImage.BackColor = System.Drawing.Color.White;
            this.picLoadImage.Location = new System.Drawing.Point(16, 50);
            this.picLoadImage.Name = "picLoadImage";
            this.picLoadImage.Size = new System.Drawing.Size(290, 216);
            this.picLoadImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picLoadImage.TabIndex = 350;
            this.picLoadImage.TabStop = false;
            this.picLoadImage.Visible = false;
            // cmbCategory
            this.cmbCategory.FormattingEnabled = true;
            this.cmbCategory.Items.AddRange(new object[] {
            "Arbors",
            "Birdbaths",
            "Fountains",
            "Gazebos",
            "Grills & Firepits",
            "Lawn Furniture",
            "Mailboxes",
            "Miscellaneous",
            "My Plants",
            "Planters",
            "Putting Green Accessories"});
            this.cmbCategory.Location = new System.Drawing.Point(317, 173);
            this.cmbCategory.Name = "cmbCategory";
            this.cmbCategory.Size = new System.Drawing.Size(121, 21);
            this.cmbCategory.TabIndex = 351;
            // fImportImage
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackgroundImage = ( (System.Drawing.Image)( resources.GetObject("$this.BackgroundImage") ));
            this.ClientSize = new System.Drawing.Size(443, 341);
            this.ControlBox = false;
            this.Controls.Add(this.cmbCategory);
            this.Controls.Add(this.picLoadImage);
            this.Controls.Add(this.lblImport);
            this.Controls.Add(this.lblCancel);
            this.Controls.Add(this.ImportImageName);
            this.Controls.Add(this.lblBrowse);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "fImportImage";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.picLoadImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        public string GetImportPathName()
        {
            // Entries match the combo items by position; for example, index 4 "Grills & Firepits"
            // gives "grills".
            string[] strDir = new string[]{"arbors", "birdbaths", "fountains", "gazebos", "grills", "lawn_furniture", "mailboxes", "misc", "plants", "planters", "putting_greens"};
            string strDirectory;

            // SelectedIndex is -1 when nothing is chosen, which selects the fallback.
            if(cmbCategory.SelectedIndex >= 0)
                strDirectory = strDir[cmbCategory.SelectedIndex];
            else
                strDirectory = strImageDirectory;

            return strDirectory;
        }

        public string GetImportPath()
        {
            string[] strDir = new string[]{"arbors", "birdbaths", "fountains", "gazebos", "grills", "lawn_furniture", "mailboxes", "misc", "plants", "planters", "putting_greens"};
            string strDirectory;

            if(cmbCategory.SelectedIndex >= 0)
                strDirectory = "\\image\\" + strDir[cmbCategory.SelectedIndex];
            else
                strDirectory = strImageDirectory;

            return cAppInfo.RootPath + strDirectory + "\\";
        }

        public void lblBrowse_Click(object sender, System.EventArgs e)
        {
            strFilePath = "";

            openFileDialog4.InitialDirectory = cAppInfo.RootPath  + strImageDirectory;
            openFileDialog4.Filter = "Portable Network Graphic(*.png)|*.png|GIF files(*.gif)|*.gif|JPEG files(*.jpg)|*.jpg|TIFF files(*.tif)|*.tif|Bitmap files(*.bmp)|*.bmp";
            openFileDialog4.ShowDialog(); 

            strFilePath = openFileDialog4.FileName;
            if(strFilePath != "") 
            {
                // Once the limit has been reached, a chosen file is discarded before any preview
                // is loaded.
                if(cancel)
                {
                    strFilePath = "";
                    return ;
                }

                strFileName = Path.GetFileName(strFilePath);

                // Image.FromFile keeps the file open for as long as this image lives, so the
                // previous preview is released before the next one is shown.
                if (picLoadImage.Image != null)
                    picLoadImage.Image.Dispose();
                picLoadImage.Image = Image.FromFile(strFilePath);
                picLoadImage.Visible = true;
                strFileName = Path.GetFileName(strFilePath);
                // The image name is captured at browse time, so later edits to the text box are
                // not copied here.
                strImageName = ImportImageName.Text ;
            }
        }


        private void lblCancel_Click(object sender, System.EventArgs e)
        {
            this.cancel = true;
            this.Close();
        }

        private void txtPictureName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if(e.KeyChar == 0x1b)
            {
                this.cancel = true;
                this.Close();
            }

            if(e.KeyChar == '\r')
            {
                this.cancel = true;
                this.Close();
            }

            // Traced, this filter passes digits, letters, '_', '`', backspace and '-', and blocks
            // characters below '0', ':' through '@', '[' through '^', and anything above 'z'.
            if((e.KeyChar != 8) && (e.KeyChar != '-'))
            {
                if((e.KeyChar < '0')&&(e.KeyChar < ':'))
                    e.Handled = true;

                if((e.KeyChar > '9')&&(e.KeyChar < 'A'))
                    e.Handled = true;
            }

            if((e.KeyChar == '^') || ((e.KeyChar > 'Z')&&(e.KeyChar < '_')))
                e.Handled = true;

            if(e.KeyChar > 'z')
                e.Handled = true;

        }



        private void lblImport_Click(object sender, System.EventArgs e)
        {
            // Counts the import before closing, which is the value the constructor's limit check
            // compares.
            cAppInfo.RootImportC = (cAppInfo.RootImportC = cAppInfo.RootImportC + 1);
            this.Close();
        }

	}
}
