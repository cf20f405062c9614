/*
 * Provides the shared base form and a static entry point that picks a brand-specific alert form by
 * type name, shows it and returns the user's choice. ShowDialog creates the subclass by reflection
 * and calls its ShowAlertMessage override, and any failure ends in DialogResult.None.
 */
namespace GalneVan.Widgets.SysMessageAlert
{
    using System;
    using GalneVan.Tools;
    using System.Reflection;
    using System.Windows.Forms;

    public class SysMessageAlert : Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // Adds a class style bit to the parameters the base form builds, for this form and
                // every subclass.
                createParams.ClassStyle |= 0x200;
                return createParams;
            }
        }

        /// <summary>
        /// Shows nothing here and returns the current DialogResult; brand subclasses override it to
        /// display the alert.
        /// </summary>
        protected virtual DialogResult ShowAlertMessage(Choice p_enmAlertType, string p_strProductName, string p_strMesageText, MessageAlertType p_enmMessageType)
        {
            return this.DialogResult;
        }

        public static DialogResult ShowDialog(BRAND_NAME p_enmBrandOption, Choice p_enmAlertType, string p_strCaption, string p_strMesageText, MessageAlertType p_enmMessageType)
        {
            SysMessageAlert alert = null;
            Type type = null;
            DialogResult result = DialogResult.None;
            try
            {
                switch (p_enmBrandOption)
                {
                    case BRAND_NAME.PRINOVEX:
                        type = Assembly.GetExecutingAssembly().GetType("GalneVan.Widgets.SysMessageAlert.PrinoVex_SysMessageAlert");
                        break;

                    case BRAND_NAME.QUARENOR:
                        type = Assembly.GetExecutingAssembly().GetType("GalneVan.Widgets.SysMessageAlert.QUARENOR_SysMessageAlert");
                        break;

                    case BRAND_NAME.SYNOMEX:
                        type = Assembly.GetExecutingAssembly().GetType("GalneVan.Widgets.SysMessageAlert.SynoMex_SysMessageAlert");
                        break;
                }
                // A brand with no case, or a type name missing from this assembly, leaves type
                // null and the result None. Exceptions from creation or display, such as a failed
                // satellite load in a subclass constructor, are swallowed and also give None.
                if (type != null)
                {
                    alert = (SysMessageAlert)Activator.CreateInstance(type);
                    if (alert != null)
                    {
                        result = alert.ShowAlertMessage(p_enmAlertType, p_strCaption, p_strMesageText, p_enmMessageType);
                    }
                }
            }
            catch (Exception)
            {
            }
            return result;
        }

        private void InitializeComponent()
        {
            base.SuspendLayout();
            base.ClientSize = new System.Drawing.Size(510, 129);
            base.Name = "SysMessageAlert";
            base.ResumeLayout(false);
        }
    }
}
