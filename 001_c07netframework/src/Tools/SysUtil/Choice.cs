namespace GalneVan.Tools
{
    /// <summary>
    /// Buttons of an alert. Names that mean the same buttons share one value.
    /// </summary>
    public enum Choice
    {
        /// <summary>OK button</summary>
        OK = 0,
        /// <summary>OK button</summary>
        Ok = OK,
        /// <summary>Yes button</summary>
        YES = 1,
        /// <summary>No button</summary>
        NO = 2,
        /// <summary>Yes and No buttons</summary>
        YESNO = 3,
        /// <summary>Yes and No buttons</summary>
        YesNo = YESNO,
        /// <summary>Yes and No buttons</summary>
        YES_NO = YESNO,
        /// <summary>Status OK (OK button)</summary>
        StatusOK = 4
    }
}
