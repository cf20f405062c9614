namespace ImageViewerPro.Classes
{
    /// <summary>
    /// Password decryption helper (MergeProcess keeps an unused field of this type)
    /// </summary>
    class DecryptPassword
    {
    }
}
