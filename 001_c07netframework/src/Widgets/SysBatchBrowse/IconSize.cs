namespace GalneVan.Widgets.SysBatchBrowse
{
    /// <summary>
    /// Size of the icon that SysIconExtractor extracts
    /// </summary>
    public enum IconSize
    {
        /// <summary>Large icon</summary>
        Large,
        /// <summary>Small icon</summary>
        Small
    }
}
