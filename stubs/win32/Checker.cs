// Stand-in for the outside licence library win32.Checker, which can't be had. Like a licence
// server that can't be reached, it always refuses: no code is valid and the trial state is over.
namespace win32
{
    public static class Checker
    {
        /// <summary>
        /// Whether the registration code is valid: never.
        /// </summary>
        public static bool CheckStringC(string code)
        {
            return false;
        }

        /// <summary>
        /// The trial state of the product; below zero, the trial is over. Always -1.
        /// </summary>
        public static int CheckState(string product, string key)
        {
            return -1;
        }
    }
}
