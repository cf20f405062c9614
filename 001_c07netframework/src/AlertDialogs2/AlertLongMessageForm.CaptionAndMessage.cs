/*
 * Exposes the caption and message label texts of AlertLongMessageForm as get and set method pairs
 * that read or write each label's Text directly.
 */
namespace AlertDialogs2
{
    internal partial class AlertLongMessageForm : System.Windows.Forms.Form
    {
        public string GetCaption()
        {
            return sysLabel_Caption.Text;
        }
        public void SetCaption(string value)
        {
            sysLabel_Caption.Text = value;
        }
        public string GetMessage()
        {
            return sysLabelMessage.Text;
        }
        public void SetMessage(string value)
        {
            sysLabelMessage.Text = value;
        }
    }
}
