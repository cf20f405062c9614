namespace Logger
{
    /// <summary>
    /// Error log of the maker's logger (only declared by the program).
    /// </summary>
    public class Error
    {
    }
}
