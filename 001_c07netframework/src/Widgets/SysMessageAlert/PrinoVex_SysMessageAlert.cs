/*
 * Shows the PrinoVex alert: the message kind becomes an IconType, and SysUtil.ShowAlert opens the
 * library's alert form with the product name as its caption; the override only forwards here.
 */
namespace GalneVan.Widgets.SysMessageAlert
{
    using System;
    using System.Windows.Forms;
    using GalneVan.Tools;

    /// <summary>
    /// PrinoVex brand of SysMessageAlert: the PrinoVex alert is the library's AlertMessageForm,
    /// shown through SysUtil.ShowAlert.
    /// </summary>
    public class PrinoVex_SysMessageAlert : SysMessageAlert
    {
        internal DialogResult ShowAlert(Choice p_enmAlertType, string p_strProductName, string p_strMesageText, MessageAlertType p_enmMessageType)
        {
            // Matching is by name, so WARNING becomes IconType.WARNING; each of the four kinds has
            // an IconType of the same name.
            IconType l_enmIconType = (IconType)Enum.Parse(typeof(IconType), p_enmMessageType.ToString());
            return SysUtil.ShowAlert(p_strProductName, p_strMesageText, p_enmAlertType, l_enmIconType);
        }

        protected override DialogResult ShowAlertMessage(Choice p_enmAlertType, string p_strProductName, string p_strMesageText, MessageAlertType p_enmMessageType)
        {
            return this.ShowAlert(p_enmAlertType, p_strProductName, p_strMesageText, p_enmMessageType);
        }
    }
}
