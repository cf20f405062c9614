/*
 * Builds the DataTable behind the Scan_Presenter grid, one row per image path with its size in KB,
 * filled from a recursive folder scan or from an open-file dialog, and removes single rows again.
 * Every added path goes into both the local list and the shared Common.f_lstFileName, and
 * duplicate checks read the shared list. When Common.IsRemove or Common.IsBack is set, the next
 * add resets only the local list. AddColumsInGridView must run before rows are added, because rows
 * are written by column index and removal looks rows up by the "Selected File(s)" name.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GalneVan.Tools;
using System.Runtime.CompilerServices;

namespace ImageViewerPro
{
    /// <summary>
    /// scanpresenter class
    /// </summary>
    class ScanPresenter
    {
        /// <summary>
        /// Form whose grid, buttons, DOChange, SetDataTable and ConvertdFiles this class drives.
        /// </summary>
        Scan_Presenter m_objScanPresenter = null;
        /// <summary>
        /// Single table for the object's lifetime; rows accumulate across scans and dialog picks
        /// until removed.
        /// </summary>
        DataTable m_objDataTable = null;
        DataColumn m_objDataColumn = null;
        List<string> f_lstFileName = null;
        MainForm _mainForm;
        string m_folderPath;
        /// <summary>
        /// Replaced with a one-item list for each file chosen in the dialog, then read by
        /// DisplayFiles.
        /// </summary>
        List<string> m_filePath = null;
        /// <summary>
        /// Static field, so each new instance reassigns the logger for all instances.
        /// </summary>
        private static log4net.ILog m_objLogFile;

        /// <summary>
        /// scan presenter constructor
        /// </summary>
        /// <param name="p_objScanPresenter">scan presneter</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ScanPresenter(Scan_Presenter p_objScanPresenter)
        {
            m_objScanPresenter = p_objScanPresenter;
            m_objDataTable = new DataTable();
            m_objLogFile = log4net.LogManager.GetLogger(this.GetType().Name);
            f_lstFileName = new List<string>();
        }

        /// <summary>
        /// addcolums in datatab;e
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void AddColumsInGridView()
        {
            string strMessage = "AddColumsInGridView";
            try
            {
                // This column name is the key Remove_Selected_Files uses to read a row's path.
                DataColumn dc = m_objDataTable.Columns.Add("Selected File(s)", typeof(String));
                dc.ReadOnly = true;
                // Sizes are stored as whole kilobytes from integer division.
                m_objDataTable.Columns.Add("Size (KB)", typeof(Int32)).ReadOnly = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strMessage + ex);
            }
        }

        /// <summary>
        /// check file already added in listview
        /// </summary>
        /// <param name="p_File">file to be checked</param>
        /// <returns></returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool checkFileAlreadyAdded(string p_File)
        {
            bool isFileAlreadyAdded = false;
            // With an empty table the shared list is not consulted, so the result is false even if
            // the list still holds paths.
            if (m_objDataTable.Rows.Count != 0)
            {
                foreach (string path in Common.f_lstFileName)
                {
                    // Comparison is exact and case-sensitive, so "A.png" and "a.png" count as
                    // different files.
                    if (path == p_File)
                    {
                        isFileAlreadyAdded = true;
                        break;
                    }
                }
            }

            return isFileAlreadyAdded;
        }

        /// <summary>
        /// sets the column width in listview
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetColumnsWidth()
        {
            try
            {
                // Assumes the two columns added by AddColumsInGridView; any exception here, such
                // as a missing column, is swallowed.
                DataGridViewColumnCollection oDataGridViewColumnCollection = m_objScanPresenter.gv_Files.Columns;
                oDataGridViewColumnCollection[0].Width = 650;
               
                oDataGridViewColumnCollection[1].Width = 120;
                m_objScanPresenter.gv_Files.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
                m_objScanPresenter.gv_Files.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// deplay folder in gridview
        /// </summary>
        /// <param name="p_folderPath">folder path</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayFoldersGridView(string p_folderPath)
        {
            bool isFileAlreadyAdded = false;
            string strMessage = "DisplayFoldersGridView";
            try
            {
                // Only the local list is reset; the table and Common.f_lstFileName keep their
                // entries.
                if (Common.IsRemove || Common.IsBack)
                {
                    Common.IsRemove = false;
                    Common.IsBack = false;
                    f_lstFileName = new List<string>();
                }
                try
                {

                    string[] filepaths = null;
                    try
                    {
                        // The filter is one comma-joined string searched for the lowercased
                        // extension as a substring, e.g. "photo.JPG" gives ".jpg", which is found.
                        string filter = "*.png,*.jpg,*.jpeg,*.ccitt,*.gif,*.tiff,*.bmp,*.emf,*.exif,*.icon,*.wmf,*.memorybmp,*.jfif,*.txt,*.tga,*.pcx,*.webp,*.heic";
                        filepaths = Directory.GetFiles(p_folderPath, "*.*", SearchOption.AllDirectories);
                        if (filepaths.Length != 0)
                        {
                            // True whenever the folder tree holds any file, supported or not.
                            Common.IsEmpty = true;

                        }
                        else
                            Common.IsEmpty = false;
                        // The directory tree is enumerated a second time, lazily, as the loop
                        // below runs.
                        var files = from file in Directory.GetFiles(p_folderPath, "*.*", SearchOption.AllDirectories)
                                    where filter.Contains(Path.GetExtension(file).ToLower())
                                    select file;

                        foreach (string file in files)
                        {
                            // An empty extension passes the query because every string contains
                            // "", so extensionless files are dropped here instead.
                            if (Path.GetExtension(file) == "")
                            {

                            }
                            else
                            {
                                if (m_objDataTable.Rows.Count != 0)
                                {
                                    isFileAlreadyAdded = checkFileAlreadyAdded(file);
                                    if (isFileAlreadyAdded)
                                    {
                                        // A duplicate is skipped, not reported; only the shared
                                        // flag records it.
                                        Common.IsDublicate = true;
                                        continue;
                                    }
                                }

                                DataRow dr = m_objDataTable.NewRow();
                                dr[0] = file;
                                // For example, 1500 bytes gives 1, and any file under 1024 bytes
                                // shows 0.
                                dr[1] = new FileInfo(file).Length / 1024;
                                m_objDataTable.Rows.Add(dr);
                                f_lstFileName.Add(file);
                                Common.f_lstFileName.Add(file);
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Function Name" + strMessage + ex);
                    }
                    // Runs even if the scan threw, passing whatever rows were added before the
                    // failure.
                    m_objScanPresenter.DOChange(m_objDataTable);
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + strMessage + ex);
                }
                // Reflects only the last file that was checked, since each check overwrites the
                // variable.
                if (isFileAlreadyAdded)
                {
                    Common.IsDublicate = true;
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + strMessage + ex);
            }
        }

        /// <summary>
        /// loades the load path
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void LoadNewFilePath()
        {
            try
            {
                //Displaying OpenFileDialog box
                OpenFileDialog OpenFileDialog = new OpenFileDialog();
                OpenFileDialog.AddExtension = true;
                OpenFileDialog.CheckFileExists = true;
                OpenFileDialog.CheckPathExists = true;
                OpenFileDialog.DefaultExt = "*.png";
                OpenFileDialog.Multiselect = true;
                // The Filter string is also reused below as the accepted-extension list.
                OpenFileDialog.Filter = "Image files (*.jpe, *.jpg, *.jpeg, *.gif, *.jfif, *.png, *.bmp, *.ico, *.icon, *.tiff, *.tif, *.emf, *.exif, *.wmf, *.memorybmp, *.ccitt, *.tga, *.pcx, *.webp, *.txt-Base64, *.heic) | *.jpe; *.jpg; *.jpeg; *.gif; *.jfif; *.png; *.bmp; *.ico; *.icon; *.tiff; *.tif; *.emf; *.exif; *.wmf; *.memorybmp; *.ccitt; *.tga; *.pcx; *.webp; *.txt; *.heic; | (*.jpg, *.jpeg, *.jpe) | *.jpg; *.jpeg; *.jpe; | (*.gif, *.jfif) | *.gif; *.jfif;| (*.png)|*.png; | (*.bmp)|*.bmp; | (*.ico)|*.ico; | (*.icon)|*.icon; | (*.tiff)|*.tiff; | (*.tif)|*.tif; | (*.emf)|*.emf; | (*.exif)|*.exif; | (*.wmf)|*.wmf; | (*.memorybmp)|*.memorybmp; | (*.ccitt)|*.ccitt; | (*.tga)|*.tga; | (*.pcx)|*.pcx; | (*.webp)|*.webp; | (*.txt-Base64)|*.txt | (*.heic)|*.heic;";
                // Cancelling leaves the table and the buttons unchanged.
                if (OpenFileDialog.ShowDialog() == DialogResult.Cancel)
                    return;

                foreach (string fileName in OpenFileDialog.FileNames)
                {
                    // A fresh one-item list per file makes DisplayFiles add exactly that file on
                    // each call.
                    m_filePath = new List<string>();
                    // Same substring test as the folder scan, e.g. ".png" is found in the Filter
                    // text.
                    if (OpenFileDialog.Filter.Contains(System.IO.Path.GetExtension(fileName).ToLower()))
                    {
                        m_filePath.Add(fileName);
                        DisplayFiles();
                        // The list-editing buttons are enabled only after at least one supported
                        // file has been handed to DisplayFiles.
                        m_objScanPresenter.btn_Remove.Enabled = true;
                        m_objScanPresenter.btn_removeall.Enabled = true;
                        m_objScanPresenter.sysButton_moveup.Enabled = true;
                        m_objScanPresenter.sysButton_movedown.Enabled = true;
                        m_objScanPresenter.btn_merge.Enabled = true;


                    }
                    else
                    {
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, System.IO.Path.GetExtension(fileName)+ " file type is not supported.", Choice.OK, IconType.Information);
                        
                        // With several files selected an unsupported one is skipped; a lone
                        // unsupported pick ends the method.
                        if (OpenFileDialog.FileNames.Length > 1)
                        {
                            continue;
                        }
                        else
                        {                            
                            return;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: ScanPresenter  == Function Name : sysButtonbrowse_Click()" + ex);
            }
        }

        /// <summary>
        /// display file in listview
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DisplayFiles()
        {
            bool isAlreadyAdded = false;
            string message = "DisplayFiles";
            try
            {
                if (Common.IsRemove || Common.IsBack)
                {
                    Common.IsRemove = false;
                    Common.IsBack = false;
                    f_lstFileName = new List<string>();
                }

                // Relies on m_filePath having been set by LoadNewFilePath; a null list throws into
                // the catch below.
                foreach (string file in m_filePath)
                {
                    FileInfo info = new FileInfo(file);
                    if (m_objDataTable.Rows.Count != 0)
                    {
                        isAlreadyAdded = checkFileAlreadyAdded(info.FullName);
                        
                    }
                    if (!isAlreadyAdded)
                    {
                        DataRow dr = m_objDataTable.NewRow();
                        dr[0] = info.FullName;
                        f_lstFileName.Add(info.FullName);
                        Common.f_lstFileName.Add(info.FullName);
                        dr[1] = info.Length / 1024;
                        m_objDataTable.Rows.Add(dr);
                        // The table is rebound to the grid and passed to the presenter after each
                        // added row.
                        m_objScanPresenter.gv_Files.DataSource = m_objDataTable;
                        m_objScanPresenter.SetDataTable(m_objDataTable);
                    }
                    // A duplicate shows an alert and stops processing the remaining entries.
                    if(isAlreadyAdded)
                    {
                        string msg = "The image file is already added in the list.";
                        SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, msg, Choice.OK, IconType.Information);
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name"+message+ex);
            }
        }

        /// <summary>
        /// remove selected file from listview
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Remove_Selected_Files(int p_rowIndex)
        {
            // The logged name differs from the method name; log searches must use
            // "btn_Remove_Click".
            string message = "btn_Remove_Click";
            try
            {
                int rDt = m_objDataTable.Rows.Count;
                ArrayList objListOfPages = new ArrayList();
                int intcount = 0;
                try
                {
                    // Paths that were converted have their output file deleted from disk and their
                    // map entry dropped; any exception, such as a bad row index, is swallowed.
                    if (Scan_Presenter.ConvertdFiles.ContainsKey(m_objDataTable.Rows[p_rowIndex]["Selected File(s)"].ToString()))
                    {
                        string convertedPath = null;
                        Scan_Presenter.ConvertdFiles.TryGetValue(m_objDataTable.Rows[p_rowIndex]["Selected File(s)"].ToString(), out convertedPath);
                        if (File.Exists(convertedPath))
                            File.Delete(convertedPath);
                        Scan_Presenter.ConvertdFiles.Remove(m_objDataTable.Rows[p_rowIndex]["Selected File(s)"].ToString());
                    }
                }
                catch (Exception)
                {
                }



                try
                {
                    // Collects only the path at p_rowIndex, so the list holds at most one entry.
                    for (int j = 0; j < rDt; j++)
                    {
                        if (j.Equals(p_rowIndex))
                        {
                            objListOfPages.Add(m_objDataTable.Rows[j].ItemArray[0]);
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + message + ex);
                }
                try
                {
                    // When the list is empty, objListOfPages[0] throws and the error is logged
                    // with nothing removed.
                    for (int i = 0; i < m_objDataTable.Rows.Count; i++)
                    {
                        if (m_objDataTable.Rows[i].ItemArray[0].Equals(objListOfPages[intcount]))
                        {
                            // Every row holding the same path is deleted. A row still in the Added
                            // state leaves the collection at once, so the following rows shift
                            // down by one index.
                            m_objDataTable.Rows[i].Delete();
                            // Both lists lose the path, which keeps the shared duplicate check in
                            // step with the table.
                            f_lstFileName.Remove(objListOfPages[intcount].ToString());
                            Common.f_lstFileName.Remove(objListOfPages[intcount].ToString());
                        }
                    }
                }
                catch (Exception ex)
                {
                    m_objLogFile.Error("Function Name" + message + ex);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + message + ex);
            }
        }
    }
}
