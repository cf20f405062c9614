namespace GalneVan.Widgets.SysMessageAlert
{
    /// <summary>
    /// Brand whose alert form SysMessageAlert.ShowDialog shows.
    /// </summary>
    public enum BRAND_NAME
    {
        /// <summary>PrinoVex alert</summary>
        PRINOVEX,
        /// <summary>QUARENOR alert</summary>
        QUARENOR,
        /// <summary>SynoMex alert</summary>
        SYNOMEX
    }
}
