/*
 * Maps one row of the DeviceIdCards table through Dapper.Contrib, with Id as the generated key.
 * GetLength reports how many of its seven text fields hold content.
 */
using Dapper.Contrib.Extensions;

namespace XtenderMultiTools.Core.Models.Database.Datalogs
{
    [Table("DeviceIdCards")]
    public class DeviceIdCard
    {
        [Key]
        public int Id { get; set; }

        public string DeviceName { get; set; }

        public string SoftVersion { get; set; }

        public string HardCmdVersion { get; set; }
        
        public string HardPwrVersion { get; set; }
        
        public string ParamAmount { get; set; }
        
        public string FactoryIdentifier { get; set; }
                
        public string Group { get; set; }

        /// <summary>
        /// A field counts when it is not null, empty or whitespace, so the result runs from 0 to 7;
        /// e.g. a card with only DeviceName and Group set gives 2.
        /// </summary>
        public int GetLength()
        {
            var length = 0;
            if (!string.IsNullOrWhiteSpace(DeviceName))
                length++;
            if (!string.IsNullOrWhiteSpace(SoftVersion))
                length++;
            if (!string.IsNullOrWhiteSpace(HardCmdVersion))
                length++;
            if (!string.IsNullOrWhiteSpace(HardPwrVersion))
                length++;
            if (!string.IsNullOrWhiteSpace(ParamAmount))
                length++;
            if (!string.IsNullOrWhiteSpace(FactoryIdentifier))
                length++;
            if (!string.IsNullOrWhiteSpace(Group))
                length++;
            return length;
        }
    }
}
