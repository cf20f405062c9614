/*
 * A user control that collects files and folders into a read-only grid with icon, name, size in KB
 * and full path columns. Paths come from the Add File dialog, the Add Folder dialog or a drop onto
 * the grid, and each goes through AddFile. m_arlPathLists holds the same paths as the grid rows
 * and is checked before adding, so a path appears once; Remove and Remove All update both
 * together. Folders are accepted only when some file exists somewhere beneath them.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace GalneVan.Widgets.SysBatchBrowse
{
    public partial class SysBatchBrowse : UserControl
    {
        #region ParameterDeclaration

        string m_strFilter;
        private bool m_isFileImageVisible = true;
        private bool m_isFileNameVisible;
        private bool m_isFilePathVisible;
        private bool m_isFileSizeVisible = true;

        /// <summary>
        /// Full paths of the listed rows, kept in step with the grid; the duplicate check in
        /// AddFile reads it.
        /// </summary>
        public System.Collections.ArrayList m_arlPathLists;
        #endregion

        #region CustomProperties

        internal string GetFileFilter()
        {
            return m_strFilter;
        }

        internal void SetFileFilter(string value)
        {
            m_strFilter = value;
            // A null filter leaves the dialog's current filter in place.
            if (m_strFilter != null) openFileDialog.Filter = m_strFilter;
        }

        internal bool GetImageColumnVisible()
        {
            return m_isFileImageVisible;
        }

        internal void SetImageColumnVisible(bool value)
        {
            m_isFileImageVisible = value;
            ColumnHeader_Image.Visible = value;
        }

        internal bool GetFileNameColumnVisible()
        {
            return m_isFileNameVisible;
        }

        internal void SetFileNameColumnVisible(bool value)
        {
            m_isFileNameVisible = value;
            ColumnHeader_FileName.Visible = value;
        }

        internal bool GetSizeColumnVisible()
        {
            return m_isFileSizeVisible;
        }

        internal void SetSizeColumnVisible(bool value)
        {
            m_isFileSizeVisible = value;
            ColumnHeader_Size.Visible = m_isFileSizeVisible;
        }

        public bool IsFilePathColumnVisible
        {
            get { return m_isFilePathVisible; }
            // Stores the flag only; no column visibility changes here.
            set
            {
                m_isFilePathVisible = value;
            }
        }
        #endregion

        #region Constructors
        public SysBatchBrowse()
        {
            InitializeComponent();
            // Created after InitializeComponent; every add and remove path uses it.
            m_arlPathLists = new ArrayList();
            m_isFileImageVisible = true;
        }
        #endregion

        #region Supportive Methods
        /// <summary>
        /// Adds one row for a file or folder unless the exact path string is already listed. For a
        /// folder FileInfo.Length throws, GetFileSize returns -1 and the Size cell stays empty. The
        /// row keeps the Bitmap from ToBitmap, so the icon is disposed afterwards. Cell order must
        /// match the designer's column order: image, name, size, path.
        /// </summary>
        private void AddFile(string p_strFullPath)
        {
            string strFileName="";
            string strSize = "";
            string strPath = "";
            int iSize = 0;
            System.Drawing.Icon sicoIcon = null;

            if (m_arlPathLists.Contains(p_strFullPath)) return;
            string extension = System.IO.Path.GetExtension(p_strFullPath);
            SysIconExtractor sysIconExtract = new SysIconExtractor();
            sicoIcon = sysIconExtract.Extract(p_strFullPath);
            strFileName = System.IO.Path.GetFileName(p_strFullPath);
            iSize = GetFileSize(p_strFullPath);
            if (iSize != -1) strSize = iSize.ToString()+" KB";
            dataGridViewFiles.Rows.Add(new object[] { sicoIcon.ToBitmap(), strFileName, strSize, p_strFullPath});
            sicoIcon.Dispose();
            m_arlPathLists.Add(p_strFullPath);
        }

        private void SysButtonAddFile_Click(object sender, EventArgs e)
        {
            
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                foreach (string fileName in openFileDialog.FileNames)
                    AddFile(fileName);
            }
        }

        private void DataGridViewFiles_DragEnter(object sender, DragEventArgs e)
        {
            // Showing Copy only for file-drop data is what lets DragDrop fire; other data is
            // refused.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void DataGridViewFiles_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                for (int i = 0; i < files.Length; i++)
                {
                    // Each dropped path is handled on its own; one that fails, such as a path
                    // GetAttributes cannot read, is skipped and the rest continue.
                    try
                    {
                        FileAttributes attr = System.IO.File.GetAttributes(files[i]);
                        if ((attr & FileAttributes.Directory) == FileAttributes.Directory)
                        {
                            DirectoryInfo dir = new DirectoryInfo(files[i]);
                            // A dropped folder with no file at any depth is ignored.
                            if (!IsDirectoryEmpty(dir))
                            {
                                AddFile(files[i]);
                            }

                        }
                        else
                        {
                            AddFile(files[i]);
                        }
                        
                    }
                    catch (Exception) {
                    }
                }
            }
        }

        /// <summary>
        /// Returns the size in whole kilobytes, truncated: 1500 bytes gives 1, 500 bytes gives 0;
        /// any failure, including a directory path, gives -1.
        /// </summary>
        private int GetFileSize(string p_strPath)
        {
            int iFileSize = 0;
            try
            {
                FileInfo sysFileInfo = new FileInfo(p_strPath);
                iFileSize = (int)(sysFileInfo.Length / 1024);
            }
            catch (Exception)
            {
                iFileSize = -1;
            }
            return iFileSize;
        }

        /// <summary>
        /// Searches depth-first and returns false at the first file found anywhere below; a folder
        /// holding only empty subfolders counts as empty. A subfolder that throws is skipped, and a
        /// folder whose own listing throws counts as empty.
        /// </summary>
        private bool IsDirectoryEmpty(DirectoryInfo dirs)
        {
            try
            {
                FileInfo[] fls = dirs.GetFiles();
                if (fls != null && fls.Length != 0)
                {
                    return false;
                }

                DirectoryInfo[] dis = dirs.GetDirectories();


                if (dis != null)
                    foreach (DirectoryInfo di in dis)
                    {
                        try { 
                        if (IsDirectoryEmpty(di) == false)
                        {
                            return false;
                        }
                        }catch(Exception ex){
                        }
                    }
                return true;
            }
            catch (Exception ex)
            {
                return true;
            }
        }

        private void SysButtonAddFolder_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog.ShowDialog(this) == DialogResult.Cancel)
                return; 
            string strPath = folderBrowserDialog.SelectedPath;
            DirectoryInfo dirInfo = new DirectoryInfo(strPath);
            // As with dropped folders, only a folder with at least one file beneath it is added,
            // as a single row for the folder itself.
            if (!IsDirectoryEmpty(dirInfo))
            {
                AddFile(strPath);
            }
            else
            {
                return;
            }
        }
        #endregion

        #region EventHandlers
        private void SysButtonRemove_Click(object sender, EventArgs e)
        {
            if (dataGridViewFiles.SelectedRows != null)
            {
                foreach (DataGridViewRow row in dataGridViewFiles.SelectedRows)
                {
                    dataGridViewFiles.Rows.Remove(row);
                    // Cell 3 is the FilePath column, whose value is the key stored in
                    // m_arlPathLists.
                    if (row.Cells[3]!=null) m_arlPathLists.Remove(row.Cells[3].Value);
                }
            }
        }
        private void SysButtonRemoveAll_Click(object sender, EventArgs e)
        {
            // Clears the grid and the path list together so later adds are not rejected as
            // duplicates.
            if (dataGridViewFiles.Rows.Count > 0)
            {
                dataGridViewFiles.Rows.Clear();
                m_arlPathLists.Clear();
            }
        }
        #endregion
    }
}
