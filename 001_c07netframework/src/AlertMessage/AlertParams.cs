namespace GalneVan.Tools
{
    /// <summary>
    /// Values shown by the alert forms (AlertMessageForm, AlertLongMessageForm, LongMessageAlert).
    /// </summary>
    public class AlertParams
    {
        #region CaptionProperties
        public string CompanyName;
        public string ProductName;
        #endregion

        #region MessageProperties
        public string Message;
        public string LinkText;
        public string LinkValue;
        #endregion

        #region AlertProperties
        public Choice ChoiceButton;
        public IconType ObjIconType;
        #endregion
    }
}
