/*
 * Runs the merge-and-convert screen as a UserControl that holds the file grid, the option controls
 * and background workers, and hands list handling (loading files and folders, removing rows,
 * column setup and widths) to a ScanPresenter built around this control. The presenter's DataTable
 * comes in through DOChange or SetDataTable, and BindFilesGrid binds it to gv_Files. For a
 * preview, m_WorkerPreview converts the first grid row with MergeProcess into Preview.pdf in a
 * Preview folder beside the assembly, and its completion handler points a PDF viewer at that file.
 * Static flags on Common (IsEmpty, IsDublicate, stop, merge, isAddNext) pass state between this
 * control and the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using log4net;

using SYSLocalLibrary;
using SysStartUpHelper;


using Microsoft.WindowsAPICodePack.Dialogs;

using GalneVan.Tools.SysLabel;
using GalneVan.Tools.SysButton;
using GalneVan.Tools.SysPanel;
using GalneVan.Tools.SysDataGridView;
using GalneVan.Tools.SysMenuStrip;
using GalneVan.Tools.SysTableLayout;
using System.Drawing;




namespace ImageViewerPro
{
	public partial class Scan_Presenter : UserControl
	{

		#region Data Members
		/// <summary>
		/// Used as the class-name prefix in every error this control writes to the log.
		/// </summary>
		string m_strclassName = "Scan_Presenter";
		// To Create Backgroundworker
		BackgroundWorker m_oWorker;
		BackgroundWorker m_oSpinnerWorker = new BackgroundWorker();
		BackgroundWorker m_WorkerPreview;
		// DataTable object
		DataTable m_objDataTable = null;
		// Declare Logfile object
		private static ILog m_objLogFile;

		/// <summary>
		/// Stored from the constructor argument; the constructor also reads its reActivatetion flag
		/// to decide whether the re-activate menu item is enabled.
		/// </summary>
		MainForm _mainForm = null;
		/// <summary>
		/// Holds the last folder picked in LoadNewFolderPath, which is then passed to the presenter
		/// to fill the grid.
		/// </summary>
		string m_folderPath = null;
		PictureBox Preview_picture = null;
		int m_rowIndex = 0;
		/// <summary>
		/// Created in the constructor with this control as its argument, after InitializeComponent,
		/// so the controls already exist when the presenter is built.
		/// </summary>
		private ScanPresenter m_objPresenter = null;
		private ClassResourceManager m_objClassResourceManager;
		/// <summary>
		/// Copied from the resource manager right after it is created.
		/// </summary>
		public Dictionary<int, string> m_dictShortcutKeys = null;
		private object obj_LDBookMarkes = new object();

		private ImageViewerPro.Classes.FileProtectionAsposePDF m_FileProtectionAsposePDF = null;
		bool flag = false;

		/// <summary>
		/// Built from the folder of the running assembly, so it resolves next to the executable
		/// rather than against the current working directory.
		/// </summary>
		private string m_licPath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\unis000.dat";
		/// <summary>
		/// Static, so its contents are shared by every instance of this control.
		/// </summary>
		public static Dictionary<string, string> ConvertdFiles = new Dictionary<string, string>();

		string Convetedfilname = null;
		BackgroundWorker m_copyImages;
		/// <summary>
		/// Static, so one row reference is shared by every instance.
		/// </summary>
		public static DataRow Row;
		/*Form1= page look ref..*/
		System.Windows.Forms.Form form1 = new Form1();

		#region

		System.Collections.Generic.Dictionary<string, object> ImgCExtList = new Dictionary<string, object>();
		#endregion

		private System.Drawing.Image img = null;
		private FileStream stream = null;
		public bool IsBase64File = false;
		private MemoryStream f_MemoryStream = null;
		private System.Drawing.Image NextPrevImg = null;
		private FileStream Backbtnstream = null;
		private List<string> gifimageList = new List<string>();
		#endregion

		#region Controls
		private System.ComponentModel.IContainer components = null;
		private GalneVan.Tools.SysPanel.SysPanel pnl_Main;
		private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel Main_tableLayoutPanel;
		private GalneVan.Tools.SysPanel.SysPanel pnl_header;
		private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel Grid_tableLayoutPanel;
		private GalneVan.Tools.SysPanel.SysPanel pnl_gridView;
		private GalneVan.Tools.SysPanel.SysPanel pnl_addButtons;
		private GalneVan.Tools.SysButton.SysButton btn_addFiles;
		private GalneVan.Tools.SysButton.SysButton btn_addFolders;
		private BackgroundWorker backgroundWorker;
		private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel Header_sysTableLayoutPanel;
		private GalneVan.Tools.SysPanel.SysPanel pnl_menuStrip;
		private GalneVan.Tools.SysMenuStrip.SysMenuStrip sysMenuStrip1;
		private ToolStripMenuItem file_toolStripMenuItem;
		private ToolStripMenuItem addfiles_toolStripMenuItem;
		private ToolStripMenuItem Addfolder_toolStripMenuItem;
		private ToolStripMenuItem exit_toolStripMenuItem;
		private ToolStripMenuItem help_toolStripMenuItem;
		private ToolStripMenuItem aboutus;
		private ToolStripMenuItem website;
		private ToolStripMenuItem support;
		public GalneVan.Tools.SysButton.SysButton btn_merge;
		public ToolStripMenuItem buy;
		public GalneVan.Tools.SysButton.SysButton btn_Remove;
		public GalneVan.Tools.SysButton.SysButton btn_removeall;
		private ToolTip toolTip1;
		private TabControl tabControl_split_merge;
		private TabPage tabPage_AddPDF;
		private GroupBox groupBox_merge_split_option;
		private GalneVan.Tools.SysPanel.SysPanel sysPanel1;
		public DataGridView gv_Files;
		private GalneVan.Tools.SysPanel.SysPanel sysPanel2;
		public GalneVan.Tools.SysButton.SysButton btn_changepath;
		private TabPage tab_status;
		public GalneVan.Tools.SysButton.SysButton sysButton_movedown;
		public GalneVan.Tools.SysButton.SysButton sysButton_moveup;
		private RadioButton rdo_save;
		private PDFView.PDFViewer pdfViewer1;
		public RadioButton rdo_print;
		private TextBox txt_savingpath;
		private BackgroundWorker backgroundWorker1;
		private ContextMenuStrip contextMenuStrip1;
		private TabPage tabimagepreview;
		private TableLayoutPanel tableLayoutPanel1;
		private GalneVan.Tools.SysPanel.SysPanel sysPanel4;
		public GalneVan.Tools.SysButton.SysButton sysnextpage;
		private TabPage tabsettings;
		private TableLayoutPanel tableLayoutPanel2;
		private GalneVan.Tools.SysPanel.SysPanel sysPanel5;
		public GalneVan.Tools.SysButton.SysButton btnconvert;
		public GalneVan.Tools.SysButton.SysButton btnpreview;
		private Panel panel1;
		public GalneVan.Tools.SysButton.SysButton syslastimage;
		public GalneVan.Tools.SysButton.SysButton sysnext;
		public GalneVan.Tools.SysButton.SysButton sysprevious;
		public GalneVan.Tools.SysButton.SysButton sysfirstimage;
		private Label lblimagecount;
		public GalneVan.Tools.SysButton.SysButton sysback;
		public GalneVan.Tools.SysButton.SysButton btnback;
		private Panel panel3;
		private GroupBox groupBox5;
		private GroupBox groupBox4;
		private GroupBox groupBox2;
		private BackgroundWorker backgroundWorker2;
		private Label label13;
		private GroupBox groupBox7;
		private Label label17;
		private Label label16;
		private Label label14;
		private Label label18;
		private GroupBox groupBox9;
		private GroupBox groupBox8;
		private TextBox txtUserPassword;
		private GalneVan.Tools.SysPanel.SysPanel pnl_headerImg;
		private TextBox txtPermissionPass;
		private Label label1;
		private GroupBox groupBox1;
		public ComboBox cmbconversiontype;
		public NumericUpDown numericCount;
		public CheckBox cmbaddencryption;
		public RadioButton radioindividualPDF;
		public RadioButton radiosinglePDF;
		public CheckBox chkpermissions;
		public NumericUpDown numeric_rightmargin;
		public NumericUpDown numeric_bottommargin;
		public NumericUpDown numeric_leftmargin;
		public NumericUpDown numeric_topmargin;
		public ComboBox chk_pagesize;
		public RadioButton rdo_landscape;
		public RadioButton rdo_portrait;
		private Panel ImgConSPanel;
		private GroupBox ImgStnggrpbox;
		private CheckBox RsizeImgCbox;
		private CheckBox SetImgQCbox;
		public NumericUpDown ImgQuality;
		private Label SetHeightLabel;
		private Label SetWidthLabel;
		public NumericUpDown SetHeightbox;
		public NumericUpDown SetWidthbox;
		private ToolStripMenuItem reActivateLicenseToolStripMenuItem;
		#endregion

		[MethodImpl(MethodImplOptions.NoInlining)]
		public Scan_Presenter(MainForm mainForm = null)
		{
			// Every method keeps its own name in a local so the catch block can add it to the log
			// entry.
			string strFunctionName = "Scan_Presenter";
			try
			{
				// Initialize the resource manager
				m_objClassResourceManager = new ClassResourceManager("ImageViewerPro", Assembly.GetExecutingAssembly());
				// Load the shortcut keys
				m_dictShortcutKeys = m_objClassResourceManager.m_dictShortcutKeys;
				// Initialize the log file object
				m_objLogFile = LogManager.GetLogger("Scan_Presenter");
				// The main form is stored before InitializeComponent runs; the constructor reads
				// it again further down.
				_mainForm = mainForm;
				InitializeComponent();
				m_oWorker = new BackgroundWorker();
				m_WorkerPreview = new BackgroundWorker();
				m_objPresenter = new ScanPresenter(this);
				// Subscribe to BackgroundWorker events
				m_oWorker.DoWork -= new DoWorkEventHandler(backgroundWorker_DoWork);
				m_oWorker.DoWork += (backgroundWorker_DoWork);

				m_oWorker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(backgroundWorker_RunWorkerCompleted);
				m_oWorker.RunWorkerCompleted += (backgroundWorker_RunWorkerCompleted);

				m_WorkerPreview.DoWork -= new DoWorkEventHandler(M_WorkerPreview_DoWork);
				m_WorkerPreview.DoWork += (M_WorkerPreview_DoWork);

				m_WorkerPreview.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(M_WorkerPreview_RunWorkerCompleted);
				m_WorkerPreview.RunWorkerCompleted += (M_WorkerPreview_RunWorkerCompleted);

				// The re-activate menu item is enabled only when the build is not a demo, a
				// pad.pcf file exists in the assembly's folder, and the main form is not already
				// reactivating; any other combination disables it.
				if (!Common.IsDemo && File.Exists(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\pad.pcf") == true && !mainForm.reActivatetion)
				{
					reActivateLicenseToolStripMenuItem.Enabled = true;
				}
				else
				{
					reActivateLicenseToolStripMenuItem.Enabled = false;
				}
			}
			catch (Exception objException)
			{
				// The exception is logged and not rethrown, so a failure here still returns a
				// control, with whatever steps ran before the failure.
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void M_WorkerPreview_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			try
			{
				string fileStoragePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Preview";

				pdfViewer1 = new PDFView.PDFViewer();
				// The inner try logs a failure to load the file under its own entry and lets the
				// outer steps go on, so Dock is still set.
				try
				{
					pdfViewer1.FileName = fileStoragePath + @"\Preview.pdf";
				}
				catch (Exception previewEx)
				{
					m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + previewEx);
				}

				pdfViewer1.Dock = DockStyle.Fill;

			}
			catch (Exception ex)
			{
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_RunWorkerCompleted()" + ex);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void M_WorkerPreview_DoWork(object sender, DoWorkEventArgs e)
		{

			try
			{
				string fileStoragePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + @"\Preview";

				// Creates the Preview folder on first use so the conversion has somewhere to
				// write.
				if (!Directory.Exists(fileStoragePath))
				{
					Directory.CreateDirectory(fileStoragePath);
				}
				// Cell 2 gives the file name and cell 0 the image path; an empty grid makes
				// Rows[0] throw, which the catch below logs, and the completion handler still
				// runs.
				DataGridViewRow row_to_be_copied = gv_Files.Rows[0];
				string fileName = row_to_be_copied.Cells[2].Value.ToString();
				string ImgPath = row_to_be_copied.Cells[0].Value.ToString();

				MergeProcess objMerge = new MergeProcess(null, null);
				Aspose.Pdf.Document pdfdocument = null;

				// The document comes back through the ref argument; both it and the merge object
				// are set to null right after, so nothing from this run is kept.
				objMerge.ConvertImagesWithAspose(ImgPath, fileStoragePath, 0, fileName, ref pdfdocument, null, true);
				pdfdocument = null;
				objMerge = null;

			}
			catch (Exception ex)
			{
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: M_WorkerPreview_DoWork()" + ex);
			}
		}



		[MethodImpl(MethodImplOptions.NoInlining)]
		public void DOChange(DataTable p_objDataTable)
		{
			string strFunctionName = "DOChange";
			try
			{
				m_objDataTable = p_objDataTable;
				if (!gv_Files.InvokeRequired)
				{
					this.Invoke(new MethodInvoker(BindFilesGrid));
				}

			}
			catch (Exception objException)
			{
				// Log message
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BindFilesGrid()
		{
			string strFunctionName = "BindFilesGrid";
			try
			{
				gv_Files.DataSource = m_objDataTable;
				m_objPresenter.SetColumnsWidth();
			}
			catch (Exception objException)
			{
				// Log message
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void SetDataTable(DataTable p_objDataTable)
		{
			string strFunctionName = "SetDataTable";
			try
			{
				m_objDataTable = p_objDataTable;

			}
			catch (Exception objException)
			{
				// Log message
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadNewFolderPath()
		{
			string strFunctionName = "LoadNewFolderPath";
			try
			{
				var dialog = new CommonOpenFileDialog();
				dialog.IsFolderPicker = true;

				if (dialog.ShowDialog() == CommonFileDialogResult.Ok)
				{
					m_folderPath = dialog.FileName;
					Common.IsEmpty = false;
					m_objPresenter.DisplayFoldersGridView(m_folderPath);
					// The duplicate flag is cleared before the alert so the next folder pick
					// starts without it.
					if (Common.IsDublicate)
					{
						Common.IsDublicate = false;
						string message = "The following list of files are already added in the list.";
						GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, message, GalneVan.Tools.Choice.Ok, GalneVan.Tools.IconType.Warning);
					}
					if (!Common.IsEmpty)
					{
						GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.EmptyFolder, GalneVan.Tools.Choice.Ok, GalneVan.Tools.IconType.Warning);
						if (gv_Files.Rows.Count <= 0)
						{
							btn_merge.Enabled = false;
							btn_removeall.Enabled = false;
							btn_Remove.Enabled = false;
						}
						// Returning here skips the code below that enables the move-up and
						// move-down buttons.
						return;
					}
					else
					{
						btn_merge.Enabled = true;
						btn_removeall.Enabled = true;
						btn_Remove.Enabled = true;
					}
					gv_Files.Refresh();
					// Handles pending window messages so the refreshed grid repaints before the
					// buttons change.
					Application.DoEvents();
					btn_Remove.Enabled = true;
					btn_removeall.Enabled = true;
					sysButton_moveup.Enabled = true;
					sysButton_movedown.Enabled = true;
				}
				else
				{
					// A cancelled dialog sets IsEmpty to true and disables the list buttons only
					// if the grid has no rows, so an existing list keeps its buttons.
					Common.IsEmpty = true;
					if (gv_Files.Rows.Count == 0)
					{
						btn_Remove.Enabled = false;
						btn_removeall.Enabled = false;
						sysButton_moveup.Enabled = false;
						sysButton_movedown.Enabled = false;
					}
				}
			}
			catch (Exception objException)
			{
				// Log message
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_addFolders_Click(object sender, EventArgs e)
		{
			string strFunctionName = "btn_addFolders_Click";
			try
			{
				LoadNewFolderPath();
			}
			catch (Exception objException)
			{
				// Log message
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public void ClearDataTable(bool p_flag)
		{
			if (Common.stop || Common.merge)
			{
				Common.stop = false;
				Common.merge = false;
				if (!p_flag)
				{
					m_objDataTable.Rows.Clear();
					m_objDataTable.Columns.Clear();
					m_objDataTable.Constraints.Clear();
					m_objPresenter.AddColumsInGridView();
					// isAddNext is set only while the selected tab changes and is cleared straight
					// after.
					Common.isAddNext = true;

					tabControl_split_merge.SelectedTab = tabPage_AddPDF;

					Common.isAddNext = false;
					txt_savingpath.Text = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
					m_objPresenter.SetColumnsWidth();
				}
				else
				{
					Common.isAddNext = true;
					tabControl_split_merge.SelectedTab = tabPage_AddPDF;
					Common.isAddNext = false;
				}
			}
		}


		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_addFiles_Click(object sender, EventArgs e)
		{
			string strFunctionName = "btn_addFiles_Click";
			try
			{
				m_objPresenter.LoadNewFilePath();
				m_objPresenter.SetColumnsWidth();
			}
			catch (Exception objException)
			{
				// Log message
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void btn_Remove_Click(object sender, EventArgs e)
		{
			string strFunctionName = "btn_Remove_Click";
			try
			{
				int m_rowIndex = gv_Files.CurrentRow.Index;
				m_objPresenter.Remove_Selected_Files(m_rowIndex);
				// Once the table is empty, the remove and move buttons are disabled so they can't
				// act on an empty list.
				if (m_objDataTable.Rows.Count == 0)
				{
					btn_removeall.Enabled = false;
					btn_Remove.Enabled = false;
					sysButton_moveup.Enabled = false;
					sysButton_movedown.Enabled = false;
				}
			}
			catch (Exception objException)
			{
				// Log message
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}
		}

		/// <summary>
		/// Reads and writes the save-path text box directly, so text the user types there is what
		/// callers get.
		/// </summary>
		public string userSelectedFilePathSource
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get { return txt_savingpath.Text; }
			[MethodImpl(MethodImplOptions.NoInlining)]
			set { txt_savingpath.Text = value; }
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void LoadNewFolderSource()
		{
			string strFunctionName = "Browse_LoadNewFolderSource";
			try
			{
				FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
				DialogResult dialogResult = folderBrowserDialog.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					userSelectedFilePathSource = folderBrowserDialog.SelectedPath;
					txt_savingpath.Text = folderBrowserDialog.SelectedPath;

					if (userSelectedFilePathSource != null)
					{
						btn_merge.Enabled = true;

					}
				}
			}
			catch (Exception objException)
			{
				// Log message
				m_objLogFile.Error("Class Name: " + m_strclassName + "Function Name: " + strFunctionName + objException);
			}

		}
		[MethodImpl(MethodImplOptions.NoInlining)]
		public static System.Drawing.Image Base64ToImage(string base64String)
		{
			// Convert Base64 String to byte[]
			byte[] imageBytes = Convert.FromBase64String(base64String);

			using (var msImageStream = new System.IO.MemoryStream(imageBytes, 0, imageBytes.Length))
			{
				using (System.Drawing.Image decodedImage = System.Drawing.Image.FromStream(msImageStream, true))
				{
					// GDI+ needs the source stream open for as long as an image loaded from it is
					// in use, so the decoded image is copied into a new Bitmap that remains usable
					// after both using blocks dispose the stream and the decoded image.
					return new System.Drawing.Bitmap(decodedImage);
				}
			}
		}

	}
}
