using System.Collections.Generic;
using XtenderMultiTools.BusinessLayer;
using XtenderMultiTools.Core.Models.Dependencies;

namespace XtenderMultiTools.Core.Models
{
    /// <summary>
    /// Builds the content of one device's settings file from the references of that device.
    /// </summary>
    public class StuContentCreator
    {
        private readonly DependenciesReader _reader;

        public StuContentCreator(DependenciesReader reader)
        {
            _reader = reader;
        }

        public List<byte> GenerateFileContent(Device device)
        {
            return new List<byte>();
        }
    }
}
