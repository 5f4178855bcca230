/*
 * Lists the .jpg designs in the Gallery folder under the application root in a drop-down and shows
 * the chosen one in a picture box. It offers view, save-as copy, delete, print and print-list
 * actions on that design. Each action handler first rejects the placeholder and empty combo text.
 * The selected name, without extension, links the list entry to its file and to ShoppingReport
 * rows in the database. Choosing an entry loads the image from disk and releases the one shown
 * before. Deleting removes the file, its report rows and the list entry, and disables every action
 * once no .jpg is left.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.IO;

using System.Drawing.Printing;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using BraleVio.Database;
using BraleVio.Classes;

 

namespace BraleVio
{
	/// <summary>
	/// Summary description for Gallery.
	/// </summary>
	public class Gallery : System.Windows.Forms.Form
	{
		/// <summary>
		/// Gallery folder with a trailing slash, so a design name plus ".jpg" can be appended
		/// directly to form its file path.
		/// </summary>
		public string path3=cAppInfo.RootPath + "/Gallery/";
		public  static Bitmap ImgPrintTemplate;
		
		/// <summary>
		/// s2 backs the s1 property; the save handler declares a local s2 of the same name, which
		/// hides this field and leaves it unchanged.
		/// </summary>
		public string strname,s2;
		
		/// <summary>
		/// Used only by the save handler, where a design name plus ".jpg" is appended and compared
		/// with the chosen target path.
		/// </summary>
		public string path=cAppInfo.RootPath + "/image/";
		////////////////////////////
		public String image1_name;
		public String Str_comboText;
		/// <summary>
		/// Holds the name most recently acted on by the delete, print and view handlers.
		/// </summary>
		public string s;
		/// <summary>
		/// Set after a deletion to the number of combo entries left, placeholder included.
		/// </summary>
		public int count;
		////////////////////////////
		
		private System.Windows.Forms.PictureBox pictureBox1;
		
		private System.Windows.Forms.Label lblsaveas;
		private System.Windows.Forms.Label lblPrint;
		private System.Windows.Forms.Label lblPrintList;
		public string f;
		private System.Windows.Forms.Label lblview;
		private System.Windows.Forms.PictureBox PicBox_gallery;
		private System.Windows.Forms.TextBox txtDesign_name;
		public string filename;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.Label lblDelete;
		private System.Windows.Forms.ComboBox comboBox1;
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Label lblGalleryclose;

		public Gallery()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Gallery));
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.txtDesign_name = new System.Windows.Forms.TextBox();
			this.lblsaveas = new System.Windows.Forms.Label();
			this.lblPrint = new System.Windows.Forms.Label();
			this.lblPrintList = new System.Windows.Forms.Label();
			this.lblview = new System.Windows.Forms.Label();
			this.PicBox_gallery = new System.Windows.Forms.PictureBox();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.lblDelete = new System.Windows.Forms.Label();
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.lblGalleryclose = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(443, 341);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.pictureBox1.TabIndex = 6;
			this.pictureBox1.TabStop = false;
			// 
			// txtDesign_name
			// 
			this.txtDesign_name.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(254)), ((System.Byte)(242)));
			this.txtDesign_name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtDesign_name.Font = new System.Drawing.Font("Tahoma", 9F);
			this.txtDesign_name.Location = new System.Drawing.Point(82, 311);
			this.txtDesign_name.Name = "txtDesign_name";
			this.txtDesign_name.ReadOnly = true;
			this.txtDesign_name.Size = new System.Drawing.Size(229, 22);
			this.txtDesign_name.TabIndex = 8;
			this.txtDesign_name.Text = "";
			// 
			// lblsaveas
			// 
			this.lblsaveas.Image = ((System.Drawing.Image)(resources.GetObject("lblsaveas.Image")));
			this.lblsaveas.Location = new System.Drawing.Point(336, 121);
			this.lblsaveas.Name = "lblsaveas";
			this.lblsaveas.Size = new System.Drawing.Size(80, 24);
			this.lblsaveas.TabIndex = 17;
			this.lblsaveas.Click += new System.EventHandler(this.lblsaveas_Click);
			// 
			// lblPrint
			// 
			this.lblPrint.Image = ((System.Drawing.Image)(resources.GetObject("lblPrint.Image")));
			this.lblPrint.Location = new System.Drawing.Point(336, 197);
			this.lblPrint.Name = "lblPrint";
			this.lblPrint.Size = new System.Drawing.Size(80, 24);
			this.lblPrint.TabIndex = 19;
			this.lblPrint.Click += new System.EventHandler(this.lblPrint_Click);
			// 
			// lblPrintList
			// 
			this.lblPrintList.Image = ((System.Drawing.Image)(resources.GetObject("lblPrintList.Image")));
			this.lblPrintList.Location = new System.Drawing.Point(336, 243);
			this.lblPrintList.Name = "lblPrintList";
			this.lblPrintList.Size = new System.Drawing.Size(80, 24);
			this.lblPrintList.TabIndex = 20;
			this.lblPrintList.Click += new System.EventHandler(this.lblPrintList_Click);
			// 
			// lblview
			// 
			this.lblview.BackColor = System.Drawing.Color.Transparent;
			this.lblview.Image = ((System.Drawing.Image)(resources.GetObject("lblview.Image")));
			this.lblview.Location = new System.Drawing.Point(336, 85);
			this.lblview.Name = "lblview";
			this.lblview.Size = new System.Drawing.Size(80, 24);
			this.lblview.TabIndex = 22;
			this.lblview.Click += new System.EventHandler(this.lblview_Click);
			// 
			// PicBox_gallery
			// 
			this.PicBox_gallery.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(232)), ((System.Byte)(252)), ((System.Byte)(226)));
			this.PicBox_gallery.Image = ((System.Drawing.Image)(resources.GetObject("PicBox_gallery.Image")));
			this.PicBox_gallery.Location = new System.Drawing.Point(12, 85);
			this.PicBox_gallery.Name = "PicBox_gallery";
			this.PicBox_gallery.Size = new System.Drawing.Size(295, 218);
			this.PicBox_gallery.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.PicBox_gallery.TabIndex = 23;
			this.PicBox_gallery.TabStop = false;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "doc1";
			// 
			// printDocument1
			// 
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
			// 
			// lblDelete
			// 
			this.lblDelete.Image = ((System.Drawing.Image)(resources.GetObject("lblDelete.Image")));
			this.lblDelete.Location = new System.Drawing.Point(336, 159);
			this.lblDelete.Name = "lblDelete";
			this.lblDelete.Size = new System.Drawing.Size(80, 24);
			this.lblDelete.TabIndex = 18;
			this.lblDelete.Click += new System.EventHandler(this.lblDelete_Click);
			// 
			// comboBox1
			// 
			this.comboBox1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(242)), ((System.Byte)(254)), ((System.Byte)(242)));
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.Font = new System.Drawing.Font("Tahoma", 9F);
			this.comboBox1.Items.AddRange(new object[] {
				"Select design from Gallery"});
			this.comboBox1.Location = new System.Drawing.Point(8, 56);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(431, 22);
			this.comboBox1.TabIndex = 28;
			this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
			// 
			// lblGalleryclose
			// 
			this.lblGalleryclose.BackColor = System.Drawing.Color.Transparent;
			this.lblGalleryclose.Image = ((System.Drawing.Image)(resources.GetObject("lblGalleryclose.Image")));
			this.lblGalleryclose.Location = new System.Drawing.Point(344, 303);
			this.lblGalleryclose.Name = "lblGalleryclose";
			this.lblGalleryclose.Size = new System.Drawing.Size(64, 19);
			this.lblGalleryclose.TabIndex = 29;
			this.lblGalleryclose.Click += new System.EventHandler(this.lblGalleryclose_Click);
			// 
			// Gallery
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(443, 341);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.lblGalleryclose,
				this.comboBox1,
				this.PicBox_gallery,
				this.lblview,
				this.lblPrintList,
				this.lblPrint,
				this.lblDelete,
				this.lblsaveas,
				this.txtDesign_name,
				this.pictureBox1});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.MaximizeBox = false;
			this.Name = "Gallery";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Gallery";
			this.Load += new System.EventHandler(this.Gallery_Load);
			this.ResumeLayout(false);

		}
		#endregion
		private void Gallery_Load(object sender, System.EventArgs e)
		{
			// Selecting the placeholder raises SelectedIndexChanged, which hides the picture box
			// and disposes the image loaded from resources.
			comboBox1.SelectedIndex=0;
			// The folder is created first so that the GetFiles call below has a folder to list.
			if (!Directory.Exists(path3))
			{
				Directory.CreateDirectory(cAppInfo.RootPath + "/Gallery");
			}
			
			foreach(string file1 in Directory.GetFiles(path3, "*.jpg"))
				
			{
				FileInfo file=new FileInfo(file1);
			
				string name=file.Name;
			
				// The name without its extension is listed, so "my.garden.jpg" appears as
				// "my.garden" and is found again under that name.
				comboBox1.Items.Add(Path.GetFileNameWithoutExtension(name));
			}
		}

		static Gallery()
		{
		}

		private void lblsaveas_Click(object sender, System.EventArgs e)
		{
           
			try
			{
				if(comboBox1.Text!="Select design from Gallery" && comboBox1.Text!="")
				{
					saveFileDialog1.InitialDirectory =cAppInfo.RootPath + "\\image\\designs\\";
					saveFileDialog1.Filter = "Jpeg Image|*.jpg";
					saveFileDialog1.Title = "Save an Image File";	
					string s=comboBox1.Text;
					saveFileDialog1.FileName ="design.jpg";

					if (saveFileDialog1.ShowDialog() == DialogResult.OK)
					{
					
						// Built from the image folder, not the Gallery folder the picture was
						// loaded from.
						string file1=path+s+".jpg";
						string file2=saveFileDialog1.FileName;
						// Splits the chosen path into folder and bare name. For example,
						// "C:\out\red.jpg" splits into {"C:","out","red.jpg"} with Upper 2, giving
						// s2 "\C:\out", s8 "C:\out" and s7 "red".
						int ind=file2.LastIndexOf(Path.DirectorySeparatorChar);
						string[] An_Array;
						int Upper;
			
						An_Array=file2.Split(Path.DirectorySeparatorChar);
						Upper=An_Array.GetUpperBound(0);
						String s2 = "";
					
						for(int i = 0; i<= Upper-1;i++)
						{s2 = s2 + Path.DirectorySeparatorChar + An_Array[i];}
						
						string s7 = file2.Substring(ind+1);
					    // Expects a name of at least four characters; a shorter one throws, and
					    // the catch below reports it.
					    s7=s7.Remove(s7.Length-4,4);
						
						string s8=s2.Substring(1);

						// The folder text is compared exactly, so a path spelled with a different
						// case or separator does not match.
						if(s8==Path.Combine(cAppInfo.RootPath, "Gallery"))
						{
							// The save is refused there, and no file is touched.
							MessageBox.Show(this," Design already exists. Please save in a different Folder." , "BraleVio" , MessageBoxButtons.OK , MessageBoxIcon.Warning);
						}
						else
						{
							
							// A target equal to file1 saves nothing and shows no message.
							if(file1 != saveFileDialog1.FileName)
							{
								// Index 1 is the only filter entry, "Jpeg Image".
								if(saveFileDialog1.FilterIndex==1)
								{
									PicBox_gallery.Image.Save(saveFileDialog1.FileName);
									// Told only once the file is written.
									MessageBox.Show(this," Snapshot '" + s7 + "' saved sucessfully." , "BraleVio" , MessageBoxButtons.OK , MessageBoxIcon.Warning);
								}
							
							}
						}
					}
				}
				else{Procedure_staticMessage();}
			}
			catch(System.Exception err)
			{
				// Reports failures from the dialog, the path handling or the save.
				MessageBox.Show(this, err.Message, "BraleVio", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void lblPrintList_Click(object sender, System.EventArgs e)
		{
           
			try
			{
				if(comboBox1.Text!="Select design from Gallery" && comboBox1.Text!="")
				{
					PrintPreviewDialog ppgr1=new PrintPreviewDialog();
					string s7=comboBox1.Text ;
					// The preview is shown only when the document's res is not OK; if the preview
					// closes with OK, the document is printed.
					ImagePrintDocument nn = new ImagePrintDocument(s7);
					ppgr1.Document = nn;
					if(nn.res != DialogResult.OK)
						if (ppgr1.ShowDialog() == DialogResult.OK)
							nn.Print();
				}
				else{Procedure_staticMessage();}
			}
			catch( System.Exception err )
			{               
				MessageBox.Show(this, err.Message, "BraleVio", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void lblDelete_Click(object sender, System.EventArgs e)
		{
            if (comboBox1.Text != "Select design from Gallery" && comboBox1.Text != "")
            {
                Procedure_deletion();
            }
            else
            {
                Procedure_staticMessage();
            }
		}
		/// <summary>
		/// Deletes the file and its report rows before updating the list. When the file no longer
		/// exists, only the list entry is removed.
		/// </summary>
		private void Procedure_deletion()
		{
           
			try
			{
				DBManager mgr=new DBManager();
				mgr.Connect(true);
				s=comboBox1.Text;
				// Image.FromFile keeps its file open until the image is disposed; releasing it
				// first lets File.Delete succeed.
				PicBox_gallery.Image.Dispose();
				txtDesign_name.Text=null;
				if(File.Exists(path3+s+".jpg"))
				{
					File.Delete(path3+s+".jpg");
					//To select design no

					string query1 = "Select Design_No From ShoppingReport Where Design_Name=?";
					mgr.Da =new System.Data.OleDb.OleDbDataAdapter(query1, mgr.Con);
					mgr.Da.SelectCommand.Parameters.AddWithValue("?", s);
					mgr.Da.Fill(mgr.Ds, "Design");

					// Detail rows go first, while the parent rows that supply Design_No still
					// exist: those of every parent row with that name, as every such parent row is
					// removed below. A design without report rows has none, and the list entry is
					// still removed.
					string strquery2;
					foreach(System.Data.DataRow row in mgr.Ds.Tables["Design"].Rows)
					{
						int I=Convert.ToInt32(row.ItemArray[0]);
						strquery2="Delete From ShoppingReport_Detail Where Design_No="+I;
						mgr.Da.DeleteCommand = new System.Data.OleDb.OleDbCommand(strquery2, mgr.Con);
						mgr.Da.DeleteCommand.ExecuteNonQuery();
					}
					
					strquery2="Delete From ShoppingReport Where Design_Name=?";
					mgr.Da.DeleteCommand = new System.Data.OleDb.OleDbCommand(strquery2, mgr.Con);
					mgr.Da.DeleteCommand.Parameters.AddWithValue("?", s);
					mgr.Da.DeleteCommand.ExecuteNonQuery();
				}
				int count1=0;
				comboBox1.Items.Remove(s);
				count=comboBox1.Items.Count;
				// Counts the .jpg files still in the folder; zero means the gallery is empty.
				foreach(string i in Directory.GetFiles(cAppInfo.RootPath + "\\Gallery\\", "*.jpg"))
				{
					count1=count1+1;
				}
				if(count1 == 0)
				{
					// Swaps the placeholder at index 0 for an entry saying the gallery is empty,
					// then disables every action label.
					comboBox1.Items.RemoveAt(0);
					comboBox1.Items.Add("No design in gallery");
					comboBox1.Text="No Design in Gallery";
					comboBox1.Enabled=false;
					lblview.Enabled=false;
					lblsaveas.Enabled=false;
					lblDelete.Enabled=false;
					lblPrint.Enabled=false;
					lblPrintList.Enabled=false;
				}
			}
			catch
			{	
				
			}
		}

		private void lblPrint_Click(object sender, System.EventArgs e)
		{

			if(comboBox1.Text!="Select design from Gallery" && comboBox1.Text!="")
			{
				// Show followed by Hide raises the new form's Load with filename already set,
				// without leaving the form on screen.
				FinishedDesign fd=new FinishedDesign();
				s=comboBox1.Text;
				fd.filename=s;
                fd.Show();
                fd.Hide();
			}
			else{Procedure_staticMessage();}
		}

		private void lblview_Click(object sender, System.EventArgs e)
		{
           
			if(comboBox1.Text!="Select design from Gallery" && comboBox1.Text!="")
			{
				ViewDesign vd=new ViewDesign();
				vd.SizeGripStyle = SizeGripStyle.Hide;
				s=comboBox1.Text;
				vd.FriendlyName=s;
				vd.ShowDialog();
			}
			else
			{              
				// Uses its own wording instead of the shared Procedure_staticMessage warning.
				MessageBox.Show(this," Please select a design to view." , "BraleVio" , MessageBoxButtons.OK , MessageBoxIcon.Warning);
             
			}
		}

		/// <summary>
		/// Scales the form's background image into the top half of the default paper size. For
		/// example, letter paper of 850×1100 hundredths of an inch gives a target rectangle of
		/// 850×550.
		/// </summary>
		private void DrawAll(Graphics g)
		{
			RectangleF r = new Rectangle(0, 0, BackgroundImage.Width, BackgroundImage.Height);
			int iWidth = printDocument1.PrinterSettings.DefaultPageSettings.PaperSize.Width;
			int iHeight = printDocument1.PrinterSettings.DefaultPageSettings.PaperSize.Height;
			RectangleF r1 = new Rectangle(0, 0, iWidth, iHeight/2);
			g.DrawImage(BackgroundImage,r1 ,r ,GraphicsUnit.Pixel);
			float scaleX = r1.Width / r.Width;
			float scaleY = r1.Height / r.Height;
			Pen p=new Pen(Brushes.GreenYellow,1);
		}
		private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			DrawAll(e.Graphics);
		}
		/// <summary>
		/// Shared warning shown by the save, delete, print and print-list handlers for the
		/// placeholder or empty text.
		/// </summary>
		public void Procedure_staticMessage()
		{
			MessageBox.Show(this,"Select design from Gallery." , "BraleVio" , MessageBoxButtons.OK , MessageBoxIcon.Warning);
		}
		

		private void comboBox1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
			// The placeholder, empty text and the "No design in gallery" entry have no file behind
			// them. The picture shown before is released once another takes its place.
			Image previous=PicBox_gallery.Image;
			// The "No design in gallery" entry also has no file behind it, so it is treated like
			// the placeholder.
			if((comboBox1.Text!="Select design from Gallery" && comboBox1.Text!="")&& comboBox1.Text!="No design in gallery")
			{
				PicBox_gallery.Visible=(true);
				// The file stays open until this image is disposed, either by the next selection,
				// by deletion or by closing the form.
				PicBox_gallery.Image=Image.FromFile(path3+comboBox1.Text+".jpg");
				txtDesign_name.Text=comboBox1.Text;
				Str_comboText = comboBox1.Text;

			}
			else
			{
				PicBox_gallery.Image=null;
				PicBox_gallery.Visible=(false);
				txtDesign_name.Text="";
			}
			// Disposal runs after the replacement, so the picture box never holds an image that
			// has already been released.
			if(previous!=null)
				previous.Dispose();

		}

		public string s1
		{
			get{return(s2);}
			set{s2=value;}
		}

		[DllImport("gdi32.dll")]
		static extern bool BitBlt(IntPtr hdcDest, int nXDest, int nYDest,int nWidth, int nHeight, IntPtr hdcSrc,int nXSrc, int nYSrc, int dwRop);


		private void lblGalleryclose_Click(object sender, System.EventArgs e)
		{
			// Releases the displayed image only when a real design is selected; the placeholder
			// leaves nothing loaded from disk.
			if(comboBox1.Text!="Select design from Gallery" && comboBox1.Text!="" && comboBox1.Text!="No design in gallery")
			{
				PicBox_gallery.Image.Dispose();
			}
			Close();
		}

	}
}
