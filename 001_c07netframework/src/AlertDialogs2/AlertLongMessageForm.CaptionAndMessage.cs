namespace AlertDialogs2
{
    internal partial class AlertLongMessageForm : System.Windows.Forms.Form
    {
        public string GetCaption()
        {
            return sysLabel_Caption.Text;
        }
        public void SetCaption(string e)
        {
            sysLabel_Caption.Text = e;
        }
        public string GetMessage()
        {
            return sysLabelMessage.Text;
        }
        public void SetMessage(string e)
        {
            sysLabelMessage.Text = e;
        }
    }
}
