namespace GalneVan.Widgets.SysMessageAlert
{
    /// <summary>
    /// Kind of message (chooses the image) of a SysMessageAlert.
    /// </summary>
    public enum MessageAlertType
    {
        /// <summary>Error image</summary>
        ERROR,
        /// <summary>Information image</summary>
        INFORMATION,
        /// <summary>Warning image</summary>
        WARNING,
        /// <summary>Question image</summary>
        QUESTION
    }
}
