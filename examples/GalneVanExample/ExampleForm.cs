using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GalneVan.Library;
using GalneVan.Tools.SysButton;
using GalneVan.Tools.SysForm;
using GalneVan.Tools.SysLabel;
using GalneVan.Tools.SysPanel;
using GalneVan.Widgets.SysBatchBrowse;
using SysGrid = GalneVan.Tools.SysDataGridView.SysDataGridView;

namespace GalneVanExample
{
    /// <summary>
    /// The example window: a SysForm with a movable title bar, a SysBatchBrowse, a virtual SysDataGridView,
    /// a File menu with the recent files, and one button per dialog of the library.
    /// </summary>
    public class ExampleForm : SysForm
    {
        private readonly ToolStripMenuItem m_mnuRecent = new ToolStripMenuItem("Recent Files");
        private readonly SysLabel m_lblResult = new SysLabel { Dock = DockStyle.Bottom, Height = 22, Text = "Result:" };

        public ExampleForm()
        {
            Text = "GalneVan Example";
            ClientSize = new Size(820, 620);

            // File menu: Open adds the file to the recent files, kept in Sys.rf for the next run.
            MenuStrip l_objMenu = new MenuStrip();
            ToolStripMenuItem l_mnuFile = new ToolStripMenuItem("File");
            l_mnuFile.DropDownItems.Add("Open...", null, OnOpen);
            l_mnuFile.DropDownItems.Add(m_mnuRecent);
            l_mnuFile.DropDownItems.Add("Exit", null, (sender, e) => Close());
            l_objMenu.Items.Add(l_mnuFile);
            RecentFiles.Init(m_mnuRecent, OnRecentFile);

            // A title bar that moves the window when the panel or its label is dragged.
            SysPanel l_pnlTitle = new SysPanel { Dock = DockStyle.Top, Height = 30, Movable = true, BackColor = Color.SteelBlue };
            l_pnlTitle.Controls.Add(new SysLabel { Text = "Drag here to move the window", AutoSize = true, Location = new Point(8, 8), Movable = true, BackColor = Color.SteelBlue, ForeColor = Color.White });

            SysBatchBrowse l_objBrowse = new SysBatchBrowse { Dock = DockStyle.Top, Height = 200 };

            // The files of the program's folder through the grid's virtual data source; a header click sorts them.
            SysGrid l_objGrid = new SysGrid { VirtualMode = true };
            l_objGrid.Columns.Add("Name", "Name");
            l_objGrid.Columns.Add("Size", "Size (KB)");
            DataTable l_tblFiles = new DataTable();
            l_tblFiles.Columns.Add("Name", typeof(string));
            l_tblFiles.Columns.Add("Size", typeof(long));
            foreach (string l_strPath in Directory.GetFiles(Application.StartupPath))
                l_tblFiles.Rows.Add(Path.GetFileName(l_strPath), new FileInfo(l_strPath).Length / 1024);
            l_objGrid.SetVirtualDataSource(l_tblFiles);

            FlowLayoutPanel l_pnlButtons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
            string[,] l_arrDialogs = { { "prerequesite", "Prerequisites" }, { "prinovex", "PrinoVex alert" }, { "quarenor", "QUARENOR alert" },
                                       { "synomex", "SynoMex alert" }, { "alert", "ShowAlert" }, { "about", "About Us" } };
            for (int i = 0; i < l_arrDialogs.GetLength(0); i++)
            {
                SysButton l_btnDialog = new SysButton { Name = l_arrDialogs[i, 0], Text = l_arrDialogs[i, 1], AutoSize = true };
                l_btnDialog.Click += (sender, e) => m_lblResult.Text = "Result: " + Program.OpenDialog(((Control)sender).Name);
                l_pnlButtons.Controls.Add(l_btnDialog);
            }

            Controls.Add(l_objGrid);
            Controls.Add(l_objBrowse);
            Controls.Add(l_pnlTitle);
            Controls.Add(l_pnlButtons);
            Controls.Add(m_lblResult);
            Controls.Add(l_objMenu);
            MainMenuStrip = l_objMenu;

            // The SysForm look: button highlight, tool tips and the menu renderer.
            RegisterControlEvents(Controls);
            SetToolTipsforControls(Controls);
        }

        private void OnOpen(object sender, EventArgs e)
        {
            using (OpenFileDialog l_dlgOpen = new OpenFileDialog())
            {
                if (l_dlgOpen.ShowDialog(this) != DialogResult.OK)
                    return;
                ToolStripMenuItem l_mnuRecent = m_mnuRecent;
                RecentFiles.Add(ref l_mnuRecent, l_dlgOpen.FileName, OnRecentFile);
                m_lblResult.Text = "Result: opened " + l_dlgOpen.FileName;
            }
        }

        private void OnRecentFile(object sender, EventArgs e)
        {
            m_lblResult.Text = "Result: recent file " + ((ToolStripItem)sender).Tag;
        }
    }
}
