/*
 * Builds the main window from a license type and an activation code, then hosts the scan view. The
 * constructor checks that pair and closes the form at once, returning early, on any unknown
 * combination. Otherwise it builds the layout, blocks on a splash screen, titles the window as
 * demo or full, and docks the scan presenter in a panel. Closing asks the user to confirm, removes
 * the Converted folder beside the executable, and ends with a shutdown call keyed on the assembly
 * name. Errors are logged through a log4net logger set once in the static constructor.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GalneVan.Tools;


namespace ImageViewerPro
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// True when the license type is DEMO with code 100 or 101; stays false for every FULL
        /// case.
        /// </summary>
        public bool m_bIsDemoVer;
        internal static log4net.ILog m_objLogFile;
        public Scan_Presenter ScanPresenterObj { get; set; }
        public MergeProcessPresenter MergeProcessPresenterObj { get; set; }
        /// <summary>
        /// Set only for a FULL license with code 101; false otherwise.
        /// </summary>
        public bool reActivatetion;

        #region Constructor

        public MainForm(string p_LicType, string p_actCode)
        {
            m_bIsDemoVer = false;
            reActivatetion = false;
            components = null;

            // Loads log4net settings from the application configuration before this constructor
            // logs anything.
            log4net.Config.XmlConfigurator.Configure();
            const string m_strFullFormName = "MainForm";
            try
            {
                // The type is compared without regard to case, so "demo" and "Demo" both match,
                // but the codes must match exactly; DEMO with 100 and DEMO with 101 both give the
                // demo mode.
                if (p_LicType.ToUpper() == "DEMO")
                {
             
                    if (p_actCode == "100")
                    {
                        m_bIsDemoVer = true;
                        Common.IsDemo = true;
                    }
                    else if (p_actCode == "101")
                    {
                        m_bIsDemoVer = true;
                        Common.IsDemo = true;
                    }
                    else
                    {
                        // An unknown demo code closes the form and skips InitializeComponent and
                        // all later setup.
                        Close();
                        return;
                    }

                }

                else if (p_LicType.ToUpper() == "FULL")
                {
                    // For FULL, 101 marks a reactivation and 100 a plain full license; both leave
                    // the demo flag off.
                    if(p_actCode == "101")
                    {
                        reActivatetion = true;
                        m_bIsDemoVer = false;
                    }
                    else if (p_actCode == "100")
                    {
                        m_bIsDemoVer = false;
                    }
                    else
                    {
                        Close();
                        return;
                    }
                }

                else
                {
                    // Any type other than DEMO or FULL shows an alert and logs the type and code
                    // it received before closing.
                    SysUtil.ShowAlert(Common.ProductName, "Error occurs while license validation.", Choice.OK, IconType.ERROR);
                    m_objLogFile.Error("Function Name" + p_LicType + p_actCode);


                    Close();
                    return;
                }

                InitializeComponent();
                // The splash is shown and held before the title and presenters are built, so the
                // window content waits for it.
                doSplash();

                // The title reads the shared Common.IsDemo flag, not m_bIsDemoVer.
                if (Common.IsDemo)
                {
                    this.Text = Common.AppName + " " + Common.VERSION + " - Demo Version";
                }
                else
                {
                    this.Text = Common.AppName + " " + Common.VERSION + " - Full Version";
                }

                ScanPresenterObj = new Scan_Presenter(this);
                ScanPresenterObj.Dock = DockStyle.Fill;
                ScanPresenterObj.Visible = true;

                // The merge presenter is created hidden and is not placed in any container here;
                // only the scan presenter goes into the panel.
                MergeProcessPresenterObj = new MergeProcessPresenter(this);
                MergeProcessPresenterObj.Visible = false;

                Panel pnl = new Panel();

                // Dock Fill makes the panel follow the client area, so this size is replaced at
                // layout.
                pnl.Size = new Size(800, 519);
                pnl.Dock = DockStyle.Fill;
                pnl.Controls.Add(ScanPresenterObj);
                Controls.Add(pnl);
            }
           
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + m_strFullFormName + ex);
            }
        }
        #endregion 



        #region MainForm Function


        #region doSplash
        /// <summary>
        /// Shows the splash form and blocks the calling thread for four seconds before closing it;
        /// because the constructor calls it, the main window cannot appear until then.
        /// </summary>
        private void doSplash()
        {
            const string m_strFullFormName = "doSplash";
            try
            {
                Splash mySplash = new Splash();
                mySplash.Show();
                mySplash.Opacity = 1.0;
                mySplash.Update();
                Thread.Sleep(4000);
                mySplash.Close();
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + m_strFullFormName + ex);
            }
        }
        #endregion



        #region MainForm_FormClosing_1
        private void MainForm_FormClosing_1(object sender, FormClosingEventArgs e)
        {

            const string m_strFullFormName = "MainForm_FormClosing_1";
            string m_strMsgText;
            try
            {
                m_strMsgText = Common.Camcel_Previous;
                // Answering No cancels the close and leaves all files in place.
                if (SysUtil.ShowAlert(Common.COMPANY + " " + Common.ProductName, m_strMsgText, Choice.YESNO, IconType.QUESTION) == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
                else

                {
                    try
                    {
                        string folderPath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

                        // Deletes the Converted folder next to the executable with all its
                        // contents; a failure here is logged and does not stop the shutdown step
                        // below.
                        if(System.IO.Directory.Exists(folderPath + "\\Converted"))
                        {
                            System.IO.Directory.Delete(folderPath + "\\Converted",true);
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.Error("Function Name" + m_strFullFormName + ex);
                    }

                    string strAssemblyName = Assembly.GetExecutingAssembly().GetName().Name;
                    SysUtil.FindAndKillProcess(strAssemblyName);
                }
              
            }
            catch (Exception ex)
            {
                m_objLogFile.Error("Function Name" + m_strFullFormName + ex);

            }
        }
        #endregion

        #endregion 

        /// <summary>
        /// Creates the shared logger before any instance exists, so the constructor's catch blocks
        /// can use it.
        /// </summary>
        static MainForm()
        {
            m_objLogFile = log4net.LogManager.GetLogger("MainForm");
        }

    }
}
