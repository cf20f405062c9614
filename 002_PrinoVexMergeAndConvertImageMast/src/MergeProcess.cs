/*
 * Converts or merges a grid's list of image files into PDF, DOC, DOCX, HTML, Base64 text, HEIC or
 * other image formats. It uses Aspose.Pdf for pages, ImageMagick for HEIC and System.Drawing for
 * watermarks and Base64. DisplayGrid fills a DataTable bound to the presenter's grid, and
 * ConvertImages walks that table's paths. It either lays every image onto shared pages of one
 * document or hands each file to ConvertImagesWithAspose, which dispatches on
 * Common.ConversionType. Options and the page cursor Common.PageIndex and Common.CurrentImageCount
 * are static Common fields. Saved PDFs pass through setDemoAndPrint, and output names are made
 * unique by changeOutputPDFName.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using ImageViewerPro.Classes;

using log4net;
using SYSLocalLibrary;
using System.Drawing.Printing;
namespace ImageViewerPro
{
    /// <summary>
    /// One instance carries the merge table, both presenters, the license checker and the two name
    /// counters used across a run. The layout cursor and every option come from static Common
    /// fields, and the substitution lists are static too, so all instances share them.
    /// </summary>
    class MergeProcess
    {
        DecryptPassword obj_DecryptPassword = null;

        /// <summary>
        /// Backing table for the grid. Column 0 holds the file path, column 1 the size in KB and
        /// column 2 a status text. ConvertImages reads paths from this table rather than from the
        /// grid, and its row count drives ProccessProgessBar and the completion check at the end of
        /// ConvertImages.
        /// </summary>
        DataTable m_objDataTableMerge;
        /// <summary>
        /// Form-side presenter. This class writes to its gv_showgrid and pb_progressBar controls
        /// and reports through its ClearProgressBar, Progress and SetData calls. It stays null on
        /// an instance made with the parameterless constructor.
        /// </summary>
        MergeProcessPresenter m_objMergeProcessPresenter;
        /// <summary>
        /// Presenter that performs the image-to-image and HEIC conversions through
        /// ProcessConvertion and ProcessHEICConversion. Its static ConvertdFiles map is read
        /// directly by ConvertImages, not through this field.
        /// </summary>
        Scan_Presenter m_objScanPresenter;
        /// <summary>
        /// Suffix counter for createDestinationDirctory. It is never reset, so numbering continues
        /// across runs: after Out(1) was used, the next clash on Out tries Out(2) first, even if
        /// Out(1) has since been deleted.
        /// </summary>
        int m_count = 0;

        /// <summary>
        /// Suffix counter for changeOutputPDFName. It is reset to 0 only when a numbered name turns
        /// out to be free.
        /// </summary>
        int m_PDFfilecount = 0;

        /// <summary>
        /// Static, so the two-argument constructor reassigns it for all instances. An instance from
        /// the parameterless constructor logs through whatever an earlier construction set, or
        /// throws on a null logger if none did.
        /// </summary>
        static ILog m_objLogFile = null;

        /// <summary>
        /// Class name written into the log messages.
        /// </summary>
        string ClassName = "MergeProcess";
        /// <summary>
        /// Keeps the table most recently passed to DisplayGrid.
        /// </summary>
        DataTable m_passwordDT = null;
        object obj_LDBookMarkes = new object();

        /// <summary>
        /// License checker. It is null until ConvertImages, IsImageFilesConvert or
        /// IsHEICImagesConversion assigns it. Each license check elsewhere catches the resulting
        /// exception and repeats the check on a fresh instance.
        /// </summary>
        FileProtectionAsposePDF m_FileProtectionAsposePDF = null;
        /// <summary>
        /// License file path beside the running assembly, passed to every IsValidAsposeLicense call
        /// in this class.
        /// </summary>
        string m_licPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\unis000.dat";

        /// <summary>
        /// Source paths that ConvertImages swaps out because Scan_Presenter.ConvertdFiles holds a
        /// substitute for them. The list is public and static, so the last run's entries stay
        /// visible to other code until the next ConvertImages clears them.
        /// </summary>
        public static List<string> RemoveElement = new List<string>();

        /// <summary>
        /// Substitute paths, in the same order as RemoveElement; ConvertImages appends them to the
        /// end of the source list.
        /// </summary>
        public static List<string> AddElement = new List<string>();

        Aspose.Pdf.Permissions m_objPermissions;

        /// <summary>
        /// Only this constructor creates the merge table and stores both presenters, so the grid,
        /// progress and conversion methods need an instance built this way. It also reassigns the
        /// shared static logger.
        /// </summary>
        public MergeProcess(MergeProcessPresenter p_objMergeProcessPresenter, Scan_Presenter p_objscanPresenter)
        {
            m_objLogFile = LogManager.GetLogger("MergeProcess");
            m_objScanPresenter = p_objscanPresenter;
            m_objMergeProcessPresenter = p_objMergeProcessPresenter;
            m_objDataTableMerge = new DataTable();
        }

        /// <summary>
        /// Leaves every field at its initializer: no table, no presenters and an untouched static
        /// logger. Only members that touch none of these, such as IsProtected or the scaling
        /// methods, work on such an instance.
        /// </summary>
        public MergeProcess()
        {
        }

        /// <summary>
        /// Resets the merge table to an empty three-column schema. DisplayGrid calls this first, so
        /// each load replaces the previous list instead of appending to it. A failure, such as a
        /// null table on an instance from the parameterless constructor, is logged and swallowed.
        /// </summary>
        public void AddColumsInGridView()
        {
            string ls_FunctionName = "AddColumsInGridView";
            try
            {
                // Rows are cleared first, then columns, so nothing from the previous list or
                // schema survives.
                m_objDataTableMerge.Rows.Clear();

                m_objDataTableMerge.Columns.Clear();
                // Column order matters: ConvertImages reads the path at index 0, and the grid code
                // addresses columns 0 to 2 and the status cell 2 by position.
                m_objDataTableMerge.Columns.Add("Selected File(s)", typeof(System.String));
                m_objDataTableMerge.Columns.Add("Size (KB)", typeof(System.Int32));
                m_objDataTableMerge.Columns.Add("Status", typeof(System.String));
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + ls_FunctionName + ex);
            }
        }

        /// <summary>
        /// Fixes the grid column widths at 530, 80 and 130 pixels and turns off sorting.
        /// ConvertImages writes each status by row index, so sorting would move rows and those
        /// writes would land on other files. It indexes columns by position and throws if fewer
        /// than three exist, so it must run after the DataSource is bound.
        /// </summary>
        public void SetMergeProcessColumnsWidth()
        {
            m_objMergeProcessPresenter.gv_showgrid.Columns[0].Width = 530;
            m_objMergeProcessPresenter.gv_showgrid.Columns[1].Width = 80;
            m_objMergeProcessPresenter.gv_showgrid.Columns[2].Width = 130;

            m_objMergeProcessPresenter.gv_showgrid.Columns[0].SortMode = DataGridViewColumnSortMode.NotSortable;
            m_objMergeProcessPresenter.gv_showgrid.Columns[1].SortMode = DataGridViewColumnSortMode.NotSortable;
            m_objMergeProcessPresenter.gv_showgrid.Columns[2].SortMode = DataGridViewColumnSortMode.NotSortable;
        }


        /// <summary>
        /// Copies path and size from the caller's table into the merge table with an empty status,
        /// binds the result to the grid and sizes the columns. In demo mode at most the first five
        /// rows are copied: 8 input rows give 5 grid rows and 3 give 3. Otherwise every row is
        /// copied. The source needs at least two columns. A failure is logged and leaves the table
        /// with the rows copied so far.
        /// </summary>
        public void DisplayGrid(DataTable p_objDataTable)
        {
            string ls_FunctionName = "DisplayGrid";
            try
            {
                AddColumsInGridView();
                m_passwordDT = p_objDataTable;

                // Both demo branches copy min(5, row count) rows. The split only keeps the loop
                // from indexing past the end of a table shorter than five rows.
                if (Common.IsDemo)
                {
                    if (p_objDataTable.Rows.Count <= 5)
                    {
                        for (int ll_Counter = 0; ll_Counter < p_objDataTable.Rows.Count; ll_Counter++)
                        {
                            DataRow objDataRow = m_objDataTableMerge.NewRow();
                            // Only the first two source columns are used, whatever else the
                            // caller's table carries; the status starts empty and ConvertImages
                            // fills it.
                            objDataRow[0] = p_objDataTable.Rows[ll_Counter].ItemArray[0];
                            objDataRow[1] = p_objDataTable.Rows[ll_Counter].ItemArray[1];
                            objDataRow[2] = "";
                            m_objDataTableMerge.Rows.Add(objDataRow);
                        }
                    }
                    else
                    {
                        for (int ll_Counter = 0; ll_Counter < 5; ll_Counter++)
                        {
                            DataRow objDataRow = m_objDataTableMerge.NewRow();
                            objDataRow[0] = p_objDataTable.Rows[ll_Counter].ItemArray[0];
                            objDataRow[1] = p_objDataTable.Rows[ll_Counter].ItemArray[1];
                            objDataRow[2] = "";
                            m_objDataTableMerge.Rows.Add(objDataRow);
                        }
                    }
                }
                else
                {
                    // Full mode copies every row, so the grid and the later conversion cover the
                    // whole list.
                    for (int ll_Counter = 0; ll_Counter < p_objDataTable.Rows.Count; ll_Counter++)
                    {
                        DataRow objDataRow = m_objDataTableMerge.NewRow();
                        objDataRow[0] = p_objDataTable.Rows[ll_Counter].ItemArray[0];
                        objDataRow[1] = p_objDataTable.Rows[ll_Counter].ItemArray[1];
                        objDataRow[2] = "";
                        m_objDataTableMerge.Rows.Add(objDataRow);
                    }
                }

                // Binding happens after all rows are added, and SetMergeProcessColumnsWidth relies
                // on the grid columns this binding creates.
                m_objMergeProcessPresenter.gv_showgrid.DataSource = m_objDataTableMerge;
                m_objMergeProcessPresenter.gv_showgrid.Refresh();

                SetMergeProcessColumnsWidth();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + ls_FunctionName + ex);
            }
        }

        /// <summary>
        /// Creates the output folder and returns its path, choosing a numbered sibling when the
        /// name is taken. Example with m_count at 0 and folders Out and Out(1) existing: m_count
        /// becomes 1 and Out(1) exists, so the path resets to Out and m_count becomes 2. Out(2) is
        /// free, so it is created and returned. On an exception the last path tried is returned,
        /// whether or not it exists.
        /// </summary>
        string createDestinationDirctory(string p_destinationPath)
        {
            // Unchanged base name. Each retry appends one suffix to the original name rather than
            // to the previous attempt, so names never grow like Out(1)(2).
            string p_DestinationPath = p_destinationPath;

            try
            {
                if (!Directory.Exists(p_destinationPath))
                    Directory.CreateDirectory(p_destinationPath);
                else
                {
                    // The counter is advanced before the first numbered attempt, so a clash on a
                    // fresh instance starts at (1).
                    m_count++;
                    while (true)
                    {
                        p_destinationPath = p_destinationPath + "(" + m_count.ToString() + ")";
                        if (!Directory.Exists(p_destinationPath))
                        {
                            Directory.CreateDirectory(p_destinationPath);
                            break;
                        }
                        else
                        {
                            p_destinationPath = p_DestinationPath;
                            m_count++;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name=== createDestinationDirctory" + ex);
            }
            return p_destinationPath;
        }


        /// <summary>
        /// Sets the bar to the percentage of table rows done, truncated by integer division: 3
        /// files of 8 rows give 300 / 8 = 37. An empty table makes the division throw, and the
        /// exception is logged with the bar left as it was. A count above the row count gives a
        /// value over 100, which the ProgressBar rejects with an exception that is logged the same
        /// way.
        /// </summary>
        public void ProccessProgessBar(int p_fileCount, int p_rowCount)
        {
            string ls_FunctionName = "ProccessProgessBar";
            try
            {
                m_objMergeProcessPresenter.pb_progressBar.Maximum = 100;
                m_objMergeProcessPresenter.pb_progressBar.Minimum = 0;
                int totalProgress = (p_fileCount * 100) / m_objDataTableMerge.Rows.Count;
                m_objMergeProcessPresenter.pb_progressBar.Value = totalProgress;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + ls_FunctionName + ex);
            }
        }

        /// <summary>
        /// Reports whether a PDF is encrypted by opening it with iTextSharp. Any failure to open,
        /// such as a missing or damaged file, also returns true, so callers treat unreadable files
        /// the same as encrypted ones. The reader is closed on both normal return paths.
        /// </summary>
        public bool IsProtected(string p_pdfPath)
        {
            try
            {
                iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(p_pdfPath);
                if (reader.IsEncrypted())
                {
                    reader.Close();
                    return true;
                }
                reader.Close();
                return false;

            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// Returns the free space on the destination's drive in gigabytes, rounded to two decimals,
        /// for comparison with GetTotalFileSize in ConvertImages. Worked case with exactly 10 GiB
        /// free (10737418240 bytes): tfs_MB is 10240, the remainder term is 0, and 10240 / 1024
        /// gives 10.00.
        /// </summary>
        private double GetFreeSpace(string p_strDestPath)
        {
            double lo_free_GB = 0;
            double lo_total_free_space = 0;
            double tfs_MB = 0;
            double tfs_KB = 0;

            try
            {
                // Path.GetPathRoot reduces the destination to its drive, for example C:\ for
                // C:\Out\Run, and DriveInfo reads that volume's free space.
                DriveInfo str_destination_Info = new DriveInfo(Path.GetPathRoot(p_strDestPath));
                lo_total_free_space = str_destination_Info.TotalFreeSpace;
                tfs_MB = lo_total_free_space / (1024.0 * 1024);
                tfs_KB = (lo_total_free_space % (1024.0 * 1024)) / 1024;
                lo_free_GB = Math.Round(((tfs_MB + tfs_KB / 1024)) / 1024.0, 2);
            }
            catch (Exception ex) { lo_free_GB = double.MaxValue; } // no drive root (a network share): its free space is not known
            return lo_free_GB;
        }

        /// <summary>
        /// Returns a new empty Aspose document when the license file checks out, otherwise null, so
        /// callers must test the result. If m_FileProtectionAsposePDF has not yet been assigned by
        /// a conversion method, calling it throws and the catch repeats the check with a fresh
        /// checker. A failure in that second check propagates to the caller.
        /// </summary>
        public Aspose.Pdf.Document AsposeForPrint()
        {
            Aspose.Pdf.Document PDFDocument = null;
            bool isValid = false;

            if (PDFDocument == null)
            {
                try
                {
                    isValid = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                }
                catch (Exception ex)
                {
                    FileProtectionAsposePDF classobj = new FileProtectionAsposePDF();
                    isValid = classobj.IsValidAsposeLicense(m_licPath);
                }

                if (isValid)
                    PDFDocument = new Aspose.Pdf.Document();
            }
            return PDFDocument;
        }

        /// <summary>
        /// Sums the byte lengths of the listed files and converts the total to gigabytes with the
        /// same two-decimal rounding as GetFreeSpace, so the two compare like for like. Small
        /// totals round to zero: 5 MiB is 5 / 1024 / 1024 ≈ 0.0049 GB, which becomes 0.00. If any
        /// file is missing, FileInfo.Length throws and 0 is returned.
        /// </summary>
        private double GetTotalFileSize(List<string> p_FileList)
        {
            double lo_free_GB = 0;
            double lo_total_file_space = 0;
            double tfs_MB = 0;
            double tfs_KB = 0;

            try
            {
                foreach (string str_sourcepath in p_FileList)
                {
                    FileInfo fi_file_info = new FileInfo(str_sourcepath);
                    lo_total_file_space = lo_total_file_space + fi_file_info.Length;
                }

                tfs_MB = lo_total_file_space / (1024.0 * 1024);
                tfs_KB = (lo_total_file_space % (1024.0 * 1024)) / 1024;
                lo_free_GB = Math.Round(((tfs_MB + tfs_KB / 1024)) / 1024.0, 2);
            }
            catch (Exception ex) { }
            return lo_free_GB;
        }


        /// <summary>
        /// Runs one merge or conversion over every row of the merge table and writes the results
        /// into a fresh folder derived from p_destinationPath; p_sourcePath is only handed back to
        /// the presenter. In single-PDF mode each image becomes a stamp in one shared document,
        /// laid out Common.NoOfImageCount to a page. Otherwise each file is converted on its own by
        /// ConvertImagesWithAspose. An HTML page embedding every image is built alongside and
        /// written only in single-file HTML mode. Per-file failures are logged and shown in the
        /// grid.
        /// </summary>
        public void ConvertImages(string p_destinationPath, string p_sourcePath)
        {
            // Files started so far, failed ones included; reported to the presenter when the user
            // stops the run.
            int ll_processedSourceCounter = 0;
            string ls_FunctionName = "ConvertImages";
            List<string> p_sourceFileList = new List<string>();
            // Stays 0 in this method; it is passed to SetData on a stop and, through
            // ll_resultIndex, on completion.
            int ll_currentIndex = 0;

            // The shared single-PDF document. It is created on the first file once the license
            // check passes, filled by the layout switch, and saved after the loop if it exists.
            Aspose.Pdf.Document f_sourceDocument = null;

            // Comma-separated entries from Common.ExtractValue when a page filter is active. Entry
            // i is split on spaces to give the sub-range for file i.
            string[] PR_sub_range = new string[0];
            // Starts at zero and goes up by one per file. The single-PDF layout takes one back
            // when that file fails, and SetData receives the result on completion.
            int ll_convertedCounter = 0;
            int ll_resultIndex = 0;
            m_FileProtectionAsposePDF = new FileProtectionAsposePDF();
            Aspose.Pdf.ImageStamp PDFImageStamp = null;
            Aspose.Pdf.PageSize f_cellSize = new Aspose.Pdf.PageSize(0, 0); // the size of one image's cell on a page
            // Resets the shared page cursor. PageIndex is the 1-based page of f_sourceDocument
            // receiving stamps, and CurrentImageCount is the next slot on it. Without the reset, a
            // previous run's values would point past the pages of the new document.
            Common.PageIndex = 1;
            Common.CurrentImageCount = 1;
            string f_outputPDF = null;

            int[] ll_rangeArray = new int[0];
            // Cleared before any work, so even an early return for low disk space leaves an empty
            // bar.
            m_objMergeProcessPresenter.ClearProgressBar();

            // The static substitution lists are emptied so entries from the previous run are not
            // applied again.
            RemoveElement.Clear();
            AddElement.Clear();

            try
            {
                // Demo runs take at most the first five rows and skip the free-space check; full
                // runs take every row and check space first.
                if (Common.IsDemo)
                {
                    if (m_objDataTableMerge.Rows.Count <= 5)
                    {

                        for (int ll_sourceCounter = 0; ll_sourceCounter < m_objDataTableMerge.Rows.Count; ll_sourceCounter++)
                        {
                            p_sourceFileList.Add(m_objDataTableMerge.Rows[ll_sourceCounter].ItemArray[0].ToString());
                        }
                    }
                    else
                    {
                        for (int ll_sourceCounter = 0; ll_sourceCounter < 5; ll_sourceCounter++)
                        {
                            p_sourceFileList.Add(m_objDataTableMerge.Rows[ll_sourceCounter].ItemArray[0].ToString());
                        }
                    }
                }
                else
                {
                    double FileSize = 0, FreeSpace = 0;
                    // Measured before the output folder is created. If the drive cannot be read,
                    // GetFreeSpace yields double.MaxValue and the check below passes.
                    FreeSpace = GetFreeSpace(p_destinationPath);
                    for (int ll_sourceCounter = 0; ll_sourceCounter < m_objDataTableMerge.Rows.Count; ll_sourceCounter++)
                    {
                        p_sourceFileList.Add(m_objDataTableMerge.Rows[ll_sourceCounter].ItemArray[0].ToString());
                    }
                    // If any listed file is missing, GetTotalFileSize returns 0, so the check
                    // below passes and the missing file fails later in its own iteration.
                    FileSize = GetTotalFileSize(p_sourceFileList);
                    // Both values are gigabytes rounded to 0.01, so a small batch counts as 0 and
                    // passes whenever at least 0.01 GB is free. If free space also rounds to 0,
                    // the check 0 >= 0 stops the run. The return comes before the output folder is
                    // created and before any grid status changes.
                    if (FileSize >= FreeSpace)
                    {
                        GalneVan.Tools.SysUtil.ShowAlert(Common.ProductName, "Required free space is not available at destination Path. Please make free space to continue process.", GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Warning);

                        return;
                    }
                }
                int pr_counter = 0;

                // Output root for this run; a taken name gets a numbered suffix instead of being
                // reused.
                string tempDirectory = createDestinationDirctory(p_destinationPath);

                // Both page filters use the same comma-separated format. With any other filter
                // PR_sub_range stays empty and every file gets a null sub-range.
                if (Common.str_Filter.Equals("Page Ranges"))
                    PR_sub_range = Common.ExtractValue.Split(',');

                if (Common.str_Filter.Equals("Page Numbers"))
                    PR_sub_range = Common.ExtractValue.Split(',');

                // HTML for every processed image is collected here in every mode. It is written
                // out only for single-file HTML conversion and discarded at the end otherwise.
                StringBuilder sb = new StringBuilder();

                // The style centers each image and leaves 25 pixels under it, and the viewport tag
                // sizes the page to the device. Each file later adds one div with its image as a
                // data URI.
                sb.Append("<!DOCTYPE html><html><head><meta name = \"viewport\" content = \"width=device-width, initial-scale=1\"><style> img{ display: block; margin-left: auto; margin-right: auto; padding-bottom: 25px;}</style></head><body>");

                List<string> fillist = new List<string>();
                // fillist refers to the same list object as p_sourceFileList, not a copy. Removal
                // is deferred to the loops below, so the list is not changed while it is being
                // indexed.
                fillist = p_sourceFileList;
                for (int p_i1 = 0; p_i1 < fillist.Count; p_i1++)
                {
                    string localPath = null;
                    // Scan_Presenter.ConvertdFiles maps a source path to a substitute local path;
                    // each match is recorded in the two static lists.
                    if (Scan_Presenter.ConvertdFiles.ContainsKey(p_sourceFileList[p_i1]))
                    {
                        bool isFound = Scan_Presenter.ConvertdFiles.TryGetValue(p_sourceFileList[p_i1], out localPath);
                        if (isFound == true)
                        {
                            RemoveElement.Add(p_sourceFileList[p_i1]);
                            AddElement.Add(localPath);
                        }
                    }

                }
                // Substitution reorders the work. Matched paths are removed from their positions
                // and their substitutes appended at the end, so with sources A, B, C and a
                // substitute B' for B the order becomes A, C, B'. Status cells and sub-ranges are
                // then addressed by this new position p_i.
                foreach (string str in RemoveElement)
                {
                    p_sourceFileList.Remove(str);
                }

                // Substitutes are appended in the order their originals appeared in the list.
                foreach (string str in AddElement)
                {
                    p_sourceFileList.Add(str);
                }

                // Main per-file loop. Each iteration has its own catch, so one unexpected failure
                // is logged and the loop continues with the next file.
                for (int p_i = 0; p_i < p_sourceFileList.Count; p_i++)
                {
                    try
                    {

                        // Start and end markers are logged at Error level, so they still appear
                        // when the logger records only errors.
                        m_objLogFile.Error("-------- File Start At : " + DateTime.Now.ToString() + "  ---------Path : " + p_sourceFileList[p_i]);


                        try
                        {
                            // Status cell 2 of grid row p_i. A missing row, as when the list has
                            // more entries than the grid, throws and is ignored.
                            m_objMergeProcessPresenter.gv_showgrid.Rows[p_i].Cells[2].Value = Common.Inprogress;
                        }

                        catch (Exception ex) { }

                        // Read by ImageToBase64 when it decides whether to use the demo
                        // watermarked copy.
                        Common.CurrentIndex = p_i;
                        string f_pass = string.Empty;
                        bool f_isFailed = false;

                        // Common.stop is set by other code while this loop runs. It is cleared at
                        // once, so declining the prompt lets processing continue without asking
                        // again for the same request.
                        if (Common.stop)
                        {
                            Common.stop = false;

                            // Confirming stops after the files already done. The presenter
                            // receives the processed count and the output folder, and the break
                            // goes on to saving, so a partly filled single PDF is still written.
                            // Because fewer rows were counted, the completion dialog at the end is
                            // skipped.
                            if (GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.Stop, GalneVan.Tools.Choice.YesNo, GalneVan.Tools.IconType.Question) == DialogResult.Yes)
                            {
                                p_sourceFileList = new List<string>(); ;
                                int rowremainig = m_objDataTableMerge.Rows.Count - ll_processedSourceCounter;
                                m_objMergeProcessPresenter.SetData(p_sourcePath, ll_processedSourceCounter, ll_currentIndex, tempDirectory);

                                break;
                            }
                        }

                        // Counted before conversion, so a file that then fails still counts as
                        // processed.
                        ll_processedSourceCounter++;
                        ll_convertedCounter++;

                        // sub_range ends up null unless a page filter supplied an entry for this
                        // file.
                        string[] sub_range = new string[0];
                        sub_range = null;

                        // When p_i equals PR_sub_range.Length, the index is out of range and the
                        // catch turns that into null, as it does for any other missing entry.
                        if (!(p_i > PR_sub_range.Length))
                        {
                            if (PR_sub_range.Length != 0)
                            {
                                try
                                {
                                    sub_range = PR_sub_range[p_i].Split(' ');
                                }
                                catch (Exception ex) { sub_range = null; }
                            }
                        }

                        // Single-PDF mode needs one document for all files. HTML is excluded
                        // because its single-file output is assembled from the HTML builder
                        // instead.
                        if (Common.isSinglePDF && !Common.ConversionType.Equals("HTML"))
                        {
                            // Created once per run. If the license check fails, the document stays
                            // null, every layout branch below throws on it, and each file is
                            // marked failed.
                            if (f_sourceDocument == null)
                            {
                                bool a = false;
                                try
                                {
                                    a = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                                }
                                catch (Exception ex)
                                {
                                    FileProtectionAsposePDF c = new FileProtectionAsposePDF();
                                    a = c.IsValidAsposeLicense(m_licPath);
                                }

                                // The document starts with no pages; the layout switch adds each
                                // page when a slot-1 image or a one-per-page image arrives.
                                if (a)
                                    f_sourceDocument = new Aspose.Pdf.Document();
                            }

                        }


                        // Layout switch. NoOfImageCount chooses the images per page (1 to 9), and
                        // CurrentImageCount is this file's slot. Slot 1 of a multi-image layout
                        // adds a page, middle slots stamp the current page, and the last slot
                        // resets the slot to 1 and advances PageIndex. A NoOfImageCount outside 1
                        // to 9 matches no case, so the file adds nothing but is still marked
                        // completed.
                        if (Common.isSinglePDF && !Common.ConversionType.Equals("HTML"))
                        {
                            // Extension as written, so the HEIC tests below match only .heic and
                            // .HEIC, not other mixes of case.
                            string pat_val = Path.GetExtension(p_sourceFileList[p_i]);
                            try
                            {
                                switch (Common.NoOfImageCount)
                                {
                                    // One image per page. The stamp is fitted to the whole page by
                                    // SetHWtoPageSize, and the cursor never leaves slot 1.
                                    case 1:

                                        switch (Common.CurrentImageCount)
                                        {
                                            case 1:

                                                // Stamp source rules, repeated in every slot below.
                                                // A .txt file holds Base64 image data decoded by
                                                // memoryStream, and a path ending in .gif is loaded
                                                // from its bytes in memory. .heic and .HEIC are
                                                // first converted to a PNG in Common.TempPath, and
                                                // anything else is opened by path. The .gif test is
                                                // case-sensitive, so .GIF is opened by path.
                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {

                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                // Set before fitting; SetHWtoPageSize sets center
                                                // alignment again anyway.
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;


                                                // A new page is added for every file, and PageIndex
                                                // names it because it was advanced after each
                                                // earlier page.
                                                f_sourceDocument.Pages.Add();
                                                Aspose.Pdf.PageCollection pdfPages = f_sourceDocument.Pages;
                                                Aspose.Pdf.Page page = pdfPages[Common.PageIndex];

                                                // A3 and Letter set the page and document sizes
                                                // explicitly, while A4 keeps the document's default
                                                // page size. Any other PageSize value adds a blank
                                                // page with no stamp, though PageIndex still
                                                // advances.
                                                if (Common.PageSize.Equals("A3"))
                                                {
                                                    page.SetPageSize(Aspose.Pdf.PageSize.A3.Height, Aspose.Pdf.PageSize.A3.Width);
                                                    f_sourceDocument.PageInfo.Width = Aspose.Pdf.PageSize.A3.Width;
                                                    f_sourceDocument.PageInfo.Height = Aspose.Pdf.PageSize.A3.Height;
                                                    f_sourceDocument.Pages[Common.PageIndex].PageInfo.Height = Aspose.Pdf.PageSize.A3.Height;
                                                    f_sourceDocument.Pages[Common.PageIndex].PageInfo.Width = Aspose.Pdf.PageSize.A3.Width;
                                                    // Fitted to the A3 size, and turned for landscape
                                                    // when Common.isOrientation is set. The two
                                                    // corrections below then apply to the fitted values.
                                                    PDFImageStamp = SetHWtoPageSize(PDFImageStamp);

                                                    if (PDFImageStamp.Height == 900)
                                                    {
                                                        PDFImageStamp.Height = 820;
                                                    }

                                                    // A stamp exactly as wide as the A3 page is narrowed
                                                    // by 20 units, leaving 10 on each side once it is
                                                    // centered.
                                                    if (PDFImageStamp.Width == Aspose.Pdf.PageSize.A3.Width)
                                                        PDFImageStamp.Width = (float)(Aspose.Pdf.PageSize.A3.Width) - 20;

                                                    f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                    // The document page info is written again after
                                                    // stamping, with the same A3 values as before.
                                                    f_sourceDocument.PageInfo.Width = (float)Aspose.Pdf.PageSize.A3.Width;
                                                    f_sourceDocument.PageInfo.Height = (float)Aspose.Pdf.PageSize.A3.Height;

                                                }
                                                else if (Common.PageSize.Equals("Letter"))
                                                {
                                                    // Letter follows the same steps as A3 without the
                                                    // two extra size corrections.
                                                    page.SetPageSize(Aspose.Pdf.PageSize.PageLetter.Height, Aspose.Pdf.PageSize.PageLetter.Width);
                                                    f_sourceDocument.PageInfo.Width = Aspose.Pdf.PageSize.PageLetter.Width;
                                                    f_sourceDocument.PageInfo.Height = Aspose.Pdf.PageSize.PageLetter.Height;
                                                    f_sourceDocument.Pages[Common.PageIndex].PageInfo.Height = Aspose.Pdf.PageSize.PageLetter.Height;
                                                    f_sourceDocument.Pages[Common.PageIndex].PageInfo.Width = Aspose.Pdf.PageSize.PageLetter.Width;
                                                    PDFImageStamp = SetHWtoPageSize(PDFImageStamp);
                                                    f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                    f_sourceDocument.PageInfo.Width = (float)Aspose.Pdf.PageSize.PageLetter.Width;
                                                    f_sourceDocument.PageInfo.Height = (float)Aspose.Pdf.PageSize.PageLetter.Height;
                                                }
                                                else if (Common.PageSize.Equals("A4"))
                                                {
                                                    // A4 only fits and stamps; page and document sizes
                                                    // are left as Aspose created them.
                                                    PDFImageStamp = SetHWtoPageSize(PDFImageStamp);
                                                    f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                }

                                                // The next file goes onto a new page.
                                                Common.PageIndex = Common.PageIndex + 1;

                                                break;

                                        }

                                        break;

                                    // Two per page: slot 1 at the top and slot 2 at the bottom,
                                    // each fitted into a 405 by 335 cell.
                                    case 2:
                                        switch (Common.CurrentImageCount)
                                        {
                                            // Slot 1 opens a new page and takes the top. Landscape
                                            // mode rotates the stamp a quarter turn.
                                            case 1:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                // Cell for two per page. SetPortatitePageScalling
                                                // shrinks the stamp to fit, keeping its aspect
                                                // ratio, and leaves smaller images at their size.
                                                // Example: a 1000 by 500 image scales by
                                                // min(405/1000, 335/500) = 0.405 to 405 by 202.
                                                f_cellSize.Height = 335;
                                                f_cellSize.Width = 405;


                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                // The page is added before stamping so
                                                // Pages[PageIndex] exists. PageIndex is not
                                                // advanced, so slot 2 stamps the same page.
                                                f_sourceDocument.Pages.Add();
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 2 fills the bottom of the page slot 1 created,
                                            // then closes it: the slot returns to 1 and PageIndex
                                            // moves on.
                                            case 2:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;


                                                f_cellSize.Width = 405;
                                                f_cellSize.Height = 335;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);

                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = 1;
                                                Common.PageIndex = Common.PageIndex + 1;
                                                break;
                                        }
                                        break;

                                    // Three per page stacked top, center and bottom, each in a 270
                                    // by 225 cell.
                                    case 3:

                                        switch (Common.CurrentImageCount)
                                        {
                                            // Slot 1 adds the page and takes the top position.
                                            case 1:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                // 270 by 225 cell: a 1000 by 500 image scales by
                                                // min(0.27, 0.45) = 0.27 to 270 by 135.
                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;

                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages.Add();
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 2 takes the vertical center of the page slot 1
                                            // added; PageIndex is unchanged.
                                            case 2:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 3 takes the bottom and closes the page, so the
                                            // next file starts a new one.
                                            case 3:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = 1;

                                                Common.PageIndex = Common.PageIndex + 1;
                                                break;

                                        }

                                        break;


                                    // Four per page in two rows: top left, top right, bottom left
                                    // and bottom right, each in a 297 by 330 cell. Here rotation
                                    // is set after scaling, which does not change the size because
                                    // SetPortatitePageScalling reads only Width and Height.
                                    case 4:
                                        switch (Common.CurrentImageCount)
                                        {
                                            // Slot 1 adds the page and takes the top-left corner.
                                            case 1:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;

                                                f_cellSize.Height = 330;
                                                f_cellSize.Width = 297;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                if (Common.isOrientation)
                                                {
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;
                                                }
                                                f_sourceDocument.Pages.Add();
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 2: top-right corner of the page slot 1 added.
                                            case 2:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;

                                                f_cellSize.Height = 330;
                                                f_cellSize.Width = 297;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                if (Common.isOrientation)
                                                {
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;
                                                }
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 3: bottom-left corner of the same page.
                                            case 3:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;

                                                f_cellSize.Height = 330;
                                                f_cellSize.Width = 297;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                if (Common.isOrientation)
                                                {
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;
                                                }
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 4: bottom-right corner; the page is then closed
                                            // and the slot returns to 1.
                                            case 4:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;

                                                f_cellSize.Height = 330;
                                                f_cellSize.Width = 297;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                if (Common.isOrientation)
                                                {
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;
                                                }
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = 1;

                                                Common.PageIndex = Common.PageIndex + 1;

                                                break;
                                        }

                                        break;
                                    // Five per page: top left, top right, center, bottom left and
                                    // bottom right, in 270 by 225 cells.
                                    case 5:

                                        switch (Common.CurrentImageCount)
                                        {
                                            // Slot 1 adds the page and takes the top left. Unlike
                                            // the other slots, a .gif source here is not read into
                                            // memory but opened by path like other images.
                                            case 1:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {

                                                    if (pat_val == ".heic" || pat_val == ".HEIC")
                                                    {
                                                        string filePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(filePath);

                                                    }
                                                    else
                                                    {
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                f_sourceDocument.Pages.Add();
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 2: top right of the current page.
                                            case 2:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);

                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 3: center of the page, between the two top and
                                            // two bottom images.
                                            case 3:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 4: bottom left.
                                            case 4:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 5: bottom right; the page is closed and the
                                            // next file starts a new one.
                                            case 5:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = 1;
                                                Common.PageIndex = Common.PageIndex + 1;
                                                break;
                                        }

                                        break;
                                    // Six per page in three rows of two (top, center and bottom
                                    // rows; left and right columns), in 270 by 225 cells.
                                    case 6:
                                        switch (Common.CurrentImageCount)
                                        {
                                            // Slot 1 adds the page and takes the top left.
                                            case 1:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {

                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;

                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                f_sourceDocument.Pages.Add();
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 2: top right.
                                            case 2:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);

                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 3: middle row, left.
                                            case 3:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 4: middle row, right.
                                            case 4:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 5: bottom left.
                                            case 5:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;

                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);

                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 6: bottom right; the page is closed.
                                            case 6:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 225;
                                                f_cellSize.Width = 270;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = 1;
                                                Common.PageIndex = Common.PageIndex + 1;
                                                break;
                                        }
                                        break;

                                    // Seven per page: three across the top, left and right in the
                                    // middle row, and left and right at the bottom, in 180 by 150
                                    // cells.
                                    case 7:

                                        switch (Common.CurrentImageCount)
                                        {
                                            // Slot 1 adds the page and takes the top left.
                                            case 1:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                // 180 by 150 cell: a 1000 by 500 image scales by
                                                // min(0.18, 0.3) = 0.18 to 180 by 90.
                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);
                                                f_sourceDocument.Pages.Add();
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 2: top center.
                                            case 2:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;

                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);

                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 3: top right, completing the top row.
                                            case 3:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 4: middle row, left.
                                            case 4:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 5: middle row, right; this layout leaves the
                                            // middle center empty.
                                            case 5:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 6: bottom left.
                                            case 6:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);

                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 7: bottom right; the page is closed.
                                            case 7:
                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = 1;
                                                Common.PageIndex = Common.PageIndex + 1;
                                                break;
                                        }
                                        break;

                                    // Eight per page: three across the top, left and right in the
                                    // middle, and three across the bottom, in 180 by 150 cells.
                                    case 8:
                                        switch (Common.CurrentImageCount)
                                        {
                                            // Slot 1 adds the page and takes the top left.
                                            case 1:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages.Add();
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 2: top center.
                                            case 2:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 3: top right.
                                            case 3:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 4: middle row, left.
                                            case 4:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 5: middle row, right; the center cell stays
                                            // empty in this layout.
                                            case 5:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 6: bottom left.
                                            case 6:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 7: bottom center.
                                            case 7:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 8: bottom right; the page is closed.
                                            case 8:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = 1;
                                                Common.PageIndex = Common.PageIndex + 1;
                                                break;
                                        }
                                        break;

                                    // Nine per page as a three-by-three grid filled row by row, in
                                    // 180 by 150 cells.
                                    case 9:
                                        switch (Common.CurrentImageCount)
                                        {
                                            // Slot 1 adds the page and takes the top left.
                                            case 1:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages.Add();
                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 2: top center.
                                            case 2:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);

                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 3: top right.
                                            case 3:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 4: middle row, left.
                                            case 4:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;

                                                break;

                                            // Slot 5: the page center.
                                            case 5:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 6: middle row, right.
                                            case 6:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 7: bottom left.
                                            case 7:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Left;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 8: bottom center.
                                            case 8:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }

                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = Common.CurrentImageCount + 1;
                                                break;

                                            // Slot 9: bottom right; the page is closed and the
                                            // slot returns to 1.
                                            case 9:

                                                if (Path.GetExtension(p_sourceFileList[p_i]).Equals(".txt"))
                                                {
                                                    PDFImageStamp = new Aspose.Pdf.ImageStamp(memoryStream(p_sourceFileList[p_i]));
                                                }
                                                else
                                                {
                                                    if (p_sourceFileList[p_i].EndsWith(".gif"))
                                                    {
                                                        byte[] pic = File.ReadAllBytes(p_sourceFileList[p_i]);
                                                        MemoryStream ms = new MemoryStream(pic);
                                                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                                                    }
                                                    else
                                                    {
                                                        if (pat_val == ".heic" || pat_val == ".HEIC")
                                                        {
                                                            string hfilePath = ConvertHeicToPng(p_sourceFileList[p_i]);
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(hfilePath);

                                                        }
                                                        else
                                                        {
                                                            PDFImageStamp = new Aspose.Pdf.ImageStamp(p_sourceFileList[p_i]);
                                                        }
                                                    }
                                                }
                                                PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                                                PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Right;
                                                if (Common.isOrientation)
                                                    PDFImageStamp.Rotate = Aspose.Pdf.Rotation.on90;

                                                f_cellSize.Height = 150;
                                                f_cellSize.Width = 180;
                                                SetPortatitePageScalling(f_cellSize, PDFImageStamp);


                                                f_sourceDocument.Pages[Common.PageIndex].AddStamp(PDFImageStamp);
                                                Common.CurrentImageCount = 1;
                                                Common.PageIndex = Common.PageIndex + 1;

                                                break;
                                        }
                                        break;
                                }

                            }
                            catch (Exception ex)
                            {
                                // A failed layout does not advance CurrentImageCount or PageIndex,
                                // because those updates come last in each slot, so the next file
                                // takes the same slot. The converted count is taken back and the
                                // file is marked failed.
                                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name :" + ls_FunctionName + ex);
                                ll_convertedCounter--;
                                f_isFailed = true;
                            }

                        }
                        else if (!Common.isSinglePDF)
                        {
                            // Per-file mode: each file is converted and saved on its own. The grid
                            // status below reads only f_isFailed, which this path does not set, so
                            // the row shows completed whatever ConvertImagesWithAspose returns.
                            ConvertImagesWithAspose(p_sourceFileList[p_i], tempDirectory, p_i, f_pass, ref f_sourceDocument, sub_range);
                        }

                        try
                        {
                            // Every file, in any mode, is also encoded into the HTML builder.
                            // Errors here are ignored; if encoding throws after the opening tag
                            // was appended, the builder keeps that unfinished tag.
                            string pat_val = Path.GetExtension(p_sourceFileList[p_i]);
                            sb.Append("<div><img src = \"data:image/jpeg;base64,");
                            // HEIC is re-encoded to PNG by ImageMagick. Other files go through
                            // ImageToBase64, which in demo mode encodes a watermarked copy.
                            if (pat_val == ".heic" || pat_val == ".HEIC")
                            {
                                sb.Append(ConvertHeicToBase64(p_sourceFileList[p_i]));
                            }
                            else
                            {
                                sb.Append(ImageToBase64(p_sourceFileList[p_i]));
                            }

                            sb.Append("\"");
                            sb.Append(" alt = \"download.jpg\" style = \"max-width:100%;\"></div>");
                        }
                        catch (Exception ex) { }
                        // Counts files that reached this point. The completion dialog below
                        // requires it to equal the table's row count.
                        pr_counter = pr_counter + 1;

                        // The presenter receives the loop count, the table for its total and the
                        // processed count.
                        m_objMergeProcessPresenter.Progress(pr_counter, m_objDataTableMerge, ll_processedSourceCounter);


                        try
                        {
                            // Only the single-PDF layout path sets f_isFailed.
                            m_objMergeProcessPresenter.gv_showgrid.Rows[p_i].Cells[2].Value = f_isFailed ? Common.Failed : Common.Completed;
                        }

                        catch (Exception ex) { }

                        m_objLogFile.Error("-------- File End At : " + DateTime.Now.ToString() + "  ---------");

                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Class Name : " + ClassName + "  Function Name :" + ls_FunctionName + ex);
                    }
                }


                // Saving happens only when f_sourceDocument was created in single-PDF mode. It
                // also runs after a user stop, saving the pages laid out so far.
                if (f_sourceDocument != null)
                {

                    //in general , filename is extension is set for each conversion type
                    if (Common.Preview)
                    {
                        // Preview output always goes to the fixed Preview\Preview.pdf beside the
                        // assembly, without numbering.
                        f_outputPDF = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                    }
                    else
                    {
                        // DOC and DOCX first produce a PDF that is converted further below. The
                        // base name chosen here, such as SingleDOCFile, becomes the Word file's
                        // name.
                        if (Common.ConversionType.Equals("DOC"))
                            f_outputPDF = changeOutputPDFName(tempDirectory + "\\SingleDOCFile.pdf");

                        else if (Common.ConversionType.Equals("DOCX"))
                            f_outputPDF = changeOutputPDFName(tempDirectory + "\\SingleDOCXFile.pdf");

                        else if (Common.ConversionType.Equals("HTML"))
                            f_outputPDF = changeOutputPDFName(tempDirectory + "\\SingleHTMLFile.pdf");
                        else
                            f_outputPDF = changeOutputPDFName(tempDirectory + "\\SinglePDFFile.pdf");
                    }

                    // Saved before setDemoAndPrint, which resizes the in-memory document and saves
                    // over this file, then may stamp, print or encrypt it.
                    f_sourceDocument.Save(f_outputPDF);

                    // p_flag false means the file is printed when Common.isprint is set. Because
                    // the document is passed by ref, encryption replaces the local variable with
                    // the reopened document.
                    setDemoAndPrint(ref f_sourceDocument, f_outputPDF, null, false);
                }
                if (Common.isSinglePDF)
                {
                    if (Common.ConversionType.Equals("DOC"))
                    {
                        // Reloads the finished PDF, margins and demo stamp included, so the Word
                        // file reflects them.
                        f_sourceDocument = new Aspose.Pdf.Document(f_outputPDF);
                        string TemppdfDocPath = f_outputPDF;
                        if (Common.Preview)
                        {
                            f_outputPDF = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                            f_sourceDocument.Save(f_outputPDF);
                        }
                        else
                        {
                            // The Word file takes the PDF's base name in the same folder, so
                            // SingleDOCFile(1).pdf gives SingleDOCFile(1).doc. This name is not
                            // passed through changeOutputPDFName.
                            f_outputPDF = tempDirectory + "\\" + System.IO.Path.GetFileNameWithoutExtension(f_outputPDF) + ".doc";
                            f_sourceDocument.Save(f_outputPDF, Aspose.Pdf.SaveFormat.Doc);
                        }
                        if (File.Exists(TemppdfDocPath))
                            File.Delete(TemppdfDocPath);
                    }
                    else if (Common.ConversionType.Equals("DOCX"))
                    {
                        // Same steps as the DOC branch, saving in DOCX format with a .docx
                        // extension.
                        f_sourceDocument = new Aspose.Pdf.Document(f_outputPDF);
                        string TemppdfDocxPath = f_outputPDF;
                        if (Common.Preview)
                        {
                            f_outputPDF = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                            f_sourceDocument.Save(f_outputPDF);
                        }
                        else
                        {
                            f_outputPDF = tempDirectory + "\\" + System.IO.Path.GetFileNameWithoutExtension(f_outputPDF) + ".docx";
                            f_sourceDocument.Save(f_outputPDF, Aspose.Pdf.SaveFormat.DocX);
                        }
                        if (File.Exists(TemppdfDocxPath))
                            File.Delete(TemppdfDocxPath);
                    }

                    else if (Common.ConversionType.Equals("HTML"))
                    {
                        // Single-file HTML: the collected page is closed and written under a
                        // unique SingleHTMLFile name in the output folder.
                        sb.Append("</body></html>");
                        string result = sb.ToString();
                        f_outputPDF = changeOutputPDFName(tempDirectory + "\\SingleHTMLFile.html");
                        System.IO.File.WriteAllText(f_outputPDF, sb.ToString());
                    }
                }
                // Printing mode keeps no files. Every file in the output folder is deleted after
                // printing, then the folder itself; that folder delete may fail, for example when
                // subfolders remain, and the failure is ignored.
                if (Common.isprint)
                {
                    if (Directory.Exists(tempDirectory))
                    {
                        DirectoryInfo di = new DirectoryInfo(tempDirectory);

                        foreach (FileInfo file in di.GetFiles())
                        {
                            file.Delete();
                        }

                        try
                        {
                            Directory.Delete(tempDirectory);
                        }
                        catch (Exception ex) { }
                    }
                }
                // Demo runs clear the Temp folder beside the assembly, where getWatermarkedImage
                // writes ResultImage.jpg.
                if (Common.IsDemo)
                {
                    if (Directory.Exists(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Temp"))
                    {
                        DirectoryInfo di = new DirectoryInfo(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Temp");

                        foreach (FileInfo file in di.GetFiles())
                        {
                            file.Delete();
                        }
                        try
                        {
                            Directory.Delete(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Temp");
                        }
                        catch (Exception ex) { }
                    }
                }
                try
                {
                    sb.Clear();
                }
                catch (Exception ex) { }
                // Completion is reported only when every table row was counted. A run stopped by
                // the user, or a demo run capped at five rows out of more, ends without this
                // dialog or the SetData call below.
                if (m_objDataTableMerge.Rows.Count == pr_counter)
                {
                    if (GalneVan.Tools.SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, Common.AttachmentExtract, GalneVan.Tools.Choice.OK, GalneVan.Tools.IconType.Warning) == DialogResult.OK)
                    {
                        // ll_resultIndex is still 0 at this point.
                        ll_currentIndex = ll_resultIndex;


                        // When printing, the output folder was deleted above, so an empty path is
                        // reported instead.
                        if (Common.isprint)
                            tempDirectory = string.Empty;

                        m_objMergeProcessPresenter.SetData(p_sourcePath, ll_convertedCounter, ll_currentIndex, tempDirectory);
                        // Deletes the HEIC-to-PNG files that ConvertHeicToPng left in
                        // Common.TempPath.
                        FreeTemp();
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name :" + ls_FunctionName + ex);
            }
        }

        /// <summary>
        /// Deletes every file directly inside Common.TempPath, leaving the folder and any
        /// subfolders. Directory.GetFiles throws if the folder does not exist, and a locked file
        /// stops the loop with an exception; neither is caught here.
        /// </summary>
        public void FreeTemp()
        {
            string[] files = System.IO.Directory.GetFiles(Common.TempPath);
            foreach (string file in files)
            {
                File.Delete(file);
            }
        }
        /// <summary>
        /// Reads a text file holding Base64 image data and returns its decoded bytes as a stream
        /// positioned at the start, ready for ImageStamp. A missing file or text that is not valid
        /// Base64 is logged and yields null.
        /// </summary>
        private MemoryStream memoryStream(string p_source)
        {
            MemoryStream ms = null;
            try
            {
                string memstr = System.IO.File.ReadAllText(p_source);
                byte[] toDecode_byte = Convert.FromBase64String(memstr);
                ms = new MemoryStream(toDecode_byte);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : memoryStream()" + ex);
            }
            return ms;
        }


        /// <summary>
        /// Reopens a saved PDF, stamps a fixed bold Arial text three times on every page and saves
        /// it over the same file. Portrait output gets the text at top, center and bottom.
        /// Landscape output (Common.isOrientation) gets it turned 90 degrees at horizontal offsets
        /// 100, 230 and 350 with vertical offset 100. Failures are logged, and the file stays
        /// unstamped if the save was not reached.
        /// </summary>
        private void addStampToPDF(string f_outputPDF)
        {
            Aspose.Pdf.Document pdfDocument = null;
            Aspose.Pdf.TextStamp textStamp = null;
            try
            {
                pdfDocument = new Aspose.Pdf.Document(f_outputPDF);
                textStamp = new Aspose.Pdf.TextStamp("PRINOVEX");

                // Aspose page indexes are 1-based, hence 1 to Count inclusive.
                for (int pageCount = 1; pageCount <= pdfDocument.Pages.Count; pageCount++)
                {

                    // Text settings are reapplied on each page; only the position properties
                    // change between the three AddStamp calls.
                    textStamp.TextState.Font = Aspose.Pdf.Text.FontRepository.FindFont("Arial");
                    textStamp.TextState.FontSize = 55.0F;
                    textStamp.TextState.FontStyle = Aspose.Pdf.Text.FontStyles.Bold;
                    textStamp.Rotate = Aspose.Pdf.Rotation.None;

                    textStamp.Opacity = 2;
                    textStamp.Background = false;

                    if (!Common.isOrientation)
                    {
                        textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                        textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                        pdfDocument.Pages[pageCount].AddStamp(textStamp);
                        textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                        textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                        pdfDocument.Pages[pageCount].AddStamp(textStamp);
                        textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                        textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                        pdfDocument.Pages[pageCount].AddStamp(textStamp);

                    }
                    else
                    {
                        textStamp.XIndent = 100;
                        textStamp.YIndent = 100;
                        textStamp.Height = 100;
                        textStamp.Width = 300;
                        textStamp.RotateAngle = 90;
                        pdfDocument.Pages[pageCount].AddStamp(textStamp);

                        textStamp.XIndent = 230;
                        textStamp.YIndent = 100;
                        textStamp.Height = 100;
                        textStamp.Width = 300;
                        textStamp.RotateAngle = 90;
                        pdfDocument.Pages[pageCount].AddStamp(textStamp);

                        textStamp.XIndent = 350;
                        textStamp.YIndent = 100;
                        textStamp.Height = 100;
                        textStamp.Width = 300;
                        textStamp.RotateAngle = 90;
                        pdfDocument.Pages[pageCount].AddStamp(textStamp);
                    }


                }
                pdfDocument.Save(f_outputPDF);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : addStampToPDF()" + ex);
            }
            finally
            {
                pdfDocument = null;
                textStamp = null;
            }
        }

        /// <summary>
        /// Decodes a HEIC file with ImageMagick, writes it as PNG into Common.TempPath (creating
        /// the folder if needed) and returns the PNG path. The PNG is named after the source's base
        /// name only, so photo.heic files from two folders share one target path. Errors propagate
        /// to the caller, and FreeTemp removes these files after a run.
        /// </summary>
        public string ConvertHeicToPng(string heicFilePath)
        {
            string tempPath = Common.TempPath;
            if (!Directory.Exists(tempPath))
            {
                Directory.CreateDirectory(tempPath);
            }

            using (var image = new ImageMagick.MagickImage(heicFilePath))
            {
                // The .png extension selects the output format when ImageMagick writes the file.
                string pngFilePath = Path.Combine(tempPath, Path.GetFileNameWithoutExtension(heicFilePath) + ".png");
                image.Write(pngFilePath);

                return pngFilePath;
            }
        }



        /// <summary>
        /// Converts one image file to a one-page PDF fitted to Common.PageSize, saves it in
        /// f_AttachmentSavepath or as the preview file, then passes it through setDemoAndPrint.
        /// Nothing is written if the license check fails or no stamp could be built. A .txt source
        /// whose content is not Base64 throws out of this method to ConvertImagesWithAspose.
        /// </summary>
        public void IsPDFConvert(string p_source, string f_AttachmentSavepath)
        {
            string ext = Path.GetExtension(p_source);
            bool isValid = false;
            Aspose.Pdf.Document PDFDocument = null;
            string OutputPdfDocPath = null;
            Aspose.Pdf.ImageStamp PDFImageStamp = null;
            try
            {
                // If the checker field has not been assigned yet, this call throws and the catch
                // repeats the check on a new instance.
                isValid = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
            }
            catch (Exception ex)
            {
                FileProtectionAsposePDF PdfView = new FileProtectionAsposePDF();
                isValid = PdfView.IsValidAsposeLicense(m_licPath);
            }

            if (isValid)
            {

                PDFDocument = new Aspose.Pdf.Document();
                if (Path.GetExtension(p_source) == ".txt")
                {
                    // Decoding is outside the inner try, so a bad Base64 file ends this method. A
                    // stamp constructor failure, by contrast, is swallowed and leaves the stamp
                    // null, so no file is written.
                    string memstr = System.IO.File.ReadAllText(p_source);
                    byte[] toDecode_byte = Convert.FromBase64String(memstr);
                    MemoryStream ms = new MemoryStream(toDecode_byte);
                    try
                    {
                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                    }
                    catch (Exception ex) { }
                }

                else
                {
                    try
                    {

                        // Same source rules as the layout in ConvertImages: GIF from memory, HEIC
                        // through a temporary PNG, everything else by path.
                        if (p_source.EndsWith(".gif"))
                        {
                            byte[] pic = File.ReadAllBytes(p_source);
                            MemoryStream ms = new MemoryStream(pic);
                            PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                        }
                        else
                        {
                            if (ext == ".heic" || ext == ".HEIC")
                            {
                                string filePath = ConvertHeicToPng(p_source);
                                PDFImageStamp = new Aspose.Pdf.ImageStamp(filePath);

                            }
                            else
                            {
                                PDFImageStamp = new Aspose.Pdf.ImageStamp(p_source);
                            }
                        }
                    }

                    catch (Exception ex)
                    {
                        // Fallback when building the stamp throws: System.Drawing decodes the file
                        // and re-encodes it as JPEG in memory. The stream is rewound so ImageStamp
                        // reads it from the first byte. If System.Drawing cannot decode the file
                        // either, that exception leaves the method.
                        byte[] pic = System.IO.File.ReadAllBytes(p_source);
                        MemoryStream ms = new MemoryStream(pic);

                        System.Drawing.Image img = System.Drawing.Image.FromStream(ms);
                        MemoryStream jpgms = new MemoryStream();
                        img.Save(jpgms, System.Drawing.Imaging.ImageFormat.Jpeg);
                        jpgms.Position = 0;
                        PDFImageStamp = new Aspose.Pdf.ImageStamp(jpgms);
                        m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : ConverImagesWithAspose()" + ex);
                    }
                }

                if (PDFImageStamp != null)
                {
                    PDFDocument.Pages.Add();
                    Aspose.Pdf.PageCollection pdfPages = PDFDocument.Pages;
                    // Aspose pages are 1-based, so index 1 is the page just added.
                    Aspose.Pdf.Page page = pdfPages[1];

                    if (Common.PageSize.Equals("A3"))
                    {
                        // For A3 and Letter the sized page is moved into a fresh document,
                        // replacing the one created above, and the document and page sizes are set
                        // to match.
                        page.SetPageSize(Aspose.Pdf.PageSize.A3.Height, Aspose.Pdf.PageSize.A3.Width);
                        PDFDocument = new Aspose.Pdf.Document();
                        PDFDocument.Pages.Add(page);
                        PDFDocument.PageInfo.Width = Aspose.Pdf.PageSize.A3.Width;
                        PDFDocument.PageInfo.Height = Aspose.Pdf.PageSize.A3.Height;
                        PDFDocument.Pages[1].PageInfo.Height = Aspose.Pdf.PageSize.A3.Height;
                        PDFDocument.Pages[1].PageInfo.Width = Aspose.Pdf.PageSize.A3.Width;
                        PDFImageStamp = SetHWtoPageSize(PDFImageStamp);

                        // For .jpe sources in landscape mode, the fitted width and height are
                        // exchanged once more after SetHWtoPageSize.
                        if (p_source.EndsWith(".jpe"))
                        {
                            if (Common.isOrientation)
                            {

                                double tempval = PDFImageStamp.Height;
                                PDFImageStamp.Height = PDFImageStamp.Width;
                                PDFImageStamp.Width = tempval;
                            }
                        }

                        // Compared after fitting, so it applies to the scaled height.
                        if (PDFImageStamp.Height == 900)
                        {
                            PDFImageStamp.Height = 820;
                        }
                        PDFDocument.Pages[1].AddStamp(PDFImageStamp);

                        PDFDocument.PageInfo.Width = (float)(Aspose.Pdf.PageSize.A3.Width);
                        PDFDocument.PageInfo.Height = (float)Aspose.Pdf.PageSize.A3.Height;
                    }
                    else if (Common.PageSize.Equals("Letter"))
                    {
                        page.SetPageSize(Aspose.Pdf.PageSize.PageLetter.Height, Aspose.Pdf.PageSize.PageLetter.Width);
                        PDFDocument = new Aspose.Pdf.Document();
                        PDFDocument.Pages.Add(page);
                        PDFDocument.PageInfo.Width = Aspose.Pdf.PageSize.PageLetter.Width;
                        PDFDocument.PageInfo.Height = Aspose.Pdf.PageSize.PageLetter.Height;
                        PDFDocument.Pages[1].PageInfo.Height = Aspose.Pdf.PageSize.PageLetter.Height;
                        PDFDocument.Pages[1].PageInfo.Width = Aspose.Pdf.PageSize.PageLetter.Width;
                        PDFImageStamp = SetHWtoPageSize(PDFImageStamp);
                        PDFDocument.Pages[1].AddStamp(PDFImageStamp);
                        PDFDocument.PageInfo.Width = (float)Aspose.Pdf.PageSize.PageLetter.Width;
                        PDFDocument.PageInfo.Height = (float)Aspose.Pdf.PageSize.PageLetter.Height;
                    }
                    else if (Common.PageSize.Equals("A4"))
                    {
                        PDFImageStamp = SetHWtoPageSize(PDFImageStamp);
                        PDFDocument.Pages[1].AddStamp(PDFImageStamp);
                    }

                    if (Common.Preview)
                    {
                        OutputPdfDocPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                    }
                    else
                    {
                        // Named after the source, so photo.jpg becomes photo.pdf, or photo(1).pdf
                        // when that file exists.
                        OutputPdfDocPath = changeOutputPDFName(f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + ".pdf");
                    }
                    PDFDocument.Save(OutputPdfDocPath);
                    // Applies margins, the demo stamp, printing and passwords to the file just
                    // saved.
                    setDemoAndPrint(ref PDFDocument, OutputPdfDocPath, null);
                }
            }
        }

        /// <summary>
        /// Makes a Word .doc from one image. CratePDFFile first builds a PDF, which has already
        /// been through setDemoAndPrint (margins, demo stamp, printing). That PDF is then saved in
        /// DOC format under a unique name and deleted. In preview mode it is saved as Preview.pdf
        /// instead of converted. When CratePDFFile fails it returns null, which this method passes
        /// to the Document constructor.
        /// </summary>
        public void IsDocConvert(string p_source, string f_AttachmentSavepath)
        {
            bool isValid = false;
            Aspose.Pdf.Document PDFDocument = null;
            string OutputPdfDocPath = null;
            Aspose.Pdf.ImageStamp PDFImageStamp = null;
            string OutputPdfAsposePath = CratePDFFile(p_source, f_AttachmentSavepath);
            PDFDocument = new Aspose.Pdf.Document(OutputPdfAsposePath);

            if (Common.Preview)
            {
                OutputPdfDocPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                PDFDocument.Save(OutputPdfDocPath);
            }
            else
            {
                // The intermediate PDF's base name already carries any (n) suffix from
                // CratePDFFile, so photo(1).pdf becomes photo(1).doc unless that name is taken
                // too.
                OutputPdfDocPath = changeOutputPDFName(f_AttachmentSavepath + "\\" + System.IO.Path.GetFileNameWithoutExtension(OutputPdfAsposePath) + ".doc");
                PDFDocument.Save(OutputPdfDocPath, Aspose.Pdf.SaveFormat.Doc);
            }

            // Removes the intermediate PDF once the Word file or preview has been saved.
            if (File.Exists(OutputPdfAsposePath))
                File.Delete(OutputPdfAsposePath);
        }

        /// <summary>
        /// Same steps as IsDocConvert, saving in DOCX format with a .docx extension.
        /// </summary>
        public void IsDocxConvert(string p_source, string f_AttachmentSavepath)
        {
            bool isValid = false;
            Aspose.Pdf.Document PDFDocument = null;
            string OutputPdfDocPath = null;
            Aspose.Pdf.ImageStamp PDFImageStamp = null;
            string OutputPdfAsposePath = CratePDFFile(p_source, f_AttachmentSavepath);
            PDFDocument = new Aspose.Pdf.Document(OutputPdfAsposePath);

            if (Common.Preview)
            {
                OutputPdfDocPath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Preview\\Preview.pdf";
                PDFDocument.Save(OutputPdfDocPath);
            }
            else
            {
                OutputPdfDocPath = changeOutputPDFName(f_AttachmentSavepath + "\\" + System.IO.Path.GetFileNameWithoutExtension(OutputPdfAsposePath) + ".docx");
                PDFDocument.Save(OutputPdfDocPath, Aspose.Pdf.SaveFormat.DocX);
            }

            if (File.Exists(OutputPdfAsposePath))
                File.Delete(OutputPdfAsposePath);
        }

        /// <summary>
        /// Writes one HTML page holding the image as a Base64 data URI, named after the source with
        /// .html and made unique. HEIC is re-encoded to PNG first, and other files go through
        /// ImageToBase64. Errors propagate to ConvertImagesWithAspose.
        /// </summary>
        public void IsHtmlConvert(string p_source, string f_AttachmentSavepath)
        {
            bool isValid = false;
            Aspose.Pdf.Document PDFDocument = null;
            string OutputPdfDocPath = null;
            Aspose.Pdf.ImageStamp PDFImageStamp = null;

            string pat_val = Path.GetExtension(p_source);
            // The name is reserved before encoding: photo.png gives photo.html, or photo(1).html
            // when that exists.
            OutputPdfDocPath = changeOutputPDFName(f_AttachmentSavepath + "\\" + System.IO.Path.GetFileNameWithoutExtension(p_source) + ".html");


            string data_Html = "<!DOCTYPE html><html><head><meta name = \"viewport\" content = \"width=device-width, initial-scale=1\"><style> img{ display: block; margin-left: auto; margin-right: auto; }</style></head><body><img src = \"data:image/jpeg;base64,";
            if (pat_val == ".heic" || pat_val == ".HEIC")
            {
                data_Html += ConvertHeicToBase64(p_source);
            }
            else
            {
                data_Html += ImageToBase64(p_source);
            }
            data_Html += "\"";
            data_Html += " alt = \"download.jpg\" style = \"max-width:100%;\"></body></html>";

            System.IO.File.WriteAllText(OutputPdfDocPath,data_Html);
        }

        /// <summary>
        /// Returns a HEIC image as Base64-encoded PNG bytes. In demo mode, logo.jpg from the
        /// assembly folder is drawn over it with its top-left corner at the image's center, for
        /// example at (2016, 1512) on a 4032 by 3024 photo. The method is static and uses no
        /// instance state.
        /// </summary>
        private static string ConvertHeicToBase64(string filePath)
        {
            string imageJPg = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\logo.jpg";

            if (Common.IsDemo)
            {
                using (var image = new ImageMagick.MagickImage(filePath))
                {
                    using (var overlayImage = new ImageMagick.MagickImage(imageJPg))
                    {
                        image.Composite(overlayImage, (int)image.Width / 2, (int)image.Height / 2, ImageMagick.CompositeOperator.Over);
                    }

                    using (var memoryStream = new MemoryStream())
                    {
                        image.Write(memoryStream, ImageMagick.MagickFormat.Png);
                        var imageBytes = memoryStream.ToArray();
                        return Convert.ToBase64String(imageBytes);
                    }
                }
            }
            else
            {
                using (var image = new ImageMagick.MagickImage(filePath))
                {
                    using (var memoryStream = new MemoryStream())
                    {
                        image.Write(memoryStream, ImageMagick.MagickFormat.Png);
                        var imageBytes = memoryStream.ToArray();
                        return Convert.ToBase64String(imageBytes);
                    }
                }
            }
        }
        /// <summary>
        /// Writes a file's image data as Base64 text to &lt;name&gt;.txt, made unique. These files
        /// have the form that the .txt branches elsewhere decode, so they can be fed back in as
        /// sources. Outside demo mode a .txt source is copied through as its text.
        /// </summary>
        public void IsTextBase64Convert(string p_source, string f_AttachmentSavepath)
        {
            string memstr = null;
            string OutputPdfDocPath = null;
            string ext = Path.GetExtension(p_source);
            if (ext == ".heic" || ext == ".HEIC")
            {
                memstr = ConvertHeicToBase64(p_source);
            }
            else
            {
                memstr = ImageToBase64(p_source);
            }

            OutputPdfDocPath = changeOutputPDFName(f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + ".txt");
            System.IO.File.WriteAllText(OutputPdfDocPath, memstr);
        }
        /// <summary>
        /// Image-to-image conversion. HEIC sources go to IsHEICImagesConversion. Other sources,
        /// after a license check, are handed to Scan_Presenter.ProcessConvertion with an output
        /// path that has no extension. The checker field is replaced with a new instance here
        /// before use.
        /// </summary>
        public void IsImageFilesConvert(string p_source, string f_AttachmentSavepath)
        {
            string ext = Path.GetExtension(p_source);
            if (ext == ".heic" || ext == ".HEIC")
            {
                IsHEICImagesConversion(p_source, f_AttachmentSavepath);
            }
            else
            {
                bool isValid = false;
                try
                {
                    m_FileProtectionAsposePDF = new FileProtectionAsposePDF();
                    isValid = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                }
                catch (Exception ex)
                {
                    FileProtectionAsposePDF PdfView = new FileProtectionAsposePDF();
                    isValid = PdfView.IsValidAsposeLicense(m_licPath);
                }
                if (isValid)
                {
                    string outputPath = f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source);
                    // outputPath has no extension: for photo.jpg saved to Out it is Out\photo.
                    m_objScanPresenter.ProcessConvertion(p_source, outputPath);
                }
            }
        }


        /// <summary>
        /// Converts a HEIC file to the image format named by Common.ConversionType. For APNG it
        /// converts to PNG in the temp folder, then hands the original HEIC path and an
        /// extension-less output path to ProcessConvertion. Other types write the image
        /// ProcessHEICConversion returns as &lt;name&gt;.&lt;type in lower case&gt;, with logo.jpg
        /// drawn at the center in demo mode. Output names are not made unique here.
        /// </summary>
        public void IsHEICImagesConversion(string p_source, string f_AttachmentSavepath)
        {
            string imgestype = Common.ConversionType.ToLower();
            if (imgestype == "apng")
            {
                bool isValid = false;
                try
                {
                    m_FileProtectionAsposePDF = new FileProtectionAsposePDF();
                    isValid = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                }
                catch (Exception ex)
                {
                    FileProtectionAsposePDF PdfView = new FileProtectionAsposePDF();
                    isValid = PdfView.IsValidAsposeLicense(m_licPath);
                }
                if (isValid)
                {
                    // The temporary PNG keeps the source's base name, so the output path is the
                    // same as for a non-HEIC file; ProcessConvertion still receives the HEIC path.
                    string hfilePath = ConvertHeicToPng(p_source);
                    string outputPath = f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(hfilePath);
                    m_objScanPresenter.ProcessConvertion(p_source, outputPath);


                }
            }
            else
            {
                // The extension is the lowercased type, so JPG gives photo.jpg and TIFF gives
                // photo.tiff.
                string outputPath = f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + "." + imgestype;
                string imagePath = ConvertHeicToPng(p_source);
                FileInfo sourceFileInfo = new FileInfo(imagePath);
                using (var image = new ImageMagick.MagickImage(sourceFileInfo.FullName))
                {
                    string imageJPg = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\logo.jpg";
                    if (Common.IsDemo)
                    {
                        using (var overlayImage = new ImageMagick.MagickImage(imageJPg))
                        {
                            image.Composite(overlayImage, (int)image.Width / 2, (int)image.Height / 2, ImageMagick.CompositeOperator.Over);
                            // ProcessHEICConversion receives the composited image, and the image
                            // it returns is what gets written.
                            ImageMagick.MagickImage img = m_objScanPresenter.ProcessHEICConversion(image);
                            img.Write(outputPath);
                        }
                    }
                    else
                    {
                        ImageMagick.MagickImage img = m_objScanPresenter.ProcessHEICConversion(image);
                        img.Write(outputPath);

                    }

                }
            }
        }
        public void ConvertToApng()
        {
        }

        /// <summary>
        /// Converts any image to HEIC under a unique &lt;name&gt;.heic, first decoding HEIC sources
        /// to PNG in the temp folder. In demo mode the logo is composited at the center before
        /// ProcessHEICConversion, and the returned image is written to the output path. Errors are
        /// logged and swallowed, so ConvertImagesWithAspose reports success.
        /// </summary>
        public void IsHEICConvert(string p_source, string f_AttachmentSavepath)
        {
            try
            {
                string ext = Path.GetExtension(p_source);
                FileInfo sourceFileInfo = null;

                // The output name is reserved up front: photo.jpg gives photo.heic, or
                // photo(1).heic when that exists.
                string outputPath = changeOutputPDFName(f_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + ".heic");

                if (ext == ".heic" || ext == ".HEIC")
                {
                    string imagePath = ConvertHeicToPng(p_source);
                    sourceFileInfo = new FileInfo(imagePath);
                }
                else
                {
                    sourceFileInfo = new FileInfo(p_source);
                }

                using (var image = new ImageMagick.MagickImage(sourceFileInfo.FullName))
                {
                    string imageJPg = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\logo.jpg";

                    if (Common.IsDemo)
                    {
                        using (var overlayImage = new ImageMagick.MagickImage(imageJPg))
                        {
                            image.Composite(overlayImage, (int)image.Width / 2, (int)image.Height / 2, ImageMagick.CompositeOperator.Over);
                            ImageMagick.MagickImage img = m_objScanPresenter.ProcessHEICConversion(image);
                            img.Write(outputPath);
                        }
                    }
                    else
                    {
                        ImageMagick.MagickImage img = m_objScanPresenter.ProcessHEICConversion(image);
                        img.Write(outputPath);
                    }

                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : IsHEICConvert()" + ex);
            }
        }

        /// <summary>
        /// Dispatches one file to the converter for Common.ConversionType and returns false only if
        /// that converter throws. An unlisted type does nothing and returns true. Matching is exact
        /// and case-sensitive, so the Base64 choice must arrive as the string TEXT(Base64).
        /// </summary>
        public bool ConvertImagesWithAspose(string p_source, string f_AttachmentSavepath, int fileIndex, string f_pass, ref Aspose.Pdf.Document f_sourceDocument, string[] f_sub_range, bool p_flag = false)
        {
            bool b_flag = false;
            Aspose.Pdf.Document PDFDocument = null;
            string OutputPdfDocPath = null;
            Aspose.Pdf.ImageStamp PDFImageStamp = null;
            try
            {
                // Only the chosen output type picks the branch; each converter handles the
                // source's own format, including HEIC and .txt inputs.
                switch (Common.ConversionType)
                {
                    case "PDF":

                        IsPDFConvert(p_source, f_AttachmentSavepath);
                        break;
                    case "DOC":
                        IsDocConvert(p_source, f_AttachmentSavepath);
                        break;
                    case "DOCX":
                        IsDocxConvert(p_source, f_AttachmentSavepath);
                        break;
                    case "HTML":
                        IsHtmlConvert(p_source, f_AttachmentSavepath);
                        break;
                    case "TEXT(Base64)":
                        IsTextBase64Convert(p_source, f_AttachmentSavepath);
                        break;
                    // All these targets share IsImageFilesConvert. For HEIC sources it derives the
                    // extension from Common.ConversionType; other sources go to the scan presenter
                    // unchanged.
                    case "JPG":
                    case "JPEG":
                    case "PNG":
                    case "APNG":
                    case "BMP":
                    case "WEBP":
                    case "GIF":
                    case "TIFF":
                    case "TIF":
                    case "TGA":
                    case "J2K":
                    case "JP2":
                        IsImageFilesConvert(p_source, f_AttachmentSavepath);
                        break;
                    case "HEIC":
                        IsHEICConvert(p_source, f_AttachmentSavepath);
                        break;
                }
                // Reached whenever the converter returned, including converters that caught their
                // own errors, such as IsHEICConvert.
                b_flag = true;
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : ConverImagesWithAspose()" + ex);
                b_flag = false;
            }

            return b_flag;
        }


        /// <summary>
        /// Returns a file's image data as Base64 text. A .txt source is taken to hold Base64
        /// already and returned as read. An image is loaded with System.Drawing and re-saved in its
        /// own format. In demo mode the source is replaced by a watermarked copy written to
        /// Temp\ResultImage.jpg beside the assembly.
        /// </summary>
        public string ImageToBase64(string p_sourcefile)
        {
            string f_Directory = null;
            string newFilePath = null;

            if (Common.IsDemo)
            {
                f_Directory = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\Temp";
                if (!Directory.Exists(f_Directory))
                    Directory.CreateDirectory(f_Directory);

                // Each call overwrites the same ResultImage.jpg, so the copy holds only until the
                // next call.
                newFilePath = getWatermarkedImage(p_sourcefile, f_Directory);
                if (Common.CurrentIndex != 0 || Common.ConversionType.Equals("HTML"))
                    p_sourcefile = newFilePath;

                if (!(Common.ConversionType.Equals("HTML") && Common.ConversionType.Equals("PDF") && Common.ConversionType.Equals("DOC") && Common.ConversionType.Equals("DOCX") && Common.ConversionType.Equals("TEXT64")))
                    p_sourcefile = newFilePath;

            }
            if (Path.GetExtension(p_sourcefile).Equals(".txt"))
            {
                return System.IO.File.ReadAllText(p_sourcefile);
            }
            else
            {
                // The using blocks release the file handle that Image.FromFile keeps open until
                // disposal.
                using (var image = System.Drawing.Image.FromFile(p_sourcefile))
                {
                    using (MemoryStream m = new MemoryStream())
                    {
                        // RawFormat keeps the loaded image's own encoding, so a PNG source is
                        // encoded as PNG bytes.
                        image.Save(m, image.RawFormat);
                        byte[] imageBytes = m.ToArray();
                        // Convert byte[] to Base64 String
                        return Convert.ToBase64String(imageBytes);

                    }
                }
            }
        }


        /// <summary>
        /// Draws logo.jpg from the assembly folder, scaled to 64 by 64, with its top-left corner at
        /// the image's center, and saves the result as ResultImage.jpg in f_Directory. The source
        /// may be an image file or a .txt of Base64 image data. The fixed path is returned even
        /// when loading or saving fails, in which case the file may be missing or left over from an
        /// earlier call.
        /// </summary>
        private string getWatermarkedImage(string p_sourcefile, string f_Directory)
        {
            try
            {
                System.Drawing.Image image = null;
                System.Drawing.Image Wateimage = null;
                if (Path.GetExtension(p_sourcefile).Equals(".txt"))
                {
                    string memstr = System.IO.File.ReadAllText(p_sourcefile);
                    byte[] toDecode_byte = Convert.FromBase64String(memstr);
                    MemoryStream ms = new MemoryStream(toDecode_byte);
                    image = System.Drawing.Image.FromStream(ms);
                }
                else
                {
                    FileStream fsteam = new FileStream(p_sourcefile, FileMode.Open, FileAccess.Read);
                    image = System.Drawing.Image.FromStream(fsteam);
                    fsteam.Close();
                }

                Wateimage = System.Drawing.Image.FromFile(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\logo.jpg");

                System.Drawing.Graphics graph = System.Drawing.Graphics.FromImage(image);

                // For an 800 by 600 image the logo covers (400, 300) to (464, 364).
                graph.DrawImage(Wateimage, image.Width / 2, image.Height / 2, 64, 64);
                image.Save(f_Directory + "\\ResultImage.jpg");
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : getWatermarkedImage()==" + ex);
            }

            return  f_Directory + "\\ResultImage.jpg";
        }





        /// <summary>
        /// Builds a one-page PDF from one image in p_AttachmentSavepath, named after the source and
        /// made unique, runs it through setDemoAndPrint and returns its path. It returns null if
        /// the license check fails or anything throws, and the DOC and DOCX converters pass that
        /// value on. It has no System.Drawing fallback and always writes to the attachment folder,
        /// whatever the preview setting.
        /// </summary>
        private string CratePDFFile(string p_source, string p_AttachmentSavepath)
        {
            Aspose.Pdf.Document PDFDocument = null;
            Aspose.Pdf.ImageStamp PDFImageStamp = null;
            string OutputPdfAsposePath = null;
            bool isValid = false;
            string ext = Path.GetExtension(p_source);
            try
            {

                try
                {
                    isValid = m_FileProtectionAsposePDF.IsValidAsposeLicense(m_licPath);
                }
                catch (Exception ex)
                {
                    FileProtectionAsposePDF PdfView = new FileProtectionAsposePDF();
                    isValid = PdfView.IsValidAsposeLicense(m_licPath);
                }
                if (isValid)
                {
                    PDFDocument = new Aspose.Pdf.Document();

                    if (Path.GetExtension(p_source).Equals(".txt"))
                    {
                        string memstr = System.IO.File.ReadAllText(p_source);
                        byte[] toDecode_byte = Convert.FromBase64String(memstr);
                        MemoryStream ms = new MemoryStream(toDecode_byte);
                        PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                    }
                    else
                    {
                        if (p_source.EndsWith(".gif"))
                        {
                            byte[] pic = File.ReadAllBytes(p_source);
                            MemoryStream ms = new MemoryStream(pic);
                            PDFImageStamp = new Aspose.Pdf.ImageStamp(ms);
                        }
                        else
                        {
                            if (ext == ".heic" || ext == ".HEIC")
                            {
                                string filePath = ConvertHeicToPng(p_source);
                                PDFImageStamp = new Aspose.Pdf.ImageStamp(filePath);

                            }
                            else
                            {
                                PDFImageStamp = new Aspose.Pdf.ImageStamp(p_source);
                            }
                        }
                    }

                    // The page collection is read before the page is added; index 1 then refers to
                    // that new page.
                    Aspose.Pdf.PageCollection pdfPages = PDFDocument.Pages;
                    PDFDocument.Pages.Add();
                    Aspose.Pdf.Page page = pdfPages[1];
                    // As in IsPDFConvert, A3 and Letter move the sized page into a fresh document,
                    // A4 keeps the default page, and any other PageSize leaves the page without a
                    // stamp.
                    if (Common.PageSize.Equals("A3"))
                    {
                        page.SetPageSize(Aspose.Pdf.PageSize.A3.Height, Aspose.Pdf.PageSize.A3.Width);
                        PDFDocument = new Aspose.Pdf.Document();
                        PDFDocument.Pages.Add(page);
                        PDFDocument.PageInfo.Width = Aspose.Pdf.PageSize.A3.Width;
                        PDFDocument.PageInfo.Height = Aspose.Pdf.PageSize.A3.Height;
                        PDFDocument.Pages[1].PageInfo.Height = Aspose.Pdf.PageSize.A3.Height;
                        PDFDocument.Pages[1].PageInfo.Width = Aspose.Pdf.PageSize.A3.Width;
                        PDFImageStamp = SetHWtoPageSize(PDFImageStamp);

                        if (p_source.EndsWith(".jpe"))
                        {
                            if (Common.isOrientation)
                            {
                                double tempval = PDFImageStamp.Height;
                                PDFImageStamp.Height = PDFImageStamp.Width;
                                PDFImageStamp.Width = tempval;
                            }
                        }

                        if (PDFImageStamp.Height == 900)
                        {
                            PDFImageStamp.Height = 820;
                        }
                        PDFDocument.Pages[1].AddStamp(PDFImageStamp);
                        PDFDocument.PageInfo.Width = (float)(Aspose.Pdf.PageSize.A3.Width);
                        PDFDocument.PageInfo.Height = (float)Aspose.Pdf.PageSize.A3.Height;
                    }
                    else if (Common.PageSize.Equals("Letter"))
                    {
                        page.SetPageSize(Aspose.Pdf.PageSize.PageLetter.Height, Aspose.Pdf.PageSize.PageLetter.Width);
                        PDFDocument = new Aspose.Pdf.Document();
                        PDFDocument.Pages.Add(page);
                        PDFDocument.PageInfo.Width = Aspose.Pdf.PageSize.PageLetter.Width;
                        PDFDocument.PageInfo.Height = Aspose.Pdf.PageSize.PageLetter.Height;
                        PDFDocument.Pages[1].PageInfo.Height = Aspose.Pdf.PageSize.PageLetter.Height;
                        PDFDocument.Pages[1].PageInfo.Width = Aspose.Pdf.PageSize.PageLetter.Width;
                        PDFImageStamp = SetHWtoPageSize(PDFImageStamp);
                        PDFDocument.Pages[1].AddStamp(PDFImageStamp);

                        PDFDocument.PageInfo.Width = (float)Aspose.Pdf.PageSize.PageLetter.Width;
                        PDFDocument.PageInfo.Height = (float)Aspose.Pdf.PageSize.PageLetter.Height;
                    }
                    else if (Common.PageSize.Equals("A4"))
                    {
                        PDFImageStamp = SetHWtoPageSize(PDFImageStamp);
                        PDFDocument.Pages[1].AddStamp(PDFImageStamp);
                    }

                    PDFImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                    PDFImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                    // Same naming as IsPDFConvert: photo.jpg gives photo.pdf, or photo(n).pdf when
                    // taken.
                    OutputPdfAsposePath = changeOutputPDFName(p_AttachmentSavepath + "\\" + Path.GetFileNameWithoutExtension(p_source) + ".pdf");
                    PDFDocument.Save(OutputPdfAsposePath);

                    // The PDF is printed here when Common.isprint is set, before any DOC or DOCX
                    // conversion of it.
                    setDemoAndPrint(ref PDFDocument, OutputPdfAsposePath, null);
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : CratePDFFile()" + ex);
            }
            finally
            {
                PDFDocument = null;
                PDFImageStamp = null;
            }
            return OutputPdfAsposePath;
        }



        /// <summary>
        /// Stamps the same fixed text as addStampToPDF onto one page of an open document, at the
        /// same portrait and landscape positions, without saving. pageindex is 1-based. Errors are
        /// logged.
        /// </summary>
        private void addWatermark(ref Aspose.Pdf.Document pdfDocument, int pageindex)
        {
            try
            {
                Aspose.Pdf.TextStamp textStamp = new Aspose.Pdf.TextStamp("PRINOVEX");

                textStamp.TextState.Font = Aspose.Pdf.Text.FontRepository.FindFont("Arial");
                textStamp.TextState.FontSize = 55.0F;
                textStamp.TextState.FontStyle = Aspose.Pdf.Text.FontStyles.Bold;
                textStamp.Rotate = Aspose.Pdf.Rotation.None;

                textStamp.Opacity = 2;
                textStamp.Background = false;

                if (!Common.isOrientation)
                {
                    textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Top;
                    textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);

                    textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                    textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);

                    textStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Bottom;
                    textStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);
                }
                else
                {
                    textStamp.XIndent = 100;
                    textStamp.YIndent = 100;
                    textStamp.Height = 100;
                    textStamp.Width = 300;
                    textStamp.RotateAngle = 90;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);

                    textStamp.XIndent = 230;
                    textStamp.YIndent = 100;
                    textStamp.Height = 100;
                    textStamp.Width = 300;
                    textStamp.RotateAngle = 90;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);

                    textStamp.XIndent = 350;
                    textStamp.YIndent = 100;
                    textStamp.Height = 100;
                    textStamp.Width = 300;
                    textStamp.RotateAngle = 90;
                    pdfDocument.Pages[pageindex].AddStamp(textStamp);
                }

            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : addWatermark()" + ex);
            }
        }


        /// <summary>
        /// Final pass for every saved PDF. It shrinks page contents to leave margins, saves over
        /// f_outputPDF, stamps the demo text, prints, and applies passwords. The demo stamp and
        /// printing act on the saved file, and encryption reopens that file last, so printed copies
        /// are unprotected and encrypted ones carry the stamp. Preview runs resize only page 1 and
        /// skip encryption. Errors are logged, but a null document throws before the try.
        /// </summary>
        private void setDemoAndPrint(ref Aspose.Pdf.Document pdfDocument, string f_outputPDF, string pass, bool p_flag = false)
        {

            // 1-based page numbers for ResizeContents: 3 pages give {1, 2, 3}.
            int[] a = new int[pdfDocument.Pages.Count];

            try
            {

                for (int i = 0; i < pdfDocument.Pages.Count; i++)
                {
                    a[i] = i + 1;
                }
                Aspose.Pdf.Facades.PdfFileEditor pdfEditor = new Aspose.Pdf.Facades.PdfFileEditor();

               // Margins are percentages of the page: left, right, top and bottom from Common,
               // with content width and height left null so they follow from the margins. With 2
               // percent on every side, the content keeps 96 percent of each dimension.
               Aspose.Pdf.Facades.PdfFileEditor.ContentsResizeParameters param =new Aspose.Pdf.Facades.PdfFileEditor.ContentsResizeParameters(Aspose.Pdf.Facades.PdfFileEditor.ContentsResizeValue.Percents(Convert.ToDouble(Common.LeftMargin)), null, Aspose.Pdf.Facades.PdfFileEditor.ContentsResizeValue.Percents(Convert.ToDouble(Common.RightMargin)), Aspose.Pdf.Facades.PdfFileEditor.ContentsResizeValue.Percents(Convert.ToDouble(Common.TopMargin)), null, Aspose.Pdf.Facades.PdfFileEditor.ContentsResizeValue.Percents(Convert.ToDouble(Common.BottomMargin)));

                // Preview output is resized on page 1 only.
                if (Common.Preview)
                    pdfEditor.ResizeContents(pdfDocument, new int[1] { 1 }, param);
                else
                    pdfEditor.ResizeContents(pdfDocument, a, param);

                pdfDocument.Save(f_outputPDF);


                // Demo stamping reopens the file just saved, so it needs the Save above first.
                if (Common.IsDemo)
                    addStampToPDF(f_outputPDF);

                if (Common.isprint)
                {
                    // p_flag lets a caller save without printing.
                    if (!p_flag)
                        PrintWithPageSettings(f_outputPDF, null);
                }

                // Both passwords set: the user password opens the file and the owner password
                // carries every permission denied. The document is converted to PDF 1.4 and
                // encrypted with 128-bit RC4. Convert writes a log file beside the assembly, which
                // is deleted afterwards.
                if (Common.isUserPassword && Common.isPermissionPass)
                {
                    pdfDocument = new Aspose.Pdf.Document(f_outputPDF);
                    Aspose.Pdf.Facades.DocumentPrivilege privilege = Aspose.Pdf.Facades.DocumentPrivilege.ForbidAll;
                    privilege.AllowAssembly = false;
                    privilege.AllowScreenReaders = false;
                    privilege.AllowModifyContents = false;
                    privilege.AllowFillIn = false;
                    privilege.AllowModifyContents = false;
                    privilege.AllowModifyAnnotations = false;
                    privilege.AllowPrint = false;
                    privilege.PrintAllowLevel = 0;
                    if (!Common.Preview)
                    {
                        pdfDocument.Convert(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt", Aspose.Pdf.PdfFormat.v_1_4, Aspose.Pdf.ConvertErrorAction.None);
                        pdfDocument.Encrypt(Common.UserPassword, Common.PermissionPass, privilege, Aspose.Pdf.CryptoAlgorithm.RC4x128, false);
                        pdfDocument.Save(f_outputPDF);
                        if (File.Exists(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt"))
                            File.Delete(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt");
                    }
                }
                else if (Common.isUserPassword)
                {
                    if (!Common.Preview)
                    {
                        // User password only: the owner password is empty and all permissions are
                        // allowed.
                        pdfDocument = new Aspose.Pdf.Document(f_outputPDF);
                        pdfDocument.Convert(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt", Aspose.Pdf.PdfFormat.v_1_4, Aspose.Pdf.ConvertErrorAction.None);
                        pdfDocument.Encrypt(Common.UserPassword, "", Aspose.Pdf.Facades.DocumentPrivilege.AllowAll, Aspose.Pdf.CryptoAlgorithm.RC4x128, false);
                        pdfDocument.Save(f_outputPDF);
                    }
                }
                else if (Common.isPermissionPass)
                {
                    if (!Common.Preview)
                    {
                        // Owner password only: anyone can open the file, but every permission is
                        // denied.
                        pdfDocument = new Aspose.Pdf.Document(f_outputPDF);
                        Aspose.Pdf.Facades.DocumentPrivilege privilege = Aspose.Pdf.Facades.DocumentPrivilege.ForbidAll;
                        privilege.AllowAssembly = false;
                        privilege.AllowScreenReaders = false;
                        privilege.AllowModifyContents = false;
                        privilege.AllowFillIn = false;
                        privilege.AllowModifyContents = false;
                        privilege.AllowModifyAnnotations = false;
                        privilege.AllowPrint = false;
                        privilege.PrintAllowLevel = 0;
                        pdfDocument.Convert(Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\conversionlog.txt", Aspose.Pdf.PdfFormat.v_1_4, Aspose.Pdf.ConvertErrorAction.None);
                        pdfDocument.Encrypt("", Common.PermissionPass, privilege, Aspose.Pdf.CryptoAlgorithm.RC4x128, false);
                        pdfDocument.Save(f_outputPDF);
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : setDemoAndPrint()" + ex);
            }
        }

        /// <summary>
        /// Sends a saved PDF to the default printer without a dialog, with the viewer fitting and
        /// rotating pages to the paper. Paper is A3, Letter or, for any other PageSize, A4. Errors
        /// are logged, and the viewer is closed either way.
        /// </summary>
        private void PrintWithPageSettings(string f_outputPDF, string f_pass)
        {
            Aspose.Pdf.Facades.PdfViewer pdfView = null;
            PrinterSettings printerSettings = null;
            PageSettings pageSettings = null;
            PrintDocument printDoc = null;
            try
            {
                pdfView = new Aspose.Pdf.Facades.PdfViewer();
                pdfView.BindPdf(f_outputPDF);
                pdfView.AutoResize = true;
                pdfView.AutoRotate = true;
                pdfView.PrintPageDialog = false;
                printerSettings = new PrinterSettings();
                pageSettings = new PageSettings();
                printDoc = new System.Drawing.Printing.PrintDocument();

                // A new PrintDocument starts with the system default printer, so this copies that
                // printer's name.
                printerSettings.PrinterName = printDoc.PrinterSettings.PrinterName;

                // Landscape is applied only when margins are enabled as well.
                if (Common.isMargin)
                {
                    if (Common.isOrientation)
                        pageSettings.Landscape = true;
                }
                // PaperSize dimensions are in hundredths of an inch: 1169 by 1654 is 11.69 by
                // 16.54 inches for A3, 850 by 1100 is 8.5 by 11 for Letter, and 827 by 1169 is
                // 8.27 by 11.69 for A4.
                pageSettings.PaperSize = Common.PageSize.Equals("A3") ? new PaperSize(Common.PageSize, 1169, 1654)
                    : Common.PageSize.Equals("Letter") ? new PaperSize(Common.PageSize, 850, 1100) : new PaperSize(Common.PageSize, 827, 1169);
                if (Common.isMargin)
                {
                    // These margins are in hundredths of an inch, so a Common margin of 2 is 0.02
                    // inch here, while setDemoAndPrint reads the same value as 2 percent. Values
                    // over 32767 fail Convert.ToInt16 and are logged.
                    pageSettings.Margins = new Margins(
                     Convert.ToInt16(Common.LeftMargin),
                     Convert.ToInt16(Common.RightMargin),
                     Convert.ToInt16(Common.TopMargin),
                     Convert.ToInt16(Common.BottomMargin));
                }
                pdfView.PrintDocumentWithSettings(pageSettings, printerSettings);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : printPDFFiles()" + ex);
            }
            finally
            {
                // Closing releases the bound PDF even when printing failed.
                if (pdfView != null)
                    pdfView.Close();
                pdfView = null;
                printerSettings = null;
                pageSettings = null;
                printDoc = null;
            }
        }

        /// <summary>
        /// Returns f_outputPDF if no such file exists, otherwise the first free name(n) variant
        /// with the same extension. With the counter at 0 and a.pdf and a(1).pdf existing: a(1).pdf
        /// is taken, so the path resets and a(2).pdf is returned, and the counter is reset to 0.
        /// When the first name is free, the counter stays incremented, so the next clash skips (1)
        /// and tries (2) first.
        /// </summary>
        private string changeOutputPDFName(string f_outputPDF)
        {
            string TempoutputPdfpath = f_outputPDF;
            try
            {
                m_PDFfilecount++;
                while (true)
                {
                    if (File.Exists(f_outputPDF))
                    {
                        // The suffix goes before the extension, so report.html becomes
                        // report(2).html.
                        f_outputPDF = System.IO.Path.GetDirectoryName(f_outputPDF) + "\\" + Path.GetFileNameWithoutExtension(f_outputPDF) + "(" + m_PDFfilecount.ToString() + ")" + Path.GetExtension(f_outputPDF);

                        if (!File.Exists(f_outputPDF))
                        {
                            // Reset only on success, so the next clash starts numbering again from
                            // (1).
                            m_PDFfilecount = 0;
                            return f_outputPDF;
                        }
                        else
                        {
                            // Restores the base name so the next attempt appends a single suffix
                            // to it.
                            f_outputPDF = TempoutputPdfpath;
                            m_PDFfilecount++;
                        }
                    }
                    else
                    {
                        return f_outputPDF;
                    }
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name : " + ClassName + "  Function Name : changeOutputPDFName(string f_outputPDF)" + ex);
            }
            return f_outputPDF;
        }

        /// <summary>
        /// Fits a stamp to the whole page named by Common.PageSize and centers it. In landscape
        /// mode the portrait result is fitted again by SetLSPageScalling, which also sets a
        /// quarter-turn rotation. A PageSize other than A4, A3 or Letter leaves the size unchanged
        /// but still centers. A null stamp returns null.
        /// </summary>
        public Aspose.Pdf.ImageStamp SetHWtoPageSize(Aspose.Pdf.ImageStamp f_ImageStamp)
        {
            if (f_ImageStamp != null)
            {
                if (Common.PageSize.Equals("A4"))
                {
                    SetPortatitePageScalling(Aspose.Pdf.PageSize.A4, f_ImageStamp);
                }
                else if (Common.PageSize.Equals("A3"))
                {
                    SetPortatitePageScalling(Aspose.Pdf.PageSize.A3, f_ImageStamp);
                }
                else if (Common.PageSize.Equals("Letter"))
                {
                    SetPortatitePageScalling(Aspose.Pdf.PageSize.PageLetter, f_ImageStamp);
                }
                // The landscape fit starts from the portrait-fitted size, not from the original
                // image size.
                if (Common.isOrientation)
                {
                    if (Common.PageSize.Equals("A4"))
                    {
                        SetLSPageScalling(Aspose.Pdf.PageSize.A4, f_ImageStamp);
                    }
                    else if (Common.PageSize.Equals("A3"))
                    {
                        SetLSPageScalling(Aspose.Pdf.PageSize.A3, f_ImageStamp);
                    }
                    else if (Common.PageSize.Equals("Letter"))
                    {
                        SetLSPageScalling(Aspose.Pdf.PageSize.PageLetter, f_ImageStamp);
                    }
                }
                f_ImageStamp.VerticalAlignment = Aspose.Pdf.VerticalAlignment.Center;
                f_ImageStamp.HorizontalAlignment = Aspose.Pdf.HorizontalAlignment.Center;
                return f_ImageStamp;
            }
            else
            {
                f_ImageStamp = null;
                return null;
            }
        }

        /// <summary>
        /// Replaces each margin that is exactly 0 with 2 and leaves every other value, negatives
        /// included, as set. setDemoAndPrint reads these values as percentages and
        /// PrintWithPageSettings as hundredths of an inch.
        /// </summary>
        public void setdefaultMargings()
        {
            if (Common.RightMargin == 0)
            {
                Common.RightMargin = 2;
            }
            if (Common.LeftMargin == 0)
            {
                Common.LeftMargin = 2;
            }
            if (Common.TopMargin == 0)
            {
                Common.TopMargin = 2;
            }
            if (Common.BottomMargin == 0)
            {
                Common.BottomMargin = 2;
            }
        }
        /// <summary>
        /// Shrinks a stamp to fit the given page or cell, keeping its aspect ratio: scale =
        /// min(page width / stamp width, page height / stamp height), truncated to whole units.
        /// Example: a 3000 by 2000 stamp on a 600 by 800 page gets scale min(0.2, 0.4) = 0.2 and
        /// becomes 600 by 400. Page is modified in one branch below.
        /// </summary>
        public void SetPortatitePageScalling(Aspose.Pdf.PageSize Page, Aspose.Pdf.ImageStamp f_ImageStamp)
        {
            double scaleWidth = Page.Width / f_ImageStamp.Width;
            double scaleHeight = Page.Height / f_ImageStamp.Height;
            double scale = Math.Min(scaleWidth, scaleHeight);
            int newWidth = (int)(f_ImageStamp.Width * scale);
            int newHeight = (int)(f_ImageStamp.Height * scale);
            // For a page of exactly 842 by 1190, a fitted height above 850 is refitted against a
            // height of 850. Page.Height stays 850 afterwards, so the final check compares against
            // 850.
            if (Page.Width == 842 && Page.Height == 1190)
            {
                if (newHeight >= Page.Height || (newHeight > 850))
                {
                    Page.Height = 850;

                    scaleWidth = Page.Width / f_ImageStamp.Width;
                    scaleHeight = Page.Height / f_ImageStamp.Height;
                    scale = Math.Min(scaleWidth, scaleHeight);
                    newWidth = (int)(f_ImageStamp.Width * scale);
                    newHeight = (int)(f_ImageStamp.Height * scale);
                }
            }
            // For a page of exactly 612 by 792, a fitted height of 650 or more is refitted against
            // a height of 600, and the page height is restored. Example: a 612 by 792 stamp fits
            // at scale 1, and 792 ≥ 650, so scale becomes min(1, 600/792 ≈ 0.758), giving 463 by
            // 600.
            if (Page.Width == 612 && Page.Height == 792)
            {
                if (newHeight >= Page.Height || (newHeight >= 650))
                {
                    Page.Height = 600;
                    scaleWidth = Page.Width / f_ImageStamp.Width;
                    scaleHeight = Page.Height / f_ImageStamp.Height;
                    scale = Math.Min(scaleWidth, scaleHeight);
                    newWidth = (int)(f_ImageStamp.Width * scale);
                    newHeight = (int)(f_ImageStamp.Height * scale);
                    Page.Height = 792;
                }
            }

            // Only stamps that reach or exceed the page in a dimension are resized. In that case
            // the scale is at most 1, so images are never enlarged and smaller ones keep their
            // size.
            if (f_ImageStamp.Height >= Page.Height || f_ImageStamp.Width >= Page.Width)
            {
            f_ImageStamp.Height = newHeight; 
            f_ImageStamp.Width = newWidth; ;

            }
        }

        /// <summary>
        /// Landscape fit. The stamp is rotated a quarter turn and its width and height swapped,
        /// then fitted with the same rules as SetPortatitePageScalling. The fitted size is kept
        /// with width and height swapped back, or the original size is restored. Example on a 612
        /// by 792 page: 1000 by 600 swaps to 600 by 1000 and fits to 475 by 792. The 650 rule
        /// refits it to 360 by 600, giving Width 600 and Height 360.
        /// </summary>
        public void SetLSPageScalling(Aspose.Pdf.PageSize Page, Aspose.Pdf.ImageStamp f_ImageStamp)
        {
            f_ImageStamp.Rotate = Aspose.Pdf.Rotation.on90;
            double frontWidth = f_ImageStamp.Width;
            double frontHeight = f_ImageStamp.Height;
            f_ImageStamp.Width = frontHeight;
            f_ImageStamp.Height = frontWidth;

            // Scaling uses the swapped dimensions, so the rotated image is measured against the
            // page as it will appear.
            double scaleWidth = Page.Width / f_ImageStamp.Width;
            double scaleHeight = Page.Height / f_ImageStamp.Height;
            double scale = Math.Min(scaleWidth, scaleHeight);

            int newWidth = (int)(f_ImageStamp.Width * scale);
            int newHeight = (int)(f_ImageStamp.Height * scale);


            if (Page.Width == 842 && Page.Height == 1190)
            {
                if (newHeight >= Page.Height || (newHeight > 850))
                {
                    Page.Height = 850;

                    scaleWidth = Page.Width / f_ImageStamp.Width;
                    scaleHeight = Page.Height / f_ImageStamp.Height;
                    scale = Math.Min(scaleWidth, scaleHeight);
                    newWidth = (int)(f_ImageStamp.Width * scale);
                    newHeight = (int)(f_ImageStamp.Height * scale);
                }
                else
                {
                    // When no refit is needed on the 842 by 1190 page, the original unswapped size
                    // is restored before the remaining checks.
                    f_ImageStamp.Width = frontWidth;
                    f_ImageStamp.Height = frontHeight;
                }
            }
            if (Page.Width == 612 && Page.Height == 792)
            {
                if (newHeight >= Page.Height || (newHeight >= 650))
                {
                    Page.Height = 600;
                    scaleWidth = Page.Width / f_ImageStamp.Width;
                    scaleHeight = Page.Height / f_ImageStamp.Height;
                    scale = Math.Min(scaleWidth, scaleHeight);
                    newWidth = (int)(f_ImageStamp.Width * scale);
                    newHeight = (int)(f_ImageStamp.Height * scale);
                    Page.Height = 792;
                }
            }
            // The fitted values are stored swapped back, Height from newWidth and Width from
            // newHeight, matching the quarter-turn rotation.
            if (f_ImageStamp.Width >= Page.Height || f_ImageStamp.Height >= Page.Width)
            {
                f_ImageStamp.Height = newWidth;
                f_ImageStamp.Width = newHeight;
            }
            else
            {
                // A stamp that fits the page keeps its original size, with only the rotation
                // applied.
                f_ImageStamp.Width = frontWidth;
                f_ImageStamp.Height = frontHeight;
            }
        }

    }
}
