#region

//////////////////////////////////////////////////////////"BraleVio" This is the main class file in the program and is where all the menu and initialisation routines run.

using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Windows;
using BraleVio.Classes;
using System.Security.Permissions;
using System.Security.Principal;
using BraleVio.Misc;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Media;
using MessageBox = System.Windows.Forms.MessageBox;
using Image = System.Drawing.Image;
using Point = System.Drawing.Point;
using Timer = System.Windows.Forms.Timer;
using System.Drawing.Printing;

#endregion

namespace BraleVio {
	///<summary>
	///This form is the main menu and holds all the variables and main functions that the program uses
	///All the button clicks are happennig from here.
	///</summary>

	public partial class fMain : Form {
		/// <summary>
		/// Holds the main window's state and builds it. Dozens of public fields carry flags,
		/// counters, paths and fixed-size arrays that other code reads and sets, while private
		/// fields hold the controls, timers and drawing objects. Field initializers run first: they
		/// read cAppInfo.RootPath for the path fields and create the splash form, a file dialog and
		/// the collections. The constructor then runs InitializeComponent, gathers the six picture
		/// boxes into ImageArea, turns on double-buffered painting and calls AddHandlers. Dispose
		/// releases the components container before handing off to the base form.
		/// </summary>
		public bool boolCancelPlantMove = false;
		public int DemoDisplayCount = 0;

		public int width1 = 0, height1 = 0, width2 = 0, height2 = 0;
		public string image_size = string.Empty;
		public int hardzone;
		public bool boolMove;
		public bool boolMouseDown;
		public string designName;
		public bool home_image_loaded;
		public int a = 0;
		public string str = string.Empty, str1 = string.Empty, s = string.Empty;
		public int Cx, Cy, reportIndex, ex, ey;
		public int index = 0;
		public bool boolPrintdesign = false;
		public bool boolResize;
		public string StrSearch = "";
		public string StrSelectQuery = "";
		public bool boolMulchDisable = false;
		public int intNoImage;
		public int flag = 1;

		private System.Windows.Forms.PictureBox ImageArea1;
		private System.Windows.Forms.PictureBox ImageArea2;
		private System.Windows.Forms.PictureBox ImageArea3;
		private System.Windows.Forms.PictureBox ImageArea4;
		private System.Windows.Forms.PictureBox ImageArea5;
		private System.Windows.Forms.PictureBox ImageArea6;

		private Label lblTrash;

		public string strFilePath = "";
		public string strFileName = "";
		public string strImageName = "";
		public string strImageDirectory = "";
		public bool boolmulch = true;
		private System.Drawing.Image MyImage;
		private Cursor dragMoveCursor;

		public string fname;

		public string pidText;
		private string snapshotFolder;
		private bool _dragging = false;
		/// <summary>
		/// Conn and tot are static, so one value is shared by every fMain instance and can be
		/// reached without an instance.
		/// </summary>
		public static string Conn;
		public static string tot;


		/// <summary>
		/// The text is joined from several literals with +, and the embedded \n characters split it
		/// into separate lines when it is shown.
		/// </summary>
		public string message1 = "Mulch (Garden Beds) and Lawns cannot be drawn after Plants, Stone or Lattace have" +
								 "\nbeen added to the Design. Please ensure that you have completed all Garden Bed/Mulch" +
								 "\nand Lawn drawings before Plants, Stone or Lattace are added.\n\n" +
								 "To Continue, adding this item and disable all future Mulch & Lawn Drawings in this" +
								 "\ndesign, Click OK.\n\nClick Cancel to go back and draw more Mulch & Lawns.";



		/// <summary>
		/// This value is computed from cAppInfo.RootPath once, when the form object is created, so
		/// a later change to RootPath does not reach this string. The paths field below names the
		/// same Gallery folder with forward slashes.
		/// </summary>
		private string pathnew = cAppInfo.RootPath + "\\Gallery\\";

		/// <summary>
		/// Six slots, filled by the constructor from ImageArea1 to ImageArea6 in that order. Valid
		/// indices are 0 to 5.
		/// </summary>
		public PictureBox[] ImageArea = new PictureBox[6];
		private string joinedFolder = "";

		private Primitive _topPrimitive;
		/// <summary>
		/// Starts as an empty collection. _topPrimitive and the _temp fields stay null until
		/// something assigns them.
		/// </summary>
		private PrimitiveCollection _primitives = new PrimitiveCollection();
		private Point _curPos = new Point(0, 0);
		private Point _lastPos = new Point(0, 0);
		private Primitive _temp;
		private Primitive _temp1;
		private Primitive _temp2;

		public bool boolBringfront = false;
		public int  mx, my, mousex, mousey;
		private int pointX = 0;
		public bool one = false;
		private int pointY = 0;
		private Point[] pList;
		private int PntIcr = 0;
		public bool boolDraw = true;
		public int intUpimage = 0;
		public int num_scroll_items = 0;
		public int count = 0;
		public int counter = 0;
		public int Total_No_Plants = 0;
		public int j = 0;
		public int Page_No_ScrollArea = 0;
		public int Page_Plant_ScrollArea = 0;
		public int temp = 0;
		public int plant_type = 0; //1 for image show area, 2 for Housing,3 for Foundation,4 for Barriers
		public int intFilecount = 0;
		public int Combo_index = 0;
		public string combo_type = "AllImages";
		public bool import_on = false;
		public bool import_cancel = false;

		public bool hardscape = false;
		public bool db_plants = false;
		public bool drag_drop = false;
		public int area_index = 1;
		public int import_type_index = 0;
		public int x1 = 0;
		private FileStream fs = null;


		public bool boolAppmain01;
		public bool boolPlantbio;
		private OpenFileDialog openFileDialog2;
		private SaveFileDialog saveFileDialog1;
		private Label lblUpArrow;
		private Label lblDownArrow;
		private IContainer components;

		public DialogResult result;
		public DialogResult result1;
		/// <summary>
		/// This dialog is created along with the form, while openFileDialog2 and saveFileDialog1
		/// have no initializer and stay null until assigned.
		/// </summary>
		private OpenFileDialog openFileDlg = new OpenFileDialog();

		public string paths = cAppInfo.RootPath + "/Gallery/";
		public string path1 = cAppInfo.RootPath;
		public string path2 = cAppInfo.RootPath;
		private ArrayList outlinePoints = new ArrayList();
		public string imagepath = "";

		public string path = cAppInfo.RootPath + "\\image\\";
		/// <summary>
		/// Each of these three arrays has a fixed capacity of 500 entries, indices 0 to 499. A
		/// write past that throws IndexOutOfRangeException instead of growing the array.
		/// </summary>
		public string[] image_path = new string[500];
		public string[] common_name = new string[500];
		public string[] imagelist = new string[500];
		/// <summary>
		/// Starts at -1, which is below any valid array index.
		/// </summary>
		public int intIndex = -1;
		/// <summary>
		/// Three parallel tables of 6 rows by 14 columns. The column count matches the length 14 of
		/// ImportTypeImageDir and ImportTypeImageSubDir, and the row count matches the six
		/// ImageArea slots.
		/// </summary>
		public int[,] ImportTypeArea = new int[6, 14];
		public string[,] ImportTypeFilename = new string[6, 14];
		public string[,] ImportTypeTooltip = new string[6, 14];
		public string[] ImportTypeImageDir = new string[14];
		public string[] ImportTypeImageSubDir = new string[14];
		public int intSunlight = 1;
		string message = "Once you save your design to Gallery you will not be able to make any changes." +
						 "\nIf you want to return to work on this design 'Create a Snapshot' instead." +
						 "\n\nContinue to Save to Gallery?";
		/// <summary>
		/// A new splash form is constructed with every fMain, before the constructor body runs.
		/// </summary>
		Form splashForm = new splash();
		private ToolStripMenuItem gotoWebsiteToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator5;
		private ToolStripMenuItem hZonetoolmenu;
		private ToolStripSeparator toolStripSeparator12;
		private PictureBox picBuyNow;
		private Timer timerDemo;
		private Timer timerSaveToGallery;
		private Timer timerSnapshot;
		private Timer timerMulchOff;
		private Timer timerReload;
		private Timer timerLoadPlants;
		private TextBox textBox1;
		private ToolTip toolTip1;
		private ToolTip toolTip2;
		private ToolTip toolTip3;
		private ToolTip toolTip4;
		private Label label1;
		private Button btnSunLight1;
		private Button btnSunLight3;
		private Button btnSunLight2;
		private ComboBox cmbPlantType;
		private ComboBox cmbResize;
		private ComboBox cmbHelp;
		private ComboBox cmbFreeFormHardscapes;
		private ComboBox cmbOutdoorLiving;
		private ContextMenuStrip cMenuRotation;
		private ToolStripMenuItem tsmiFlip;
		private ToolStripMenuItem deleteToolStripMenuItem;
		private ToolStripMenuItem resizeToolStripMenuItem;
		private ToolStripMenuItem tsmiResize10;
		private ToolStripMenuItem tsmiResize20;
		private ToolStripMenuItem tsmiResize30;
		private ToolStripMenuItem tsmiResize40;
		private ToolStripMenuItem tsmiResize50;
		private ToolStripMenuItem tsmiResize60;
		private ToolStripMenuItem tsmiResize70;
		private ToolStripMenuItem tsmiResize80;
		private ToolStripMenuItem tsmiResize90;
		private ToolStripMenuItem tsmiResize100;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem copyToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem InfoMenuToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem metadataToolStripMenuItem;
		private ToolStripMenuItem rotationToolStripMenuItem;
		private ToolStripMenuItem tsmiRotate90CW;
		private ToolStripMenuItem tsmiRotate90CCW;
		private ToolStripMenuItem tsmiRotate180CW;
		private ToolStripMenuItem fileToolStripMenuItem;
		private ToolStripMenuItem tsmiFileLoad;
		private ToolStripMenuItem tsmiFileClear;
		private ToolStripMenuItem tsmiFileSnapshot;
		private ToolStripMenuItem tsmiFilePlantBio;
		private ToolStripMenuItem tsmiFileViewGallery;
		private ToolStripMenuItem tsmiFileSaveToGallery;
		private ToolStripMenuItem tsmiFilePrint;
		private ToolStripSeparator toolStripSeparator6;
		private ToolStripSeparator toolStripSeparator8;
		private ToolStripSeparator toolStripSeparator9;
		private ToolStripSeparator toolStripSeparator10;
		private ToolStripSeparator toolStripSeparator11;
		private ToolStripSeparator toolStripSeparator7;
		private ToolStripMenuItem tsmiFileClose;
		private ComboBox cmbImport;

		public fMain() {
			InitializeComponent();
			// ImageArea1 to ImageArea6 have no initializer, so they are null until
			// InitializeComponent runs. Copying them before that call would fill the array with
			// nulls.
			ImageArea[0] = ImageArea1;
			ImageArea[1] = ImageArea2;
			ImageArea[2] = ImageArea3;
			ImageArea[3] = ImageArea4;
			ImageArea[4] = ImageArea5;
			ImageArea[5] = ImageArea6;
			// UserPaint together with AllPaintingInWmPaint makes the form paint itself without a
			// separate background erase. DoubleBuffer draws to an off-screen buffer first, so
			// together they cut flicker on each repaint.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			// Runs last, after the controls and the ImageArea array are in place, so anything it
			// wires up finds them already set.
			AddHandlers();
		}

		/// <summary>
		/// The components field may never have been assigned, hence the null check. When disposing
		/// is false, as on a finalizer call, managed objects are left alone and only the base
		/// Dispose runs.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
