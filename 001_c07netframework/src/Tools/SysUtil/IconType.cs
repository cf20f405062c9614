namespace GalneVan.Tools
{
    /// <summary>
    /// Icon of an alert. Names that mean the same icon share one value.
    /// </summary>
    public enum IconType
    {
        /// <summary>Error icon</summary>
        ERROR = 0,
        /// <summary>Information icon</summary>
        INFORMATION = 1,
        /// <summary>Information icon</summary>
        Information = INFORMATION,
        /// <summary>Question icon</summary>
        QUESTION = 2,
        /// <summary>Question icon</summary>
        Question = QUESTION,
        /// <summary>Warning icon</summary>
        WARNING = 3,
        /// <summary>Warning icon</summary>
        Warning = WARNING
    }
}
