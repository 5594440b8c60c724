/*
 * A concrete settings manager tied to the file name given to its constructor.
 */
namespace XtenderMultiTools.Core.Models.Settings
{
    public class SettingsManager : AbstractSettingsManager
    {
        public SettingsManager(string filename)
        {
            SettingFileName = filename;
        }
    }
}
