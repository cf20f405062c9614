/*
 * Builds a Windows Forms dialog that probes the local machine for optional components and shows
 * one pass or fail row per probe in a grid. A caller-supplied Requisite object switches each probe
 * on or off, and checkPrerequisite runs the enabled probes in a fixed order. Each probe writes a
 * private flag, and DTData turns that flag into a table row with a tick or cross image and a
 * hidden TRUE/FALSE column. Probes read the registry, try to create COM objects, send a web
 * request, write a file or run a helper executable and parse its output. Clicking a row passes its
 * hidden status and label to checkStatus, which fills the details panel, while the OK button and
 * the register link can run regsvr32 to register a COM library.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.IO;
using System.Runtime.InteropServices;
using System.Net;
using System.Net.Sockets;
using GalneVan.Tools;
using log4net;
using Logger;
namespace GalneVan.Tools.SysPrerequesite
{
    /// <summary>
    /// Dialog that runs the prerequisite probes when constructed and keeps every result in private
    /// flags, the grid's backing table and allPassed.
    /// </summary>
    public class Prerequesite : Form
    {
        #region Private Members

        /// <summary>
        /// Flags object that decides which probes run. checkPrerequisite dereferences it, so it
        /// must be assigned before any check runs.
        /// </summary>
        private Requisite _Requisite; // to store the requisite

        /// <summary>
        /// Starts true and is cleared by DTData whenever a failing row is added. Nothing in this
        /// class sets it back to true, so after a rerun through checkPrerequisite(Requisite) it
        /// still reflects failures from earlier runs.
        /// </summary>
        internal bool allPassed = true;
        /// <summary>
        /// Receives the string returned by GetInstallPath, which is the data of the first value
        /// under the CurVer key, or null when that key is absent.
        /// </summary>
        private string _TMagModulePath = null;
        /// <summary>
        /// Receives the return of isNovellInstalled, which leaves its result null on every path.
        /// </summary>
        private string _PerfereceModulePath = null;
        /// <summary>
        /// Set by the Outlook probe and read twice more: the profile probe runs only when it is
        /// true, and the OK handler registers the COM library only when it is true.
        /// </summary>
        private bool _OutlookInstalled = false;

        //for requisite
        private bool _AdobeReader = false;
        /// <summary>
        /// Set as a side effect of GetInstallPath, not from its return value, so the matching row
        /// reads this field after that call.
        /// </summary>
        private bool _Lotus = false;
        /// <summary>
        /// Written inside isNovellInstalled, which returns the path string rather than this flag.
        /// </summary>
        private bool _Novell = false;
        /// <summary>
        /// Set when the framer COM object can be created, either at once or after
        /// RegisterDSOFramer. No grid row is built from it.
        /// </summary>
        private bool _DSOFramer = false;
        /// <summary>
        /// True only when the test file could be created in the startup folder.
        /// </summary>
        private bool _FileSysAccess = false;
        private bool _NLSXBE = false;
        /// <summary>
        /// Parsed from the first output line of the helper executable and read by the OK handler to
        /// decide whether to register the component.
        /// </summary>
        private bool _OutlookRedemption = false;
        /// <summary>
        /// Parsed from the second output line of the helper executable in the 32-bit-aware check
        /// path, and shown in the profile row.
        /// </summary>
        private bool _OutlookConfigured = false;
        private bool _ActiveXRegister = false;
        /// <summary>
        /// Set true when any subkey under the NDP setup key contains "3.5".
        /// </summary>
        private bool _Framework_35 = false;
        /// <summary>
        /// Result of the chain of Word lookups in isOffice2007orAboveVersionInstalled.
        /// </summary>
        private bool _OfficeUpgraded = false;
        private bool _GoogleApps = false;
        private bool _InternetConnection = false;
        /// <summary>
        /// Backing table for the grid, rebuilt on each check. Its column order (label, image,
        /// hidden status, hidden reason) is what every index 0 to 3 in this class relies on.
        /// </summary>
        private System.Data.DataTable _objDataTable;

        /// <summary>
        /// An 8-byte pointer means the process is 64-bit. The value is computed once per type and
        /// selects which regsvr32 is run and whether Outlook bitness is read at all.
        /// </summary>
        private static bool _Is64BitProcess = (IntPtr.Size == 8);

        // This field is introduced to check the user click to Ok
        public bool m_isRegistered = false;
        /// <summary>
        /// Stays false unless the OK handler runs, so code holding the form after it closes can
        /// tell an OK click apart from other closes.
        /// </summary>
        public bool m_OkButtonClick = false;

        /// <summary>
        /// One logger shared by every instance. Most catch blocks log only the exception message,
        /// under the tag "SysAlertMessage".
        /// </summary>
        private static ExceptionLogger logger = new ExceptionLogger("Prerequesite");
        #endregion

        #region Constructor

        /// <summary>
        /// Constructor for the prerequisite check form
        /// </summary>
        public Prerequesite(Requisite ObjRequisite)
        {
            // Any failure while building the form or running the probes is logged here, so the
            // constructor never throws and the form can come back only partly filled.
            try
            {
                // Must run first, because it creates the grid and the image list that
                // checkPrerequisite and DTData use.
                InitializeComponent();
                InitializeControlLabelsFromResourceFile();
                // Docking fills the layout cell, which replaces the anchoring the designer set.
                this.PrerequisteDataGridView.Dock = DockStyle.Fill;
                this.PrerequisteDataGridView.BorderStyle = BorderStyle.None;
                
                // Assigned before checkPrerequisite, which reads every flag from this object.
                this._Requisite = ObjRequisite;
                // The probes run synchronously inside the constructor, including the web request
                // and the registry scans, so constructing the form waits for all of them.
                checkPrerequisite();
            }
            catch (Exception ex)
            {
                // Logs the whole exception rather than just its message.
                logger.LogError("SysAlertMessage", "Prerequesite()", ex);  
            }
        }

        /// <summary>
        /// Constructor for the prerequisite check form
        /// </summary>
        public Prerequesite(Requisite ObjRequisite, bool p_Is32BitProcess)
        {
            // Same setup as the other constructor. The only difference is that the 32-bit-aware
            // check path gets the component and profile status from the helper executable.
            try
            {
                InitializeComponent();
                InitializeControlLabelsFromResourceFile();
                this.PrerequisteDataGridView.Dock = DockStyle.Fill;
                this.PrerequisteDataGridView.BorderStyle = BorderStyle.None;

                this._Requisite = ObjRequisite;
                
                // Runs the overload that calls isRedemptionRegistered(bool), which starts the
                // helper process and parses its output.
                checkPrerequisite(p_Is32BitProcess);
            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "Prerequesite()", ex);  
            }
        }

        /// <summary>
        /// Initialize Control labels from resource File
        /// </summary>
        internal void InitializeControlLabelsFromResourceFile()
        {
            try
            {
            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "InitializeControlLabelsFromResourceFile", ex);  
            }
        }

        /// <summary>
        /// Select details about system to check prerequisite
        /// </summary>
        private void checkPrerequisite()
        {
            // Any exception from a probe that rethrows, or from reading row 0, lands in the catch
            // below. The rows added so far are then never bound to the grid.
            try
            {
               
                // A fresh table each call drops rows from a previous run. allPassed is not reset
                // here.
                _objDataTable = new System.Data.DataTable();
                // These four columns, in this order, are what DTData fills by index and what the
                // grid indexers read: 0 label, 1 image, 2 TRUE/FALSE text, 3 reason.
                _objDataTable.Columns.Add("Component", typeof(string));
                _objDataTable.Columns.Add("Status", typeof(System.Drawing.Bitmap));
                _objDataTable.Columns.Add("IsStatus", typeof(string));
                _objDataTable.Columns.Add("Reason", typeof(string));


                // The order of these blocks is the order of the rows, and the first row added
                // decides what the details panel shows when the form opens.
                if (this._Requisite.GoogleApps)
                {
                    _GoogleApps = Get_AccessToGoogleApps();
                    DTData(_GoogleApps, "Access To Google Apps");
                }

                if (this._Requisite.LotusNotes)
                {
                    // GetInstallPath sets _Lotus itself, so the row must be added after this call.
                    _TMagModulePath = GetInstallPath();
                    DTData(_Lotus, "Lotus Notes");
                }

                if (this._Requisite.AdobeReader)
                {
                    _AdobeReader = isAdobeReaderInstalled();
                    
                    DTData(_AdobeReader, "Adobe Reader");
                }

                // Has to come before the profile block, which probes only when this found Outlook.
                if (this._Requisite.Outlook)
                {
                    _OutlookInstalled = isOutlookInstalled();
                    DTData(_OutlookInstalled, "Outlook");
                }
                
                if (this._Requisite.Redemption)
                {
                    // The row shows whatever _OutlookRedemption holds after this call.
                    isRedemptionRegistered();
                    DTData(_OutlookRedemption, "Outlook Component");
                }

                if (this._Requisite.DsoFramer)
                {
                    // No row is added for this probe. A failed COM creation leads straight to a
                    // regsvr32 registration attempt.
                    isDSOFramerRegistered();
                }
                

                if (this._Requisite.NLSXBE)
                {
                    isNLSXBERegistered();
                    DTData(_NLSXBE, "Lotus Notes Component");
                }

                if (this._Requisite.OutlookConfigured)
                {
                    // When Outlook was not found, no probe runs and the row shows the field's
                    // current value, which is false unless something earlier set it.
                    if (_OutlookInstalled)
                        isOutlookConfigured();

                    DTData(_OutlookConfigured, "Outlook Profile Configured");
                }

                if (this._Requisite.Novell)
                {
                    // isNovellInstalled rethrows its exceptions, so a failure here skips every
                    // later probe and the grid binding.
                    _PerfereceModulePath = isNovellInstalled();
                    DTData(_Novell, "Novell Installed");
                }

                if (this._Requisite.InternetConnection)
                {
                    _InternetConnection = isInternetConnected();
                    DTData(_InternetConnection, "Internet Connection");
                }
                if (this._Requisite.AccessToFileSystem)
                {
                    // Creates or overwrites test.txt in the startup folder, and the file stays
                    // there.
                    isFileSystemAccess();
                        DTData(_FileSysAccess, "Access To File System");
                }
                if (this._Requisite.FrameWork35)
                {
                    isFramework35();
                    DTData(_Framework_35, ".Net Framework 3.5");
                }
                if (this._Requisite.OfficeUpgrade)
                {
                    isOffice2007orAboveVersionInstalled();
                    DTData(_OfficeUpgraded, "Microsoft Office 2007 or Above Version");
                }
                // Binding the table creates one grid column per table column, in the same order,
                // so the grid indexes below match the table indexes.
                this.PrerequisteDataGridView.DataSource = _objDataTable;

                // The hidden status column can still be read through the grid indexer, which is
                // how row clicks get their TRUE/FALSE text.
                this.PrerequisteDataGridView.Columns[2].Visible = false;
                this.PrerequisteDataGridView.Columns["Reason"].HeaderText = "";
                this.PrerequisteDataGridView.Columns["Status"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.PrerequisteDataGridView.Columns[3].Visible = false;
                // Reads row 0 to fill the details panel on open. With no requisite enabled the
                // table is empty, so this indexer throws and the catch below logs it.
                string isStatus = this.PrerequisteDataGridView[2, 0].Value.ToString();
                string requisiteName = this.PrerequisteDataGridView[0, 0].Value.ToString();
                checkStatus(isStatus, requisiteName);

            }
            catch (Exception ex)
            {
                // Only the message is logged, so the stack trace is lost.
                logger.LogError("SysAlertMessage", "checkPrerequisite", ex.Message);  
            }
        }

        /// <summary>
        /// Returns true only when GetResponse for the web mail host returns without throwing. Any
        /// exception, including a DNS failure or a timeout, gives false. The field is updated as
        /// well as returned.
        /// </summary>
        private bool isInternetConnected()
        {
            _InternetConnection = false;
            try
            {
                // HttpWebRequest raises WebException for error status codes, so a reachable host
                // that answers with an error status still counts as no connection.
                WebRequest request = WebRequest.Create("http://mail.google.com");
                WebResponse response = request.GetResponse();
                response.Close();
                _InternetConnection = true;
            }
            catch
            {
                _InternetConnection = false;
            }
            return _InternetConnection;
        }

        /// <summary>
        /// Runs the same sequence as the parameterless overload, with the same row order. The only
        /// change is the component check, which runs the helper executable and also fills
        /// _OutlookConfigured.
        /// </summary>
        private void checkPrerequisite(bool p_Is32BitProcess)
        {
            try
            {
                _objDataTable = new System.Data.DataTable();
                _objDataTable.Columns.Add("Component", typeof(string));
                _objDataTable.Columns.Add("Status", typeof(System.Drawing.Bitmap));
                _objDataTable.Columns.Add("IsStatus", typeof(string));
                _objDataTable.Columns.Add("Reason", typeof(string));

                // Row order follows the order of these blocks, and row 0 seeds the details panel.
                if (this._Requisite.GoogleApps)
                {
                    _GoogleApps = Get_AccessToGoogleApps();
                    DTData(_GoogleApps, "Access To Google Apps");
                }
                if (this._Requisite.LotusNotes)
                {
                    _TMagModulePath = GetInstallPath();
                    DTData(_Lotus, "Lotus Notes");
                }

                if (this._Requisite.AdobeReader)
                {
                    _AdobeReader = isAdobeReaderInstalled();
                    DTData(_AdobeReader, "Adobe Reader");
                }

                if (this._Requisite.Outlook)
                {
                    _OutlookInstalled = isOutlookInstalled();
                    DTData(_OutlookInstalled, "Outlook");
                }
              
                if (this._Requisite.Redemption)
                {
             
                    // Runs before the profile block, so the value it parses into
                    // _OutlookConfigured is what that row shows unless isOutlookConfigured changes
                    // it.
                    isRedemptionRegistered(p_Is32BitProcess);
                    DTData(_OutlookRedemption, "Outlook Component");
                }

                if (this._Requisite.DsoFramer)
                {
                    isDSOFramerRegistered();
                }
            

                if (this._Requisite.NLSXBE)
                {
                    isNLSXBERegistered();
                    DTData(_NLSXBE, "Lotus Notes Component");
                }

                if (this._Requisite.OutlookConfigured)
                {
                    // The profile probe runs only when Outlook was detected above.
                    if(_OutlookInstalled)
                        isOutlookConfigured();

                    DTData(_OutlookConfigured, "Outlook Profile Configured");
                }

                if (this._Requisite.Novell)
                {
                    // A rethrow from isNovellInstalled ends this method early, before the grid is
                    // bound.
                    _PerfereceModulePath = isNovellInstalled();
                    DTData(_Novell, "Novell Installed");
                }

                if (this._Requisite.InternetConnection)
                {
                    _InternetConnection = isInternetConnected();
                    DTData(_InternetConnection, "Internet Connection");
                }
                if (this._Requisite.AccessToFileSystem)
                {
                    isFileSystemAccess();
                    DTData(_FileSysAccess, "Access To File System");
                }
                if (this._Requisite.FrameWork35)
                {
                    isFramework35();
                    DTData(_Framework_35, ".Net Framework 3.5");
                }
                if (this._Requisite.OfficeUpgrade)
                {
                    isOffice2007orAboveVersionInstalled();
                    DTData(_OfficeUpgraded, "Microsoft Office 2007 or Above Version");
                }
                // Binding makes grid columns 0 to 3 match the table columns, so indexes 2 and 3
                // below hide the status and reason text.
                this.PrerequisteDataGridView.DataSource = _objDataTable;
                this.PrerequisteDataGridView.Columns[2].Visible = false;
                this.PrerequisteDataGridView.Columns["Reason"].HeaderText = "";
                this.PrerequisteDataGridView.Columns["Status"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.PrerequisteDataGridView.Columns[3].Visible = false;
                
                // Throws when no row was added, for example when every requisite flag is off. The
                // catch below logs it.
                string isStatus = this.PrerequisteDataGridView[2, 0].Value.ToString();
                string requisiteName = this.PrerequisteDataGridView[0, 0].Value.ToString();
                checkStatus(isStatus, requisiteName);

            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "checkPrerequisite", ex.Message);  
            }
        }
        #endregion
        /// <summary>
        /// Makes the same request as isInternetConnected and reports success the same way. A thrown
        /// exception returns false directly, and success stores true in _GoogleApps before
        /// returning it.
        /// </summary>
        private bool Get_AccessToGoogleApps()
        {
            _GoogleApps = false;
            try
            {
                WebRequest request = WebRequest.Create("http://mail.google.com");
                WebResponse response = request.GetResponse();
                response.Close();
                _GoogleApps = true;

            }
            catch (Exception ex)
            {
                return false;
            }
            return _GoogleApps;
        }

        #region User Defined Function

        /// <summary>
        /// Check the Adobe Reader Installed or not
        /// </summary>
        private bool isAdobeReaderInstalled()
        {
            // Defaults to false, which is also the result on any exception.
            bool l_isInstalled = false;

            try
            {
                // Looks for the vendor key under HKLM\Software first. The current-user hive is
                // searched only when that vendor key is missing entirely, so a machine-wide vendor
                // key without the reader subkey gives false without any per-user lookup.
                RegistryKey software = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software");
                RegistryKey adobe = software.OpenSubKey("Adobe");
                if (adobe != null)
                {
                    RegistryKey acorobatReader = adobe.OpenSubKey("Acrobat Reader");
                    // The mere presence of the subkey counts as installed. No value under it is
                    // read.
                    if (acorobatReader != null)
                        l_isInstalled = true;
                }
                else
                {
                    software = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software");
                    adobe = software.OpenSubKey("Adobe");
                    if (adobe != null)
                    {
                        RegistryKey acorobatReader = adobe.OpenSubKey("Acrobat Reader");
                        if (acorobatReader != null)
                            l_isInstalled = true;
                        else
                            l_isInstalled = false;
                    }
                    else
                        l_isInstalled = false;
                }
               
            }
            catch (Exception ex)
            {
                // For example, when the Software key cannot be opened and software is null, the
                // NullReferenceException ends up here and the result is false.
                l_isInstalled = false;
            }
            return l_isInstalled;

        }


        /// <summary>
        /// Check the status(True or False) and
        /// based on this fill the details panel
        /// </summary>
        /// <param name="status"></param>
        /// <param name="requisiteName"></param>
        private void checkStatus(string status, string requisiteName)
        {
            // Fills the details panel for one row. The label picks the message and the status
            // picks which set of messages to use.
            try
            {
                // Clearing the link text first means that a case which does not set it leaves the
                // link blank rather than stale.
                this.ActionLinkLabel.Text = "";

               
                    
                // Compared case-insensitively with "FALSE". Any other text, including "TRUE",
                // takes the success branch.
                if (status.ToUpper() == "FALSE")
                {
                    // Both panels start hidden in the designer and are made visible here on any
                    // click, pass or fail.
                    sysActionPanel.Visible = true;
                    ActionTopPanel.Visible = true;
                    // Matches the exact label strings that checkPrerequisite passes to DTData, so
                    // renaming a row label there needs the same change here. A label with no case,
                    // such as the Novell and Office rows, leaves ActionLabel showing its earlier
                    // text.
                    switch (requisiteName)
                    {
                        case "Lotus Notes":
                            this.ActionLabel.Text = "Lotus Notes is not installed on the System.";
                            lblregisterLink.Visible = false;
                            this.ActionLinkLabel.Visible = true;
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            // The first link's LinkData is what ActionLinkLabel_LinkClicked passes
                            // to the browser, so each failing case stores its own help page here.
                            ActionLinkLabel.Links[0].LinkData = "http://www.helpdesk.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=3&nav=0,3";
                            break;
                        case "Outlook":
                            this.ActionLabel.Text = "MS Outlook is not installed on the System, please install MS Outlook.";
                            this.ActionLinkLabel.Visible = true;
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://www.faq.example/outlook-not-installed-configured-properly.html";
                            lblregisterLink.Visible = false;
                            break;
                        case "Lotus Notes Component":
                            this.ActionLabel.Text = "Lotus Notes Component is not Registered, please register NLSXBE.dll.";
                            this.ActionLinkLabel.Visible = true;
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://www.helpdesk.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=3&nav=0,3";
                            lblregisterLink.Visible = false;
                            break;
                        case "Outlook Component":
                            this.ActionLabel.Text = "Outlook Component is not Registered, please register Redemption.dll.";
                            // Only this failing case shows the register link, whose click runs
                            // RegisterRedemption.
                            lblregisterLink.Text = "Click Here to Register the Component.";
                            lblregisterLink.Visible = true;
                            this.ActionLinkLabel.Visible = true;
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://www.helpdesk.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=30&nav=0,3";
                            break;
                        // No DTData call adds a row with this label, because the framer probe adds
                        // none.
                        case "DSOFramer":
                            break;
                        case "Outlook Profile Configured":
                            this.ActionLabel.Text = "Outlook is not configured, please create an Outlook Profile.";
                            this.ActionLinkLabel.Visible = true;
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://www.faq.example/outlook-not-installed-configured-properly.html";
                            lblregisterLink.Visible = false;
                            break;

                        case "Access To File System":
                            this.ActionLabel.Text = "Access to File System is denied.";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "32 Bit Operating SysTem":
                            this.ActionLabel.Text = "Operating System Type is 64 Bit.";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case ".Net Framework 3.5":
                            this.ActionLabel.Text = ".Net Framework 3.5 is not installed on the machine.";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "Adobe Reader":
                            this.ActionLabel.Text = "Adobe Reader is not installed on the machine.";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "Access To Google Apps":
                            this.ActionLabel.Text = "Access to Google Apps account is denied.";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "Internet Connection":
                            this.ActionLabel.Text = "Internet connection is not available.";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                    }

                        


                }
                else
                {
                    // In the success branch most cases hide the help link. Cases that leave its
                    // visibility alone keep the state from the previous click, and the text
                    // cleared at the top of the method.
                    sysActionPanel.Visible = true;
                    ActionTopPanel.Visible = true;
                    switch (requisiteName)
                    {
                        case "Lotus Notes":
                            this.ActionLabel.Text = "Lotus Notes installed on the System.";
                            lblregisterLink.Visible = false;
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Visible = false;
                            ActionLinkLabel.Links[0].LinkData = "http://www.helpdesk.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=3&nav=0,3";
                            break;

                        case "Outlook":
                            this.ActionLabel.Text = "MS Outlook is installed on the System.";
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Visible = false;
                            ActionLinkLabel.Links[0].LinkData = "http://www.faq.example/outlook-not-installed-configured-properly.html";
                            lblregisterLink.Visible = false;
                            break;
                        case "Lotus Notes Component":
                            this.ActionLabel.Text = "Lotus Notes is installed on the System.";
                            
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://www.helpdesk.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=3&nav=0,3";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "Outlook Component":
                            this.ActionLabel.Text = "Outlook Component is installed on the System.";
                            lblregisterLink.Text = "Click Here to Register the Component.";
                            lblregisterLink.Visible = false;
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://www.helpdesk.example/index.php?_m=knowledgebase&_a=viewarticle&kbarticleid=30&nav=0,3";
                            ActionLinkLabel.Visible = false;
                            break;
                        case "DSOFramer":
                            break;
                        case "Outlook Profile Configured":
                            this.ActionLabel.Text = "Outlook is configured";
                            this.ActionLinkLabel.Text = "Click Here for More Details";
                            ActionLinkLabel.Links[0].LinkData = "http://www.faq.example/outlook-not-installed-configured-properly.html";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                        case "Access To File System":
                            this.ActionLabel.Text = "Access to File System.";
                            lblregisterLink.Visible = false;
                            break;
                        case "32 Bit Operating SysTem":
                            this.ActionLabel.Text = "Operating System Type is 64 Bit.";
                            lblregisterLink.Visible = false;
                            break;
                        case ".Net Framework 3.5":
                            this.ActionLabel.Text = ".Net Framework 3.5 is installed on the machine.";
                            lblregisterLink.Visible = false;
                            break;
                        case "Adobe Reader":
                            this.ActionLabel.Text = "Adobe Reader is installed on the machine.";
                            lblregisterLink.Visible = false;
                            break;
                        case "Access To Google Apps":
                            this.ActionLabel.Text = "Access to Google Apps account.";
                            lblregisterLink.Visible = false;
                            break;
                        case "Internet Connection":
                            this.ActionLabel.Text = "Internet connection is available.";
                            ActionLinkLabel.Visible = false;
                            lblregisterLink.Visible = false;
                            break;
                    }

                }
            }
            catch (Exception ex)
            {
                // Covers, for example, Links[0] not existing when the help link has no link range.
                logger.LogError("SysAlertMessage", "checkStatus", ex.Message);
            }

        }

        /// <summary>
        /// check office is 2007 or above
        /// </summary>
        /// <returns></returns>
        private void isOffice2007orAboveVersionInstalled()
        {
            // Looks for Winword.exe and treats the check as passed when its file major version is
            // 12 or more. If that fails, it falls back to version-specific Word keys, and then to
            // the same keys in the 64-bit registry view on 64-bit systems. The result goes to
            // _OfficeUpgraded and is never returned.
            try
            {
                // The default value of this App Paths key holds the full path to the Word
                // executable.
                string regKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\App Paths\Winword.exe";
                string path = null;

                // The current user's hive is searched first, and the machine hive only when no
                // path was found there.
                RegistryKey key = Registry.CurrentUser;
                try
                {
                    key = key.OpenSubKey(regKey, false);
                    if (key != null)
                    {
                        // A key with no default value makes ToString throw. The catch below logs
                        // it and path stays null.
                        path = key.GetValue(string.Empty).ToString();
                    }
                }
                catch (Exception ex)
                {
                    logger.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", ex.Message);
                }
                // Reset unconditionally, so the next OpenSubKey starts from the machine root
                // whether or not the user lookup succeeded.
                key = Registry.LocalMachine;
                if (String.IsNullOrEmpty(path))
                {
                    try
                    {
                        key = key.OpenSubKey(regKey, false);
                        if (key != null)
                        {
                            path = key.GetValue(string.Empty).ToString();
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", ex.Message);
                        _OfficeUpgraded = false;
                    }
                }

                try
                {
                    // File.Exists returns false for a null or empty path, so a failed lookup leads
                    // to the else branch rather than an exception.
                    if (File.Exists(path))
                    {
                        FileVersionInfo info = FileVersionInfo.GetVersionInfo(path);
                        // For example, a file version of 11.x fails the check and 12.x or 14.x
                        // passes it.
                        if (info.FileMajorPart < 12)
                            _OfficeUpgraded = false;
                        else
                            _OfficeUpgraded = true;
                    }
                    else
                        _OfficeUpgraded = false;
                }
                catch (Exception ex)
                {
                    logger.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", ex.Message);
                }

                // Fallback: looks for a version 12.0 Word key under Office in HKLM and accepts it
                // when its default value names an existing file.
                if (!_OfficeUpgraded)
                {
                    regKey = @"SOFTWARE\Microsoft\Office\12.0\Word";
                    key = Registry.LocalMachine;
                    try
                    {
                        key = key.OpenSubKey(regKey, false);
                        // The default value is checked for null here before ToString, unlike the
                        // 14.0 branch below.
                        if (key != null && key.GetValue(string.Empty) != null)
                        {
                            path = key.GetValue(string.Empty).ToString();
                            if (File.Exists(path))
                                _OfficeUpgraded = true;
                            else
                                _OfficeUpgraded = false;
                        }
                        else
                        {
                            if (key != null)
                                key.Close();
                            key = Registry.LocalMachine;
                            // The 14.0 key is tried only when the 12.0 key is missing or has no
                            // default value.
                            regKey = @"SOFTWARE\Microsoft\Office\14.0\Word";
                            key = key.OpenSubKey(regKey);
                            if (key != null)
                            {
                                // check if its office 14.0
                                path = key.GetValue(string.Empty).ToString();
                                if (File.Exists(path))
                                    _OfficeUpgraded = true;
                                else
                                    _OfficeUpgraded = false;
                            }
                            else
                                _OfficeUpgraded = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        logger.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", ex.Message);
                        _OfficeUpgraded = false;
                    }
                }

                // Final fallback on 64-bit systems. checkMsOffice opens the same keys in the
                // 64-bit registry view, which a process running under WOW64 does not see through
                // Registry.LocalMachine.
                if (!_OfficeUpgraded)
                {
                    string strOSPlatform = checkOSPlatform();
                    // checkOSPlatform returns null only when it failed before the switch. Equals
                    // on null then throws and the outer catch logs it, leaving the flag false.
                    if (strOSPlatform.Equals("X64") || strOSPlatform.Equals("IA64"))
                        if (checkMsOffice())
                            _OfficeUpgraded = true;
                        else
                            _OfficeUpgraded = false;
                    else
                        _OfficeUpgraded = false;
                }

                // Closes only the key held last. Keys opened earlier in this method are not closed
                // here.
                if (key != null)
                    key.Close();

            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "isOffice2007orAboveVersionInstalled", ex.Message);
            }

        }

        /// <summary>
        /// Reports whether the 12.0 or the 14.0 Word key exists in the 64-bit view of HKLM. Only
        /// the existence of the key matters, not its values.
        /// </summary>
        private bool checkMsOffice()
        {
            bool Retval = false;
            // Stays -1 unless an open succeeds, and it is closed only when Retval is true.
            int hkey = -1;

            try
            {
                uint RetCode = 0;
                string lpSubKey = @"SOFTWARE\Microsoft\Office\12.0\Word";
                // RegOpenKeyEx returns 0 on success and a nonzero Win32 error code otherwise, so a
                // missing key gives nonzero and the 14.0 key is tried next.
                RetCode = RegOpenKeyEx((UIntPtr)(uint)RegHive.HKEY_LOCAL_MACHINE,
                                      lpSubKey, 0, (int)(RegSAM.QueryValue | RegSAM.WOW64_64Key), out hkey);

                if (RetCode != 0)
                {
                    lpSubKey = @"SOFTWARE\Microsoft\Office\14.0\Word";
                    RetCode = RegOpenKeyEx((UIntPtr)(uint)RegHive.HKEY_LOCAL_MACHINE,
                                    lpSubKey, 0, (int)(RegSAM.QueryValue | RegSAM.WOW64_64Key), out hkey);

                    if (RetCode != 0)
                        Retval = false;
                    else
                        Retval = true;
                }
                else
                {
                    Retval = true;
                }
            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "checkMsOffice", ex.Message);
            }
            // Retval is true only after a successful open, so only a valid handle is closed.
            if (Retval) RegCloseKey(hkey);

            return Retval;
        }

        /// <summary>
        /// Returns "X86", "X64", "IA64" or "Unknown" from the Platform names, or null when the
        /// native call or the version check throws.
        /// </summary>
        private string checkOSPlatform()
        {
            string retPlatform = null;

            try
            {
                SystemInfo sysInfo = new SystemInfo();

                // GetNativeSystemInfo is used from OS version 5.1 upward and reports the real
                // processor architecture even to a 32-bit process under WOW64. For example,
                // version 6.1 passes on the major test alone, while 5.0 falls back to
                // GetSystemInfo.
                if ((Environment.OSVersion.Version.Major > 5)
                    || ((Environment.OSVersion.Version.Major == 5)
                        && (Environment.OSVersion.Version.Minor >= 1)))
                {
                    GetNativeSystemInfo(ref sysInfo);
                }
                else
                {
                    GetSystemInfo(ref sysInfo);
                }

                try
                {
                    // Each architecture code maps to a Platform member whose ToString text is what
                    // isOffice2007orAboveVersionInstalled compares against.
                    switch (sysInfo.ProcessorArchitecture)
                    {

                        case 6:
                            

                            retPlatform = Platform.IA64.ToString();
                            break;

                        case 9:
                            
                            retPlatform = Platform.X64.ToString();
                            break;

                        case 0:
                           
                            retPlatform = Platform.X86.ToString();
                            break;

                        default:

                            retPlatform = Platform.Unknown.ToString();
                            break;

                    }
                }
                catch (System.Exception ex)
                {
                    logger.LogError("SysAlertMessage", "checkOSPlatform", ex.Message);
                }
            }
            catch (System.Exception ex)
            {
                logger.LogError("SysAlertMessage", "checkOSPlatform", ex.Message);
            }

            return retPlatform;

        }
        /// <summary>
        /// check for NET. Framework 3.5 is installed or not
        /// </summary>
        private void isFramework35()
        {
            // Passes when any subkey name under the NDP setup key contains "3.5". For example, a
            // subkey "v3.5" matches and the loop returns at once.
            try
            {
                string regKeyStr = @"Software\Microsoft\NET Framework Setup\NDP";
                RegistryKey installerKey = Registry.LocalMachine.OpenSubKey(regKeyStr);
                // When the key is absent, installerKey is null and this throws. The catch below
                // then marks the row as passed.
                string[] subKeyNames = installerKey.GetSubKeyNames();
                foreach (string subKeyName in subKeyNames)
                {
                    if (subKeyName.Contains("3.5"))
                    {
                        _Framework_35 = true;
                        return;
                    }
                }
                _Framework_35 = false;
            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "isFramework35", ex.Message);
                // Any exception, including a missing setup key, leaves the framework row marked as
                // passed.
                _Framework_35 = true;
            }

        }

       

        /// <summary>
        /// Check wheather Nowell is Installed on the Machine
        /// </summary>
        /// <returns>type</returns>
        private string isNovellInstalled()
        {
            // Never assigned, so the method returns null on every path and callers learn the
            // result only from _Novell.
            string l_ModulePath = null;

            try
            {
                // Passing false means an unregistered ProgID returns null instead of throwing.
                Type Type_Novell_Application = Type.GetTypeFromProgID("Novell.Application", false);

                if (Type_Novell_Application == null)
                {
                    RegistryKey NovellKey = null;

                    // Fallback when the ProgID is not registered: the vendor key under
                    // HKLM\Software counts as installed.
                    NovellKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("Software\\Novell", false);

                    if (NovellKey != null)
                    {
                        _Novell = true; //for Novell Installed
                        return l_ModulePath;
                    }
                    else
                    {
                        _Novell = false; // for Novell Installed
                    }


                }
                else
                    _Novell = true; // ProgID registered: Novell Installed
            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "isNovellInstalled", ex.Message);
                // Rethrowing sends the exception up to checkPrerequisite's catch, which stops the
                // remaining probes and skips binding the grid.
                throw;
            }

            return l_ModulePath;
        }

        /// <summary>
        /// Check wheather Outlook is Installed on the Machine
        /// </summary>
        /// <returns>type</returns>
        private bool isOutlookInstalled()
        {
            try
            {
                // Registered ProgID first. When it is not found, the code looks for a
                // version-specific ProgID built from the highest numeric Office version key under
                // the current user.
                Type Type_Outlook_Application = Type.GetTypeFromProgID("Outlook.Application", false);

                if (Type_Outlook_Application == null)
                {
                    RegistryKey officeKey = null;
                    string strVersionForRegCompliance = "Software\\Microsoft\\Office";
                    try
                    {
                        officeKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(strVersionForRegCompliance, false);
                        if (officeKey != null)
                        {
                            double dblVersion = 0;
                            double dTempVersion = 0;

                            string[] strSubKeys = officeKey.GetSubKeyNames();
                            for (int i = 0; i < strSubKeys.Length; ++i)
                            {
                                dTempVersion = 0;
                                try
                                {
                                    // Subkey names are parsed with en-US number format, and a name
                                    // that is not a number stays at 0. For example, "12.0", "14.0"
                                    // and "Common" give 12, 14 and 0, so the highest version is
                                    // 14.
                                    dTempVersion = Convert.ToDouble(strSubKeys[i], System.Globalization.CultureInfo.CreateSpecificCulture("en-US").NumberFormat);
                                }
                                catch
                                { }

                                // Keeps the highest version parsed so far.
                                if (dTempVersion > dblVersion)
                                    dblVersion = dTempVersion;
                            }
                            officeKey.Close();
                            if (dblVersion != 0)
                                Type_Outlook_Application = Type.GetTypeFromProgID("Outlook.Application." + dblVersion.ToString().Replace(",", "."), false);
                        }
                    }
                    catch
                    {
                        // A failure while enumerating closes the key and leaves the type null, so
                        // the method returns false.
                        if (officeKey != null)
                            officeKey.Close();
                    }


                }

                // Installed means some Outlook ProgID resolved to a type. No COM object is
                // created.
                return Type_Outlook_Application != null;
            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "isOutlookInstalled", ex.Message);
                return false;
            }
        }

        /// <summary>
        /// Check the Access to File System 
        /// </summary>
        private void isFileSystemAccess()
        {
            // The lock on the form instance makes concurrent callers on the same form take turns
            // creating the test file.
            FileStream fileStream = null;
            lock (this)
            {
                // The file is created in the application's startup folder, so this tests write
                // access there and not anywhere else.
                string strFilePath = System.Windows.Forms.Application.StartupPath + "\\test.txt";
                try
                {
                    // File.Create overwrites an existing test.txt, so repeated runs succeed as
                    // long as the folder stays writable.
                    fileStream = System.IO.File.Create(strFilePath);
                    fileStream.Close();

                    _FileSysAccess = true;
                }
                catch (Exception ex)
                {
                    logger.LogError("SysAlertMessage", "isFileSystemAccess", ex.Message);
                    _FileSysAccess = false;
                }
            }

        }
        

        /// <summary>
        /// Reads the registered Lotus Notes version and records whether Lotus Notes is installed
        /// </summary>
        private string GetInstallPath()
        {
            // Reads the CurVer subkey of a ProgID under HKEY_CLASSES_ROOT. It returns the data of
            // the first value name listed and sets _Lotus true once the key opens, even when the
            // key has no values.
            string strInstallPath = null;
            string messageFileType = @"Lotus.NotesSession\CurVer";
            try
            {
                Microsoft.Win32.RegistryKey tempKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey(messageFileType);
                if (tempKey == null)
                {
                    // A missing key returns null without touching _Lotus, which keeps its earlier
                    // value, false on first use.
                    return strInstallPath;
                }

                string[] valueNames = tempKey.GetValueNames();
                foreach (string valueName in valueNames)
                {
                    // Only the first value name returned is read, and the break ends the loop
                    // after it.
                    strInstallPath = tempKey.GetValue(valueName).ToString();
                    break;
                }
                _Lotus = true;
            }
            catch (Exception ex)
            {
                // A failure while reading, such as a null value data making ToString throw, marks
                // the check as failed.
                _Lotus = false;
            }
            return strInstallPath;

        }
        private void isNLSXBERegistered()
        {
        }

        private void isRedemptionRegistered()
        {
        }
        private void isRedemptionRegistered(bool p_Is32BitProcess)
        {
            try
            {
                
                try
                {
                    // The helper executable is expected in the startup folder and to print "true"
                    // or something else on its first line for the component, and likewise on its
                    // second line for the profile.
                    string exePath = System.Windows.Forms.Application.StartupPath + "\\SysCheckPrerequisite.exe";
                    Process prc = new Process();
                    prc.StartInfo.CreateNoWindow = true;
                    prc.StartInfo.UseShellExecute = false;
                    prc.StartInfo.RedirectStandardOutput = true;
                    prc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                    prc.StartInfo.FileName = exePath;
                    // Start comes before the existence check, so a missing executable throws here
                    // and the catch below logs it, leaving both flags unchanged.
                    prc.Start();

                    if (System.IO.File.Exists(exePath))
                    {
                        // Reading all output before WaitForExit keeps the child from blocking on a
                        // full output pipe while the parent waits for it to exit.
                        String OutPut_redemption = prc.StandardOutput.ReadToEnd();
                        prc.WaitForExit();
                        // Splitting on newline and trimming carriage returns accepts both CRLF and
                        // LF output. For example, "True\r\nFalse\r\n" gives "True\r", "False\r"
                        // and "", which parse to true and false.
                        string[] slToken = OutPut_redemption.Split('\n');

                        if (slToken != null && slToken.Length > 0)
                        {
                            if (slToken[0].ToLower().Trim('\r') == "true")
                            {
                                _OutlookRedemption = true;

                            }
                            else
                                _OutlookRedemption = false;


                            if (slToken[1].ToLower().Trim('\r') == "true")
                            {
                                _OutlookConfigured = true;

                            }
                            else
                                _OutlookConfigured = false;

                        }
                    }
                    
                }
                catch (Exception e)
                {
                    logger.LogError("SysAlertMessage", "isRedemptionRegistered", e.Message);
                }
            }
            finally
            {
            }

        }

        /// <summary>
        /// Treats a successful COM creation as proof of registration. Any failure leads to a
        /// regsvr32 registration attempt.
        /// </summary>
        private void isDSOFramerRegistered()
        {
            DSOFramer.FramerControlClass framerCtrl = null;
            try
            {
                framerCtrl = new DSOFramer.FramerControlClass();
                _DSOFramer = true;
            }
            catch (System.Exception ex)
            {
                // Registers the control and re-creates it, which sets _DSOFramer only when the
                // second creation succeeds.
                RegisterDSOFramer();
            }
            finally
            {
                if (framerCtrl != null)
                {

                    // Releases the COM reference in finally so the test instance does not outlive
                    // the check.
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(framerCtrl);
                    framerCtrl = null;
                }
            }
        }
        private void isOutlookConfigured()
        {
        }

        /// <summary>
        /// Add  the Details of the Prerequisite table
        /// </summary>
        /// <param name="p_checkStatus"></param>
        /// <param name="requisiteName"></param>
        private void DTData(bool p_checkStatus, string requisiteName)
        {

            try
            {


                // Columns are filled by index in the order checkPrerequisite created them: label,
                // status image, hidden TRUE/FALSE text and hidden reason text.
                DataRow dr = _objDataTable.NewRow();
                dr[0] = requisiteName;
                if (p_checkStatus == true)
                {
                    // Image list entry 0 is keyed as the tick icon and entry 1 as the cross icon,
                    // so pass and fail depend on that order.
                    Image objImage = this.imageList.Images[0];
                    // A new Bitmap copy gives each row its own image instead of the image list's
                    // shared one.
                    Bitmap objBitmap = new Bitmap(objImage);
                    dr[1] = objBitmap;
                    dr[2] = "TRUE";
                }
                else
                {
                    Image objImage = this.imageList.Images[1];
                    Bitmap objBitmap = new Bitmap(objImage);
                    dr[1] = objBitmap;
                    // This text is what checkStatus compares case-insensitively with "FALSE".
                    dr[2] = "FALSE";
                    dr[3] = "(Click for Details)";
                    // Any single failing row marks the whole check as not passed.
                    allPassed = false;
                }

                // An exception anywhere above drops the row and is not logged.
                _objDataTable.Rows.Add(dr);
            }
            catch (Exception e)
            {
            }
        }


        /// <summary>
        /// Closes the form, registering the Outlook component first when it is missing
        /// </summary>
        private void sysButton_Ok_Click(object sender, EventArgs e)
        {

            try
            {
                // Set before any registration so the flag records the click even when registration
                // fails.
                m_OkButtonClick = true;

                if (this._Requisite.Redemption)
                {
                    //Register Redemption, if error throw an alert
                    if (_OutlookInstalled && _OutlookRedemption == false)
                    {   
                        RegisterRedemption();
                    }
                }
            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "sysButton_Ok_Click", ex);  
            }
            finally
            {
                try
                {
                        // Closing in finally makes the form close even when registration throws.
                        this.Close();
                }
                catch (Exception ex)
                {
                }
            }
        }

        #endregion

        /// <summary>
        /// Row index -1 is the header row, which is ignored. Both this handler and CellClick are
        /// wired, so a click on cell content refills the details panel twice with the same result.
        /// </summary>
        private void PrerequisteDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                string isStatus = this.PrerequisteDataGridView[2, e.RowIndex].Value.ToString();
                string requisiteName = this.PrerequisteDataGridView[0, e.RowIndex].Value.ToString();
                checkStatus(isStatus, requisiteName);
            }

        }


        /// <summary>
        /// First tries to open the support link text with iexplore. If that launch throws, it hands
        /// the text to Process.Start, which opens it with the shell's default handler, and a
        /// failure there is silently ignored.
        /// </summary>
        private void supportLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {

                Process prs = new Process();
                prs.StartInfo.FileName = "iexplore";
                prs.StartInfo.Arguments = supportLink.Text;
                prs.Start();
            }

            catch (Exception ex)
            {
                try
                {
                    Process.Start(supportLink.Text);
                }

                catch (Exception ex1)
                {
                }
            }
        }

        /// <summary>
        /// Exceptions are swallowed here, and RegisterRedemption also catches and logs its own, so
        /// a failed registration only shows up through its alert or the log.
        /// </summary>
        private void lblregisterLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {

                RegisterRedemption();

            }

            catch (Exception ex)
            {

            }
        }


        #region DSOFRAMER
        /// <summary>
        /// RegisterDSOFramer
        /// </summary>
        private void RegisterDSOFramer()
        {
            try
            {
                // Registers the framer control file from the startup folder with regsvr32 /s,
                // which runs silently without message boxes.
                string strRegisteredDLLPath = null;
                string systemFolder = System.Environment.SystemDirectory;
                strRegisteredDLLPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "dsoframer.ocx");
                string strParamsToPass = "/s \"" + strRegisteredDLLPath + "\"";


                // For a 64-bit process the folder above the system directory is taken, which is
                // the Windows folder, and the SysWOW64 copy of regsvr32 is used. Otherwise the
                // copy in the system directory is used.
                if (_Is64BitProcess)
                {
                    systemFolder = Path.GetDirectoryName(systemFolder);
                    systemFolder = systemFolder + Path.DirectorySeparatorChar + "SysWOW64" + Path.DirectorySeparatorChar + "regsvr32.exe";
                }
                else
                    systemFolder = systemFolder + Path.DirectorySeparatorChar + "regsvr32.exe";

                Process DSOFramerRegister = new Process();
                DSOFramerRegister.StartInfo.FileName = systemFolder;
                DSOFramerRegister.StartInfo.Arguments = strParamsToPass;
                DSOFramerRegister.StartInfo.UseShellExecute = false;
                DSOFramerRegister.StartInfo.CreateNoWindow = true;
                DSOFramerRegister.StartInfo.RedirectStandardOutput = true;
                DSOFramerRegister.Start();
                // Waiting for regsvr32 to exit ensures registration has finished before the
                // control is created below.
                DSOFramerRegister.WaitForExit();
                DSOFramerRegister.Close();

                // Creating the control again confirms the registration. If it still fails, this
                // throws, the catch logs it and _DSOFramer stays false.
                DSOFramer.FramerControlClass framerCtrl = new DSOFramer.FramerControlClass();
                _DSOFramer = true;
                framerCtrl = null;

            }
            catch (System.Exception Ex)
            {
                logger.LogError("SysAlertMessage", "RegisterDSOFramer", Ex);

            }


        }

        #endregion
        
        #region Redemption

        /// <summary>
        /// Returns "x86" at once for a 32-bit process. Otherwise it reads the Bitness value from
        /// the 14.0 Outlook key and then from the 15.0 key, falling back to "x86" when neither
        /// gives a value.
        /// </summary>
        internal string GetOutlookBitFormat()
        {
            String strOutlookVersion = "x86";

            try
            {

                if (!_Is64BitProcess) return strOutlookVersion;
                // Cleared so that the IsNullOrEmpty test below can tell whether the 14.0 key
                // supplied a value.
                strOutlookVersion = null;

                const String keyVersionPath = @"SOFTWARE\Microsoft\Office\14.0\Outlook";
                RegistryKey lKeyForAllUsers = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyVersionPath, false);
                if (lKeyForAllUsers != null)
                {
                    String[] strNames = lKeyForAllUsers.GetValueNames();
                    // The cast lets Contains be called on the value-name array, so GetValue runs
                    // only when a Bitness value exists.
                    if ((strNames != null) && ((ICollection<string>)strNames).Contains(@"Bitness"))
                    {
                        strOutlookVersion = (String)lKeyForAllUsers.GetValue("Bitness", null);
                    }
                }

                if (String.IsNullOrEmpty(strOutlookVersion))
                {
                    const String keyVersionPath2010 = @"SOFTWARE\Microsoft\Office\15.0\Outlook";
              
                    lKeyForAllUsers = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyVersionPath2010, false);
                    if (lKeyForAllUsers != null)
                    {
                        String[] strNames = lKeyForAllUsers.GetValueNames();
                        if ((strNames != null) && ((ICollection<string>)strNames).Contains(@"Bitness"))
                        {
                            strOutlookVersion = (String)lKeyForAllUsers.GetValue("Bitness", null);
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                logger.LogError("SysAlertMessage", "GetOutlookBitFormat", ex);  
            }

            // A missing value, or an exception after the reset above, gives "x86". For example, a
            // Bitness value of "x64" is returned as it is.
            return strOutlookVersion ?? "x86";
        }
        /// <summary>
        /// RegisterRedemption
        /// </summary>
        private void RegisterRedemption()
        {
            // Puts the component DLL in COMLibPath, or in the startup folder when no path is set,
            // registers it with regsvr32 /s and then shows an alert based on _OutlookRedemption.
            try
            {
                string strRegisteredDLLPath = null;
               
                string systemFolder = System.Environment.SystemDirectory;

                // The target folder is created when a path is configured but does not exist yet,
                // so the copy below has somewhere to go.
                if (!String.IsNullOrEmpty(_Requisite.COMLibPath) && !System.IO.Directory.Exists(this._Requisite.COMLibPath))
                {
                    System.IO.Directory.CreateDirectory(_Requisite.COMLibPath);
                }
                if (String.IsNullOrEmpty(_Requisite.COMLibPath))
                    strRegisteredDLLPath = System.IO.Path.Combine(System.Windows.Forms.Application.StartupPath, "Redemption.dll");
                else
                    strRegisteredDLLPath = System.IO.Path.Combine(_Requisite.COMLibPath, "Redemption.dll");


                // The DLL is copied from the startup folder only when the target does not already
                // exist. When no COMLibPath is set, the target is the startup copy itself, so no
                // copy is made.
                if (!System.IO.File.Exists(strRegisteredDLLPath))
                {
                    System.IO.File.Copy(System.Windows.Forms.Application.StartupPath + "\\Redemption.dll", strRegisteredDLLPath, true);
                }
               
               
               
                string strParamsToPass = "/s \"" + strRegisteredDLLPath + "\"";

               
              
                // The SysWOW64 regsvr32 is chosen only when this process is 64-bit and Outlook
                // reports x86. This makes the DLL register with the same bitness as Outlook.
                if (_Is64BitProcess && GetOutlookBitFormat().Equals("x86", StringComparison.OrdinalIgnoreCase))
                {
                    systemFolder = Path.GetDirectoryName(systemFolder);
                    systemFolder = systemFolder + Path.DirectorySeparatorChar + "SysWOW64" + Path.DirectorySeparatorChar + "regsvr32.exe";
                }
                else
                    systemFolder = systemFolder + Path.DirectorySeparatorChar + "regsvr32.exe";

                Process RedemptionRegister = new Process();
                    RedemptionRegister.StartInfo.FileName = systemFolder;
                    RedemptionRegister.StartInfo.Arguments = strParamsToPass;
                    RedemptionRegister.StartInfo.UseShellExecute = false;
                    RedemptionRegister.StartInfo.CreateNoWindow = true;
                    RedemptionRegister.StartInfo.RedirectStandardOutput = true;
                    RedemptionRegister.Start();
                    // Waits for regsvr32 to finish before the component status is checked again.
                    RedemptionRegister.WaitForExit();
                    RedemptionRegister.Close();

                    isRedemptionRegistered();
                    // The alert reports success or failure from _OutlookRedemption as it stands
                    // after the check above.
                    if (_OutlookRedemption)
                    {
                        SysUtil.ShowAlert(_Requisite.CompanyName, _Requisite.ProductName, "Redemption API registered successfully.", Choice.OK, IconType.INFORMATION);
                    }
                    else
                    {
                        SysUtil.ShowAlert(_Requisite.CompanyName, _Requisite.ProductName, "Redemption API not registered successfully.", Choice.OK, IconType.INFORMATION);
                    }
                
               

            }
            catch (System.Exception Ex)
            {
                logger.LogError("SysAlertMessage", "RegisterRedemption", Ex);

            }


        }
        #endregion

     
        /// <summary>
        /// Opens the help page that checkStatus stored in the first link's LinkData. Unlike the
        /// support link, there is no fallback, and a failure is only logged.
        /// </summary>
        private void ActionLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {

                Process prs = new Process();
                prs.StartInfo.FileName = "iexplore";
                prs.StartInfo.Arguments = ActionLinkLabel.Links[0].LinkData.ToString();
                prs.Start();
            }

            catch (Exception ex)
            {
               logger.LogError("SysAlertMessage","ActionLinkLabel_LinkClicked",ex.Message);
            }
        }

        /// <summary>
        /// Ignores header clicks, then looks up the clicked row's hidden status and its label to
        /// fill the details panel.
        /// </summary>
        private void PrerequisteDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                string isStatus = this.PrerequisteDataGridView[2, e.RowIndex].Value.ToString();
                string requisiteName = this.PrerequisteDataGridView[0, e.RowIndex].Value.ToString();
                checkStatus(isStatus, requisiteName);
            }
        }

        /// <summary>
        /// Lets code that already holds the form rerun the parameterless check path with new flags.
        /// The table is rebuilt but allPassed is not reset, and any exception is swallowed.
        /// </summary>
        internal void checkPrerequisite(Requisite objRequisite)
        {
            try
            {
                this._Requisite = objRequisite;
                checkPrerequisite();
            }
            catch (Exception)
            {
            }
        }

        #region P/Invoke...



        /// <summary>
        /// Used for the 64-bit registry view. It returns 0 on success and gives back the opened
        /// handle as an int.
        /// </summary>
        [DllImport("Advapi32.dll")]
        static extern uint RegOpenKeyEx(UIntPtr hKey, string lpSubKey, uint ulOptions, int samDesired, out int phkResult);

        /// <summary>
        /// Closes a handle opened by RegOpenKeyEx. checkMsOffice calls it only after a successful
        /// open.
        /// </summary>
        [DllImport("Advapi32.dll")]
        static extern uint RegCloseKey(int hKey);

        /// <summary>
        /// Fills SystemInfo with the native architecture even for a process under WOW64.
        /// </summary>
        [DllImport("kernel32.dll")]
        internal static extern void GetNativeSystemInfo(ref SystemInfo sysInfo);

        [DllImport("kernel32.dll")]
        internal static extern void GetSystemInfo(ref SystemInfo sysInfo);

       
        #endregion

        /// <summary>
        /// Predefined hive handles, cast to UIntPtr before being passed to RegOpenKeyEx.
        /// </summary>
        public enum RegHive : uint
        {
            HKEY_CLASSES_ROOT = 0x80000000,
            HKEY_CURRENT_USER = 0x80000001,
            HKEY_LOCAL_MACHINE = 0x80000002,
            HKEY_USERS = 0x80000003,
            HKEY_CURRENT_CONFIG = 0x80000005
        }

        /// <summary>
        /// Access-right bits for RegOpenKeyEx. checkMsOffice combines QueryValue with WOW64_64Key
        /// to read the 64-bit view.
        /// </summary>
        public enum RegSAM
        {
            QueryValue = 0x00000001,
            SetValue = 0x00000002,
            CreateSubKey = 0x00000004,
            EnumerateSubKeys = 0x00000008,
            Notify = 0x00000010,
            CreateLink = 0x00000020,
            WOW64_32Key = 0x00000200,
            WOW64_64Key = 0x00000100,
            WOW64_Res = 0x00000300,
            Read = 0x00020019,
            Write = 0x00020006,
            Execute = 0x00020019,
            AllAccess = 0x000f003f
        }

        /// <summary>
        /// Member names become the strings that checkOSPlatform returns and that the Office check
        /// compares against.
        /// </summary>
        public enum Platform
        {
            X86,
            X64,
            IA64,
            Unknown
        }
                /// <summary>
                /// Sequential layout makes the fields match the native structure in order, so
                /// ProcessorArchitecture must stay the first field for the architecture switch to
                /// read the right value.
                /// </summary>
                [StructLayout(LayoutKind.Sequential)]
        internal struct SystemInfo
        {
            public ushort ProcessorArchitecture;
            
            public ushort Reserved;
            public uint PageSize;
            public IntPtr MinimumApplicationAddress;
            public IntPtr MaximumApplicationAddress;
            public UIntPtr ActiveProcessorMask;
            public uint NumberOfProcessors;
            public uint ProcessorType;
            public uint AllocationGranularity;
            public ushort ProcessorLevel;
            public ushort ProcessorRevision;
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the two status images used by DTData: index 0 is keyed as the tick icon and index
        /// 1 as the cross icon.
        /// </summary>
        private System.Windows.Forms.ImageList imageList;
        /// <summary>
        /// Grid bound to _objDataTable. Its cell click events drive checkStatus.
        /// </summary>
        private GalneVan.Tools.SysDataGridView.SysDataGridView PrerequisteDataGridView;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Bottom;
        private GalneVan.Tools.SysButton.SysButton sysButton_Ok;
        private GalneVan.Tools.SysPanel.SysPanel sysParent;
        private GalneVan.Tools.SysPanel.SysPanel sysActionPanel;
        private System.Windows.Forms.LinkLabel lblregisterLink;
        /// <summary>
        /// Internal, so other code in the assembly can change the support label.
        /// </summary>
        internal System.Windows.Forms.Label contactSupportLabel;
        internal System.Windows.Forms.LinkLabel supportLink;
        private System.Windows.Forms.LinkLabel ActionLinkLabel;
        private System.Windows.Forms.Label ActionLabel;
        private System.Windows.Forms.Panel ActionTopPanel;
        private System.Windows.Forms.Label lblDetails;
        private GalneVan.Tools.SysPanel.SysPanel sysPanel_Title;
        private System.Windows.Forms.PictureBox pictureBox1;
        private GalneVan.Tools.SysLabel.SysLabel sysLabel_Title;
        private GalneVan.Tools.SysTableLayout.SysTableLayoutPanel sysTableLayoutPanel1;

        /// <summary>
        /// Disposes the designer's component container, which owns the image list, before the base
        /// form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: a four-row table holds the title bar, the grid, the details panel and
        /// the OK bar, and the grid click, link click and OK click handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Prerequesite));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.sysTableLayoutPanel1 = new GalneVan.Tools.SysTableLayout.SysTableLayoutPanel();
            this.sysPanel_Title = new GalneVan.Tools.SysPanel.SysPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.sysLabel_Title = new GalneVan.Tools.SysLabel.SysLabel();
            this.sysParent = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysActionPanel = new GalneVan.Tools.SysPanel.SysPanel();
            this.lblregisterLink = new System.Windows.Forms.LinkLabel();
            this.contactSupportLabel = new System.Windows.Forms.Label();
            this.supportLink = new System.Windows.Forms.LinkLabel();
            this.ActionLinkLabel = new System.Windows.Forms.LinkLabel();
            this.ActionLabel = new System.Windows.Forms.Label();
            this.ActionTopPanel = new System.Windows.Forms.Panel();
            this.lblDetails = new System.Windows.Forms.Label();
            this.sysPanel_Bottom = new GalneVan.Tools.SysPanel.SysPanel();
            this.sysButton_Ok = new GalneVan.Tools.SysButton.SysButton();
            this.PrerequisteDataGridView = new GalneVan.Tools.SysDataGridView.SysDataGridView();
            this.sysTableLayoutPanel1.SuspendLayout();
            this.sysPanel_Title.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.sysParent.SuspendLayout();
            this.sysActionPanel.SuspendLayout();
            this.ActionTopPanel.SuspendLayout();
            this.sysPanel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PrerequisteDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "tick.ico");
            this.imageList.Images.SetKeyName(1, "cross (1).ico");
            // 
            // sysTableLayoutPanel1
            // 
            this.sysTableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(228, 237, 254);
            this.sysTableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.sysTableLayoutPanel1.ColumnCount = 1;
            this.sysTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.sysTableLayoutPanel1.Controls.Add(this.sysPanel_Title, 0, 0);
            this.sysTableLayoutPanel1.Controls.Add(this.sysParent, 0, 2);
            this.sysTableLayoutPanel1.Controls.Add(this.sysPanel_Bottom, 0, 3);
            this.sysTableLayoutPanel1.Controls.Add(this.PrerequisteDataGridView, 0, 1);
            this.sysTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.sysTableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.sysTableLayoutPanel1.Name = "sysTableLayoutPanel1";
            this.sysTableLayoutPanel1.RowCount = 4;
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.02362F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.97638F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 118F));
            this.sysTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.sysTableLayoutPanel1.Size = new System.Drawing.Size(619, 381);
            this.sysTableLayoutPanel1.TabIndex = 6;
            // 
            // sysPanel_Title
            // 
            this.sysPanel_Title.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Title.BackgroundImage")));
            this.sysPanel_Title.Controls.Add(this.pictureBox1);
            this.sysPanel_Title.Controls.Add(this.sysLabel_Title);
            this.sysPanel_Title.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sysPanel_Title.DoubleBuffer = false;
            this.sysPanel_Title.IsCurledEdge = false;
            this.sysPanel_Title.Location = new System.Drawing.Point(1, 1);
            this.sysPanel_Title.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Title.Movable = true;
            this.sysPanel_Title.Name = "sysPanel_Title";
            this.sysPanel_Title.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
            this.sysPanel_Title.Size = new System.Drawing.Size(617, 25);
            this.sysPanel_Title.TabIndex = 0;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(5, 5);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(15, 15);
            this.pictureBox1.TabIndex = 69;
            this.pictureBox1.TabStop = false;
            // 
            // sysLabel_Title
            // 
            this.sysLabel_Title.AutoSize = true;
            this.sysLabel_Title.BackColor = System.Drawing.Color.Transparent;
            this.sysLabel_Title.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysLabel_Title.ForeColor = System.Drawing.Color.White;
            this.sysLabel_Title.Location = new System.Drawing.Point(23, 5);
            this.sysLabel_Title.Movable = true;
            this.sysLabel_Title.Name = "sysLabel_Title";
            this.sysLabel_Title.Size = new System.Drawing.Size(137, 15);
            this.sysLabel_Title.TabIndex = 0;
            this.sysLabel_Title.Text = "Check for Prerequisites";
            // 
            // sysParent
            // 
            this.sysParent.Controls.Add(this.sysActionPanel);
            this.sysParent.Controls.Add(this.ActionTopPanel);
            this.sysParent.DoubleBuffer = false;
            this.sysParent.IsCurledEdge = false;
            this.sysParent.Location = new System.Drawing.Point(1, 231);
            this.sysParent.Margin = new System.Windows.Forms.Padding(0);
            this.sysParent.Movable = false;
            this.sysParent.Name = "sysParent";
            this.sysParent.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
            this.sysParent.Size = new System.Drawing.Size(617, 117);
            this.sysParent.TabIndex = 4;
            // 
            // sysActionPanel
            // 
            this.sysActionPanel.BackColor = System.Drawing.Color.White;
            this.sysActionPanel.Controls.Add(this.lblregisterLink);
            this.sysActionPanel.Controls.Add(this.contactSupportLabel);
            this.sysActionPanel.Controls.Add(this.supportLink);
            this.sysActionPanel.Controls.Add(this.ActionLinkLabel);
            this.sysActionPanel.Controls.Add(this.ActionLabel);
            this.sysActionPanel.DoubleBuffer = false;
            this.sysActionPanel.IsCurledEdge = false;
            this.sysActionPanel.Location = new System.Drawing.Point(0, 25);
            this.sysActionPanel.Margin = new System.Windows.Forms.Padding(0);
            this.sysActionPanel.Movable = false;
            this.sysActionPanel.Name = "sysActionPanel";
            this.sysActionPanel.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
            this.sysActionPanel.Size = new System.Drawing.Size(618, 94);
            this.sysActionPanel.TabIndex = 12;
            // 
            // lblregisterLink
            // 
            this.lblregisterLink.BackColor = System.Drawing.Color.Transparent;
            this.lblregisterLink.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblregisterLink.LinkColor = System.Drawing.Color.Blue;
            this.lblregisterLink.Location = new System.Drawing.Point(11, 38);
            this.lblregisterLink.Name = "lblregisterLink";
            this.lblregisterLink.Size = new System.Drawing.Size(531, 15);
            this.lblregisterLink.TabIndex = 11;
            this.lblregisterLink.Visible = false;
            this.lblregisterLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblregisterLink_LinkClicked);
            // 
            // contactSupportLabel
            // 
            this.contactSupportLabel.AutoSize = true;
            this.contactSupportLabel.BackColor = System.Drawing.Color.Transparent;
            this.contactSupportLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.contactSupportLabel.Location = new System.Drawing.Point(11, 71);
            this.contactSupportLabel.Name = "label4";
            this.contactSupportLabel.Size = new System.Drawing.Size(98, 13);
            this.contactSupportLabel.TabIndex = 9;
            this.contactSupportLabel.Text = "Contact Support :";
            // 
            // supportLink
            // 
            this.supportLink.AutoSize = true;
            this.supportLink.BackColor = System.Drawing.Color.Transparent;
            this.supportLink.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.supportLink.LinkColor = System.Drawing.Color.Blue;
            this.supportLink.Location = new System.Drawing.Point(115, 71);
            this.supportLink.Name = "supportLink";
            this.supportLink.Size = new System.Drawing.Size(237, 13);
            this.supportLink.TabIndex = 10;
            this.supportLink.TabStop = true;
            this.supportLink.Text = "http://www.support.example/live-support/";
            this.supportLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.supportLink_LinkClicked);
            // 
            // ActionLinkLabel
            // 
            this.ActionLinkLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActionLinkLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActionLinkLabel.LinkColor = System.Drawing.Color.Blue;
            this.ActionLinkLabel.Location = new System.Drawing.Point(11, 38);
            this.ActionLinkLabel.Name = "ActionLinkLabel";
            this.ActionLinkLabel.Size = new System.Drawing.Size(532, 15);
            this.ActionLinkLabel.TabIndex = 1;
            this.ActionLinkLabel.TabStop = true;
            this.ActionLinkLabel.Text = "*";
            this.ActionLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ActionLinkLabel_LinkClicked);
            // 
            // ActionLabel
            // 
            this.ActionLabel.BackColor = System.Drawing.Color.Transparent;
            this.ActionLabel.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ActionLabel.ForeColor = System.Drawing.Color.Black;
            this.ActionLabel.Location = new System.Drawing.Point(11, 10);
            this.ActionLabel.Name = "ActionLabel";
            this.ActionLabel.Size = new System.Drawing.Size(533, 18);
            this.ActionLabel.TabIndex = 0;
            this.ActionLabel.Text = "label1";
            // 
            // ActionTopPanel
            // 
            this.ActionTopPanel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ActionTopPanel.BackgroundImage")));
            this.ActionTopPanel.Controls.Add(this.lblDetails);
            this.ActionTopPanel.Location = new System.Drawing.Point(0, 0);
            this.ActionTopPanel.Margin = new System.Windows.Forms.Padding(0);
            this.ActionTopPanel.Name = "ActionTopPanel";
            this.ActionTopPanel.Size = new System.Drawing.Size(620, 25);
            this.ActionTopPanel.TabIndex = 4;
            this.ActionTopPanel.Visible = false;
            // 
            // lblDetails
            // 
            this.lblDetails.AutoSize = true;
            this.lblDetails.BackColor = System.Drawing.Color.Transparent;
            this.lblDetails.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDetails.ForeColor = System.Drawing.Color.White;
            this.lblDetails.Location = new System.Drawing.Point(7, 5);
            this.lblDetails.Name = "lblDetails";
            this.lblDetails.Size = new System.Drawing.Size(42, 13);
            this.lblDetails.TabIndex = 0;
            this.lblDetails.Text = "Details";
            // 
            // sysPanel_Bottom
            // 
            this.sysPanel_Bottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("sysPanel_Bottom.BackgroundImage")));
            this.sysPanel_Bottom.Controls.Add(this.sysButton_Ok);
            this.sysPanel_Bottom.DoubleBuffer = false;
            this.sysPanel_Bottom.IsCurledEdge = false;
            this.sysPanel_Bottom.Location = new System.Drawing.Point(1, 350);
            this.sysPanel_Bottom.Margin = new System.Windows.Forms.Padding(0);
            this.sysPanel_Bottom.Movable = false;
            this.sysPanel_Bottom.Name = "sysPanel_Bottom";
            this.sysPanel_Bottom.PanelBorderColor = GalneVan.Tools.SysPanel.SysPanel.BorderLineColor.Default;
            this.sysPanel_Bottom.Size = new System.Drawing.Size(617, 30);
            this.sysPanel_Bottom.TabIndex = 1;
            // 
            // sysButton_Ok
            // 
            this.sysButton_Ok.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.sysButton_Ok.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sysButton_Ok.Location = new System.Drawing.Point(538, 3);
            this.sysButton_Ok.Name = "sysButton_Ok";
            this.sysButton_Ok.Size = new System.Drawing.Size(75, 23);
            this.sysButton_Ok.TabIndex = 0;
            this.sysButton_Ok.Text = "OK";
            this.sysButton_Ok.UseVisualStyleBackColor = true;
            this.sysButton_Ok.Click += new System.EventHandler(this.sysButton_Ok_Click);
            // 
            // PrerequisteDataGridView
            // 
            this.PrerequisteDataGridView.AllowSort = true;
            this.PrerequisteDataGridView.AllowToolTipText = true;
            this.PrerequisteDataGridView.AllowUserToAddRows = false;
            this.PrerequisteDataGridView.AllowUserToDeleteRows = false;
            this.PrerequisteDataGridView.AllowUserToResizeRows = false;
            this.PrerequisteDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.PrerequisteDataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.PrerequisteDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.PrerequisteDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.PrerequisteDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.AliceBlue;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PrerequisteDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.PrerequisteDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PrerequisteDataGridView.EnableHeadersVisualStyles = false;
            this.PrerequisteDataGridView.GridColor = System.Drawing.Color.FromArgb(190, 218, 255);
            this.PrerequisteDataGridView.Location = new System.Drawing.Point(1, 27);
            this.PrerequisteDataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.PrerequisteDataGridView.Name = "PrerequisteDataGridView";
            this.PrerequisteDataGridView.PagingSize = 0;
            this.PrerequisteDataGridView.ReadOnly = true;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.PrerequisteDataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.PrerequisteDataGridView.RowHeadersVisible = false;
            this.PrerequisteDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.PrerequisteDataGridView.Size = new System.Drawing.Size(617, 203);
            this.PrerequisteDataGridView.TabIndex = 3;
            this.PrerequisteDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PrerequisteDataGridView_CellClick);
            this.PrerequisteDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.PrerequisteDataGridView_CellContentClick);
            // 
            // Prerequesite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(619, 381);
            this.ControlBox = false;
            this.Controls.Add(this.sysTableLayoutPanel1);
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Prerequesite";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.sysTableLayoutPanel1.ResumeLayout(false);
            this.sysPanel_Title.ResumeLayout(false);
            this.sysPanel_Title.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.sysParent.ResumeLayout(false);
            this.sysActionPanel.ResumeLayout(false);
            this.sysActionPanel.PerformLayout();
            this.ActionTopPanel.ResumeLayout(false);
            this.ActionTopPanel.PerformLayout();
            this.sysPanel_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PrerequisteDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
    
}
