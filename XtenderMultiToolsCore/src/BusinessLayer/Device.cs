namespace XtenderMultiTools.BusinessLayer
{
    /// <summary>
    /// A device that gets its own settings file from the export.
    /// </summary>
    public class Device
    {
        public enum Devices
        {
            Xtender,
            BSP,
            VarioTrack,
            RCC,
            VarioString,
        }

        public Device(string name, string fileName)
        {
            Name = name;
            FileName = fileName;
        }

        public string Name { get; }

        public string FileName { get; }

        public string GetFullFileName() => FileName;
    }
}
