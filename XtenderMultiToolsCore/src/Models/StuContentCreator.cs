using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using XtenderMultiTools.BusinessLayer;
using XtenderMultiTools.Core.Models.Dependencies;

namespace XtenderMultiTools.Core.Models
{
    /// <summary>
    /// Builds the content of one device's settings file from the references of that device: one
    /// line "userRef=value" per reference, in table order, the value in the invariant culture and
    /// rounded to the decimals of the reference's step, ASCII text with "\n" line ends.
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
            var content = new StringBuilder();
            foreach (var reference in _reader.References.Where(r => r.Device == device.Name))
            {
                var value = Math.Round(reference.Value, Utils.GetDecimalPlaces((decimal) reference.Step));
                content.Append($"{reference.UserRef}={value.ToString(CultureInfo.InvariantCulture)}\n");
            }
            return Encoding.ASCII.GetBytes(content.ToString()).ToList();
        }
    }
}
