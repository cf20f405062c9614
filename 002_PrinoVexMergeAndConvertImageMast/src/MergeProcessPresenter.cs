using System;
using System.Data;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using log4net;

namespace ImageViewerPro
{
    /// <summary>
    /// The status tab: the files being converted with their status, the progress, Stop, Back and the summary.
    /// </summary>
    public partial class MergeProcessPresenter : UserControl
    {
        #region Data Members
        private static ILog m_objLogFile = LogManager.GetLogger("MergeProcessPresenter");
        private string m_strclassName = "MergeProcessPresenter";
        private MainForm m_objMainForm = null;
        private MergeProcess m_objMergeProcess = null;
        #endregion

        #region Constructor
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MergeProcessPresenter(MainForm p_objMainForm)
        {
            m_objMainForm = p_objMainForm;
            InitializeComponent();
        }
        #endregion

        #region SetDataTableToGrid
        /// <summary>
        /// Shows the files in the grid and converts them into p_destinationPath, once the caller has returned
        /// to the message loop (the conversion works on the controls and shows its dialogs on this thread).
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SetDataTableToGrid(DataTable p_objDataTable, string p_destinationPath, string p_sourcePath)
        {
            try
            {
                lbl_summary.Text = string.Empty;
                btn_stop.Enabled = true;
                m_objMergeProcess = new MergeProcess(this, m_objMainForm.ScanPresenterObj);
                m_objMergeProcess.DisplayGrid(p_objDataTable);
                // The conversion is queued rather than called directly, so this method returns and
                // the grid filled above can paint first. The try/catch here does not cover the
                // delegate, because it runs later on this same UI thread.
                BeginInvoke(new MethodInvoker(delegate
                {
                    m_objMergeProcess.ConvertImages(p_destinationPath, p_sourcePath);
                    // These lines run only if ConvertImages returns normally. If it throws,
                    // ConvertCall stays set and Back stays as it was.
                    Common.ConvertCall = false;
                    btn_stop.Enabled = false;
                    btn_back.Enabled = true;
                }));
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name: SetDataTableToGrid" + ex);
            }
        }
        #endregion

        #region Progress
        public void ClearProgressBar()
        {
            pb_progressBar.Value = 0;
        }

        /// <summary>
        /// p_processed of the table's files are done; the screen is refreshed (and Stop is read) here.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void Progress(int p_processed, DataTable p_objDataTable, int p_processedCount)
        {
            try
            {
                // Integer percentage: 3 of 8 files gives 3*100/8 = 37. Min caps the value at the
                // bar's maximum of 100. An empty table throws here, the catch logs it, and the
                // label keeps its old text.
                pb_progressBar.Value = Math.Min(100, p_processed * 100 / p_objDataTable.Rows.Count);
                lbl_summary.Text = p_processedCount + " of " + p_objDataTable.Rows.Count + " file(s) converted.";
                // The conversion runs on the UI thread, so clicks, including Stop, are handled
                // only at this point.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name: Progress" + ex);
            }
        }

        /// <summary>
        /// The summary at the end (or at a stop): what was converted and where it was written.
        /// </summary>
        public void SetData(string p_sourcePath, int p_convertedCount, int p_currentIndex, string p_outputFolder)
        {
            // An empty or null source path or output folder leaves its line out of the summary.
            lbl_summary.Text = "Converted file(s): " + p_convertedCount
                + (string.IsNullOrEmpty(p_sourcePath) ? "" : Environment.NewLine + "Source folder: " + p_sourcePath)
                + (string.IsNullOrEmpty(p_outputFolder) ? "" : Environment.NewLine + "Saved in: " + p_outputFolder);
        }
        #endregion

        #region Controls Events
        private void btn_stop_Click(object sender, EventArgs e)
        {
            // Stop only raises the shared flag. The running conversion sees it after the next
            // Progress call lets the click through.
            Common.stop = true;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void btn_back_Click(object sender, EventArgs e)
        {
            try
            {
                m_objMainForm.ScanPresenterObj.ClearDataTable(false);
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Class Name: " + m_strclassName + " Function Name: btn_back_Click" + ex);
            }
        }
        #endregion
    }
}
