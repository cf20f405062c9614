using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using AlertMessageDialogs;
using Logger;

namespace GalneVan.Tools
{
    /// <summary>
    /// Alerts, the about dialog and process helpers shared by the products.
    /// </summary>
    public static class SysUtil
    {
        #region "Data Members"

        private const string CLASS_NAME = "SysUtil";
        /// <summary>
        /// One logger is shared by every method of this class.
        /// </summary>
        private static readonly ExceptionLogger m_objLogFile = new ExceptionLogger("SysUtil");

        #endregion

        #region "Alerts"

        /// <summary>
        /// Shows an error alert with an OK button.
        /// </summary>
        /// <param name="p_strTitle">caption of the alert</param>
        /// <param name="p_strMessage">message text</param>
        /// <returns>the button that was clicked</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage)
        {
            // Defaults to an OK button with the error icon.
            return ShowAlert(p_strTitle, p_strMessage, Choice.OK, IconType.ERROR);
        }

        /// <summary>
        /// Shows an alert whose caption is the title.
        /// </summary>
        /// <param name="p_strTitle">caption of the alert</param>
        /// <param name="p_strMessage">message text</param>
        /// <param name="p_enmChoice">buttons</param>
        /// <param name="p_enmIconType">icon</param>
        /// <returns>the button that was clicked</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowAlert(string p_strTitle, string p_strMessage, Choice p_enmChoice, IconType p_enmIconType)
        {
            // The title goes in the product name slot with a null company name.
            return ShowAlert(null, p_strTitle, p_strMessage, p_enmChoice, p_enmIconType);
        }

        /// <summary>
        /// Shows an alert whose caption is the company and product name.
        /// </summary>
        /// <param name="p_strCompanyName">company name</param>
        /// <param name="p_strProductName">product name</param>
        /// <param name="p_strMessage">message text</param>
        /// <param name="p_enmChoice">buttons</param>
        /// <param name="p_enmIconType">icon</param>
        /// <returns>the button that was clicked</returns>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static DialogResult ShowAlert(string p_strCompanyName, string p_strProductName, string p_strMessage, Choice p_enmChoice, IconType p_enmIconType)
        {
            // Stays None when building or showing the alert throws, so callers see None both for a
            // failure and for a dialog that returned no button.
            DialogResult l_enmResult = DialogResult.None;
            try
            {
                AlertParams l_objParams = new AlertParams();
                l_objParams.CompanyName = p_strCompanyName;
                l_objParams.ProductName = p_strProductName;
                l_objParams.Message = p_strMessage;
                l_objParams.ChoiceButton = p_enmChoice;
                l_objParams.ObjIconType = p_enmIconType;

                // A form shown with ShowDialog is not disposed on close, so the using block
                // releases it after the result is read.
                using (AlertMessageForm l_objAlert = new AlertMessageForm())
                {
                    l_objAlert.SetFeilds(l_objParams);
                    l_enmResult = l_objAlert.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so an alert failure never reaches the
                // caller.
                m_objLogFile.LogError(CLASS_NAME, "ShowAlert", ex);
            }
            return l_enmResult;
        }

        #endregion

        #region "About Us"

        /// <summary>
        /// Shows the about dialog of a product.
        /// </summary>
        /// <param name="p_strProductName">product name</param>
        /// <param name="p_strVersion">product version</param>
        /// <param name="p_strWebsite">product website</param>
        /// <param name="p_intYear">copyright year</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ShowAboutUs(string p_strProductName, string p_strVersion, string p_strWebsite, int p_intYear)
        {
            try
            {
                AboutUsParams l_objParams = new AboutUsParams();
                l_objParams.ProductName = p_strProductName;
                l_objParams.ProductVersion = p_strVersion;
                l_objParams.ProductWebSite = p_strWebsite;
                // The year is passed as text; 2012 becomes "2012".
                l_objParams.Year = p_intYear.ToString();

                using (SysAboutUs.AboutUs l_objAboutUs = new SysAboutUs.AboutUs())
                {
                    l_objAboutUs.SetFields(l_objParams);
                    l_objAboutUs.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "ShowAboutUs", ex);
            }
        }

        #endregion

        #region "Processes"

        /// <summary>
        /// Ends every process of the given name.
        /// </summary>
        /// <param name="p_strProcessName">process name (without extension)</param>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void FindAndKillProcess(string p_strProcessName)
        {
            try
            {
                // The array is empty when no process has the name, and the loop then does nothing.
                foreach (Process l_objProcess in Process.GetProcessesByName(p_strProcessName))
                {
                    // Kill has its own try so one process that cannot be ended does not stop the
                    // rest of the loop; Kill also returns without waiting for the process to exit.
                    try
                    {
                        l_objProcess.Kill();
                    }
                    catch (Exception ex)
                    {
                        m_objLogFile.LogError(CLASS_NAME, "FindAndKillProcess", ex);
                    }
                    // Runs whether or not Kill failed, because the inner catch takes every
                    // exception, so each process handle is released.
                    l_objProcess.Dispose();
                }
            }
            catch (Exception ex)
            {
                m_objLogFile.LogError(CLASS_NAME, "FindAndKillProcess", ex);
            }
        }

        #endregion
    }
}
