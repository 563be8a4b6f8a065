namespace AlroVex.NetworkLibrary.Win32
{
    internal static class Win32Consts
    {
        /// <summary>
        /// Returned by WNetEnumResource when every entry has been given.
        /// </summary>
        public const int ERROR_NO_MORE_ITEMS = 259;
    }
}
