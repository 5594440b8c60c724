using System.Reflection;

namespace XtenderMultiTools.Settings
{
    /// <summary>
    /// Program-wide parameters.
    /// </summary>
    public static class Parameters
    {
        /// <summary>
        /// Text replacements applied to every cell of the embedded tables: each pair is (replacement,
        /// searched text). The tables need none.
        /// </summary>
        public static readonly (string, string)[] REPLACED_PARSING = new (string, string)[0];

        /// <summary>
        /// The program's version, as major.minor.build.
        /// </summary>
        public static string GetVersion()
        {
            return typeof(Parameters).Assembly.GetName().Version.ToString(3);
        }
    }
}
