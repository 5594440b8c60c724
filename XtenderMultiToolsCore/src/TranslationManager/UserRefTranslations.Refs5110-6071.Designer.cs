namespace XtenderMultiTools.Core.TranslationManager {
    internal partial class UserRefTranslations {
        
        internal static string _5110_Desc {
            get {
                return ResourceManager.GetString("5110_Desc", resourceCulture);
            }
        }
        
        internal static string _5110_Unit {
            get {
                return ResourceManager.GetString("5110_Unit", resourceCulture);
            }
        }
        
        internal static string _5111_Desc {
            get {
                return ResourceManager.GetString("5111_Desc", resourceCulture);
            }
        }
        
        internal static string _5111_Unit {
            get {
                return ResourceManager.GetString("5111_Unit", resourceCulture);
            }
        }
        
        internal static string _5112_Desc {
            get {
                return ResourceManager.GetString("5112_Desc", resourceCulture);
            }
        }
        
        internal static string _5112_Unit {
            get {
                return ResourceManager.GetString("5112_Unit", resourceCulture);
            }
        }
        
        internal static string _5113_Desc {
            get {
                return ResourceManager.GetString("5113_Desc", resourceCulture);
            }
        }
        
        internal static string _5113_Unit {
            get {
                return ResourceManager.GetString("5113_Unit", resourceCulture);
            }
        }
        
        internal static string _5114_Desc {
            get {
                return ResourceManager.GetString("5114_Desc", resourceCulture);
            }
        }
        
        internal static string _5114_Unit {
            get {
                return ResourceManager.GetString("5114_Unit", resourceCulture);
            }
        }
        
        internal static string _5115_Desc {
            get {
                return ResourceManager.GetString("5115_Desc", resourceCulture);
            }
        }
        
        internal static string _5115_Unit {
            get {
                return ResourceManager.GetString("5115_Unit", resourceCulture);
            }
        }
        
        internal static string _5116_Desc {
            get {
                return ResourceManager.GetString("5116_Desc", resourceCulture);
            }
        }
        
        internal static string _5116_Unit {
            get {
                return ResourceManager.GetString("5116_Unit", resourceCulture);
            }
        }
        
        internal static string _5117_Desc {
            get {
                return ResourceManager.GetString("5117_Desc", resourceCulture);
            }
        }
        
        internal static string _5117_Unit {
            get {
                return ResourceManager.GetString("5117_Unit", resourceCulture);
            }
        }
        
        internal static string _5118_Desc {
            get {
                return ResourceManager.GetString("5118_Desc", resourceCulture);
            }
        }
        
        internal static string _5118_Unit {
            get {
                return ResourceManager.GetString("5118_Unit", resourceCulture);
            }
        }
        
        internal static string _5119_Desc {
            get {
                return ResourceManager.GetString("5119_Desc", resourceCulture);
            }
        }
        
        internal static string _5119_Unit {
            get {
                return ResourceManager.GetString("5119_Unit", resourceCulture);
            }
        }
        
        internal static string _5120_Desc {
            get {
                return ResourceManager.GetString("5120_Desc", resourceCulture);
            }
        }
        
        internal static string _5120_Unit {
            get {
                return ResourceManager.GetString("5120_Unit", resourceCulture);
            }
        }
        
        internal static string _5121_Desc {
            get {
                return ResourceManager.GetString("5121_Desc", resourceCulture);
            }
        }
        
        internal static string _5121_Unit {
            get {
                return ResourceManager.GetString("5121_Unit", resourceCulture);
            }
        }
        
        internal static string _5122_Desc {
            get {
                return ResourceManager.GetString("5122_Desc", resourceCulture);
            }
        }
        
        internal static string _5122_Unit {
            get {
                return ResourceManager.GetString("5122_Unit", resourceCulture);
            }
        }
        
        internal static string _5123_Desc {
            get {
                return ResourceManager.GetString("5123_Desc", resourceCulture);
            }
        }
        
        internal static string _5123_Unit {
            get {
                return ResourceManager.GetString("5123_Unit", resourceCulture);
            }
        }
        
        internal static string _5124_Desc {
            get {
                return ResourceManager.GetString("5124_Desc", resourceCulture);
            }
        }
        
        internal static string _5124_Unit {
            get {
                return ResourceManager.GetString("5124_Unit", resourceCulture);
            }
        }
        
        internal static string _5125_Desc {
            get {
                return ResourceManager.GetString("5125_Desc", resourceCulture);
            }
        }
        
        internal static string _5125_Unit {
            get {
                return ResourceManager.GetString("5125_Unit", resourceCulture);
            }
        }
        
        internal static string _5126_Desc {
            get {
                return ResourceManager.GetString("5126_Desc", resourceCulture);
            }
        }
        
        internal static string _5126_Unit {
            get {
                return ResourceManager.GetString("5126_Unit", resourceCulture);
            }
        }
        
        internal static string _5127_Desc {
            get {
                return ResourceManager.GetString("5127_Desc", resourceCulture);
            }
        }
        
        internal static string _5127_Unit {
            get {
                return ResourceManager.GetString("5127_Unit", resourceCulture);
            }
        }
        
        internal static string _6000_Desc {
            get {
                return ResourceManager.GetString("6000_Desc", resourceCulture);
            }
        }
        
        internal static string _6000_Unit {
            get {
                return ResourceManager.GetString("6000_Unit", resourceCulture);
            }
        }
        
        internal static string _6001_Desc {
            get {
                return ResourceManager.GetString("6001_Desc", resourceCulture);
            }
        }
        
        internal static string _6001_Unit {
            get {
                return ResourceManager.GetString("6001_Unit", resourceCulture);
            }
        }
        
        internal static string _6002_Desc {
            get {
                return ResourceManager.GetString("6002_Desc", resourceCulture);
            }
        }
        
        internal static string _6002_Unit {
            get {
                return ResourceManager.GetString("6002_Unit", resourceCulture);
            }
        }
        
        internal static string _6003_Desc {
            get {
                return ResourceManager.GetString("6003_Desc", resourceCulture);
            }
        }
        
        internal static string _6003_Unit {
            get {
                return ResourceManager.GetString("6003_Unit", resourceCulture);
            }
        }
        
        internal static string _6004_Desc {
            get {
                return ResourceManager.GetString("6004_Desc", resourceCulture);
            }
        }
        
        internal static string _6004_Unit {
            get {
                return ResourceManager.GetString("6004_Unit", resourceCulture);
            }
        }
        
        internal static string _6005_Desc {
            get {
                return ResourceManager.GetString("6005_Desc", resourceCulture);
            }
        }
        
        internal static string _6005_Unit {
            get {
                return ResourceManager.GetString("6005_Unit", resourceCulture);
            }
        }
        
        internal static string _6006_Desc {
            get {
                return ResourceManager.GetString("6006_Desc", resourceCulture);
            }
        }
        
        internal static string _6006_Unit {
            get {
                return ResourceManager.GetString("6006_Unit", resourceCulture);
            }
        }
        
        internal static string _6007_Desc {
            get {
                return ResourceManager.GetString("6007_Desc", resourceCulture);
            }
        }
        
        internal static string _6007_Unit {
            get {
                return ResourceManager.GetString("6007_Unit", resourceCulture);
            }
        }
        
        internal static string _6008_Desc {
            get {
                return ResourceManager.GetString("6008_Desc", resourceCulture);
            }
        }
        
        internal static string _6008_Unit {
            get {
                return ResourceManager.GetString("6008_Unit", resourceCulture);
            }
        }
        
        internal static string _6009_Desc {
            get {
                return ResourceManager.GetString("6009_Desc", resourceCulture);
            }
        }
        
        internal static string _6009_Unit {
            get {
                return ResourceManager.GetString("6009_Unit", resourceCulture);
            }
        }
        
        internal static string _6010_Desc {
            get {
                return ResourceManager.GetString("6010_Desc", resourceCulture);
            }
        }
        
        internal static string _6010_Unit {
            get {
                return ResourceManager.GetString("6010_Unit", resourceCulture);
            }
        }
        
        internal static string _6011_Desc {
            get {
                return ResourceManager.GetString("6011_Desc", resourceCulture);
            }
        }
        
        internal static string _6011_Unit {
            get {
                return ResourceManager.GetString("6011_Unit", resourceCulture);
            }
        }
        
        internal static string _6012_Desc {
            get {
                return ResourceManager.GetString("6012_Desc", resourceCulture);
            }
        }
        
        internal static string _6012_Unit {
            get {
                return ResourceManager.GetString("6012_Unit", resourceCulture);
            }
        }
        
        internal static string _6013_Desc {
            get {
                return ResourceManager.GetString("6013_Desc", resourceCulture);
            }
        }
        
        internal static string _6013_Unit {
            get {
                return ResourceManager.GetString("6013_Unit", resourceCulture);
            }
        }
        
        internal static string _6014_Desc {
            get {
                return ResourceManager.GetString("6014_Desc", resourceCulture);
            }
        }
        
        internal static string _6014_Unit {
            get {
                return ResourceManager.GetString("6014_Unit", resourceCulture);
            }
        }
        
        internal static string _6015_Desc {
            get {
                return ResourceManager.GetString("6015_Desc", resourceCulture);
            }
        }
        
        internal static string _6015_Unit {
            get {
                return ResourceManager.GetString("6015_Unit", resourceCulture);
            }
        }
        
        internal static string _6016_Desc {
            get {
                return ResourceManager.GetString("6016_Desc", resourceCulture);
            }
        }
        
        internal static string _6016_Unit {
            get {
                return ResourceManager.GetString("6016_Unit", resourceCulture);
            }
        }
        
        internal static string _6017_Desc {
            get {
                return ResourceManager.GetString("6017_Desc", resourceCulture);
            }
        }
        
        internal static string _6017_Unit {
            get {
                return ResourceManager.GetString("6017_Unit", resourceCulture);
            }
        }
        
        internal static string _6018_Desc {
            get {
                return ResourceManager.GetString("6018_Desc", resourceCulture);
            }
        }
        
        internal static string _6018_Unit {
            get {
                return ResourceManager.GetString("6018_Unit", resourceCulture);
            }
        }
        
        internal static string _6019_Desc {
            get {
                return ResourceManager.GetString("6019_Desc", resourceCulture);
            }
        }
        
        internal static string _6019_Unit {
            get {
                return ResourceManager.GetString("6019_Unit", resourceCulture);
            }
        }
        
        internal static string _6020_Desc {
            get {
                return ResourceManager.GetString("6020_Desc", resourceCulture);
            }
        }
        
        internal static string _6020_Unit {
            get {
                return ResourceManager.GetString("6020_Unit", resourceCulture);
            }
        }
        
        internal static string _6021_Desc {
            get {
                return ResourceManager.GetString("6021_Desc", resourceCulture);
            }
        }
        
        internal static string _6021_Unit {
            get {
                return ResourceManager.GetString("6021_Unit", resourceCulture);
            }
        }
        
        internal static string _6022_Desc {
            get {
                return ResourceManager.GetString("6022_Desc", resourceCulture);
            }
        }
        
        internal static string _6022_Unit {
            get {
                return ResourceManager.GetString("6022_Unit", resourceCulture);
            }
        }
        
        internal static string _6023_Desc {
            get {
                return ResourceManager.GetString("6023_Desc", resourceCulture);
            }
        }
        
        internal static string _6023_Unit {
            get {
                return ResourceManager.GetString("6023_Unit", resourceCulture);
            }
        }
        
        internal static string _6024_Desc {
            get {
                return ResourceManager.GetString("6024_Desc", resourceCulture);
            }
        }
        
        internal static string _6024_Unit {
            get {
                return ResourceManager.GetString("6024_Unit", resourceCulture);
            }
        }
        
        internal static string _6025_Desc {
            get {
                return ResourceManager.GetString("6025_Desc", resourceCulture);
            }
        }
        
        internal static string _6025_Unit {
            get {
                return ResourceManager.GetString("6025_Unit", resourceCulture);
            }
        }
        
        internal static string _6026_Desc {
            get {
                return ResourceManager.GetString("6026_Desc", resourceCulture);
            }
        }
        
        internal static string _6026_Unit {
            get {
                return ResourceManager.GetString("6026_Unit", resourceCulture);
            }
        }
        
        internal static string _6027_Desc {
            get {
                return ResourceManager.GetString("6027_Desc", resourceCulture);
            }
        }
        
        internal static string _6027_Unit {
            get {
                return ResourceManager.GetString("6027_Unit", resourceCulture);
            }
        }
        
        internal static string _6028_Desc {
            get {
                return ResourceManager.GetString("6028_Desc", resourceCulture);
            }
        }
        
        internal static string _6028_Unit {
            get {
                return ResourceManager.GetString("6028_Unit", resourceCulture);
            }
        }
        
        internal static string _6029_Desc {
            get {
                return ResourceManager.GetString("6029_Desc", resourceCulture);
            }
        }
        
        internal static string _6029_Unit {
            get {
                return ResourceManager.GetString("6029_Unit", resourceCulture);
            }
        }
        
        internal static string _6030_Desc {
            get {
                return ResourceManager.GetString("6030_Desc", resourceCulture);
            }
        }
        
        internal static string _6030_Unit {
            get {
                return ResourceManager.GetString("6030_Unit", resourceCulture);
            }
        }
        
        internal static string _6031_Desc {
            get {
                return ResourceManager.GetString("6031_Desc", resourceCulture);
            }
        }
        
        internal static string _6031_Unit {
            get {
                return ResourceManager.GetString("6031_Unit", resourceCulture);
            }
        }
        
        internal static string _6032_Desc {
            get {
                return ResourceManager.GetString("6032_Desc", resourceCulture);
            }
        }
        
        internal static string _6032_Unit {
            get {
                return ResourceManager.GetString("6032_Unit", resourceCulture);
            }
        }
        
        internal static string _6033_Desc {
            get {
                return ResourceManager.GetString("6033_Desc", resourceCulture);
            }
        }
        
        internal static string _6033_Unit {
            get {
                return ResourceManager.GetString("6033_Unit", resourceCulture);
            }
        }
        
        internal static string _6034_Desc {
            get {
                return ResourceManager.GetString("6034_Desc", resourceCulture);
            }
        }
        
        internal static string _6034_Unit {
            get {
                return ResourceManager.GetString("6034_Unit", resourceCulture);
            }
        }
        
        internal static string _6035_Desc {
            get {
                return ResourceManager.GetString("6035_Desc", resourceCulture);
            }
        }
        
        internal static string _6035_Unit {
            get {
                return ResourceManager.GetString("6035_Unit", resourceCulture);
            }
        }
        
        internal static string _6036_Desc {
            get {
                return ResourceManager.GetString("6036_Desc", resourceCulture);
            }
        }
        
        internal static string _6036_Unit {
            get {
                return ResourceManager.GetString("6036_Unit", resourceCulture);
            }
        }
        
        internal static string _6037_Desc {
            get {
                return ResourceManager.GetString("6037_Desc", resourceCulture);
            }
        }
        
        internal static string _6037_Unit {
            get {
                return ResourceManager.GetString("6037_Unit", resourceCulture);
            }
        }
        
        internal static string _6038_Desc {
            get {
                return ResourceManager.GetString("6038_Desc", resourceCulture);
            }
        }
        
        internal static string _6038_Unit {
            get {
                return ResourceManager.GetString("6038_Unit", resourceCulture);
            }
        }
        
        internal static string _6039_Desc {
            get {
                return ResourceManager.GetString("6039_Desc", resourceCulture);
            }
        }
        
        internal static string _6039_Unit {
            get {
                return ResourceManager.GetString("6039_Unit", resourceCulture);
            }
        }
        
        internal static string _6040_Desc {
            get {
                return ResourceManager.GetString("6040_Desc", resourceCulture);
            }
        }
        
        internal static string _6040_Unit {
            get {
                return ResourceManager.GetString("6040_Unit", resourceCulture);
            }
        }
        
        internal static string _6041_Desc {
            get {
                return ResourceManager.GetString("6041_Desc", resourceCulture);
            }
        }
        
        internal static string _6041_Unit {
            get {
                return ResourceManager.GetString("6041_Unit", resourceCulture);
            }
        }
        
        internal static string _6042_Desc {
            get {
                return ResourceManager.GetString("6042_Desc", resourceCulture);
            }
        }
        
        internal static string _6042_Unit {
            get {
                return ResourceManager.GetString("6042_Unit", resourceCulture);
            }
        }
        
        internal static string _6043_Desc {
            get {
                return ResourceManager.GetString("6043_Desc", resourceCulture);
            }
        }
        
        internal static string _6043_Unit {
            get {
                return ResourceManager.GetString("6043_Unit", resourceCulture);
            }
        }
        
        internal static string _6044_Desc {
            get {
                return ResourceManager.GetString("6044_Desc", resourceCulture);
            }
        }
        
        internal static string _6044_Unit {
            get {
                return ResourceManager.GetString("6044_Unit", resourceCulture);
            }
        }
        
        internal static string _6045_Desc {
            get {
                return ResourceManager.GetString("6045_Desc", resourceCulture);
            }
        }
        
        internal static string _6045_Unit {
            get {
                return ResourceManager.GetString("6045_Unit", resourceCulture);
            }
        }
        
        internal static string _6046_Desc {
            get {
                return ResourceManager.GetString("6046_Desc", resourceCulture);
            }
        }
        
        internal static string _6046_Unit {
            get {
                return ResourceManager.GetString("6046_Unit", resourceCulture);
            }
        }
        
        internal static string _6047_Desc {
            get {
                return ResourceManager.GetString("6047_Desc", resourceCulture);
            }
        }
        
        internal static string _6047_Unit {
            get {
                return ResourceManager.GetString("6047_Unit", resourceCulture);
            }
        }
        
        internal static string _6048_Desc {
            get {
                return ResourceManager.GetString("6048_Desc", resourceCulture);
            }
        }
        
        internal static string _6048_Unit {
            get {
                return ResourceManager.GetString("6048_Unit", resourceCulture);
            }
        }
        
        internal static string _6049_Desc {
            get {
                return ResourceManager.GetString("6049_Desc", resourceCulture);
            }
        }
        
        internal static string _6049_Unit {
            get {
                return ResourceManager.GetString("6049_Unit", resourceCulture);
            }
        }
        
        internal static string _6050_Desc {
            get {
                return ResourceManager.GetString("6050_Desc", resourceCulture);
            }
        }
        
        internal static string _6050_Unit {
            get {
                return ResourceManager.GetString("6050_Unit", resourceCulture);
            }
        }
        
        internal static string _6051_Desc {
            get {
                return ResourceManager.GetString("6051_Desc", resourceCulture);
            }
        }
        
        internal static string _6051_Unit {
            get {
                return ResourceManager.GetString("6051_Unit", resourceCulture);
            }
        }
        
        internal static string _6052_Desc {
            get {
                return ResourceManager.GetString("6052_Desc", resourceCulture);
            }
        }
        
        internal static string _6052_Unit {
            get {
                return ResourceManager.GetString("6052_Unit", resourceCulture);
            }
        }
        
        internal static string _6053_Desc {
            get {
                return ResourceManager.GetString("6053_Desc", resourceCulture);
            }
        }
        
        internal static string _6053_Unit {
            get {
                return ResourceManager.GetString("6053_Unit", resourceCulture);
            }
        }
        
        internal static string _6054_Desc {
            get {
                return ResourceManager.GetString("6054_Desc", resourceCulture);
            }
        }
        
        internal static string _6054_Unit {
            get {
                return ResourceManager.GetString("6054_Unit", resourceCulture);
            }
        }
        
        internal static string _6055_Desc {
            get {
                return ResourceManager.GetString("6055_Desc", resourceCulture);
            }
        }
        
        internal static string _6055_Unit {
            get {
                return ResourceManager.GetString("6055_Unit", resourceCulture);
            }
        }
        
        internal static string _6056_Desc {
            get {
                return ResourceManager.GetString("6056_Desc", resourceCulture);
            }
        }
        
        internal static string _6056_Unit {
            get {
                return ResourceManager.GetString("6056_Unit", resourceCulture);
            }
        }
        
        internal static string _6057_Desc {
            get {
                return ResourceManager.GetString("6057_Desc", resourceCulture);
            }
        }
        
        internal static string _6057_Unit {
            get {
                return ResourceManager.GetString("6057_Unit", resourceCulture);
            }
        }
        
        internal static string _6058_Desc {
            get {
                return ResourceManager.GetString("6058_Desc", resourceCulture);
            }
        }
        
        internal static string _6058_Unit {
            get {
                return ResourceManager.GetString("6058_Unit", resourceCulture);
            }
        }
        
        internal static string _6059_Desc {
            get {
                return ResourceManager.GetString("6059_Desc", resourceCulture);
            }
        }
        
        internal static string _6059_Unit {
            get {
                return ResourceManager.GetString("6059_Unit", resourceCulture);
            }
        }
        
        internal static string _6060_Desc {
            get {
                return ResourceManager.GetString("6060_Desc", resourceCulture);
            }
        }
        
        internal static string _6060_Unit {
            get {
                return ResourceManager.GetString("6060_Unit", resourceCulture);
            }
        }
        
        internal static string _6061_Desc {
            get {
                return ResourceManager.GetString("6061_Desc", resourceCulture);
            }
        }
        
        internal static string _6061_Unit {
            get {
                return ResourceManager.GetString("6061_Unit", resourceCulture);
            }
        }
        
        internal static string _6062_Desc {
            get {
                return ResourceManager.GetString("6062_Desc", resourceCulture);
            }
        }
        
        internal static string _6062_Unit {
            get {
                return ResourceManager.GetString("6062_Unit", resourceCulture);
            }
        }
        
        internal static string _6063_Desc {
            get {
                return ResourceManager.GetString("6063_Desc", resourceCulture);
            }
        }
        
        internal static string _6063_Unit {
            get {
                return ResourceManager.GetString("6063_Unit", resourceCulture);
            }
        }
        
        internal static string _6064_Desc {
            get {
                return ResourceManager.GetString("6064_Desc", resourceCulture);
            }
        }
        
        internal static string _6064_Unit {
            get {
                return ResourceManager.GetString("6064_Unit", resourceCulture);
            }
        }
        
        internal static string _6065_Desc {
            get {
                return ResourceManager.GetString("6065_Desc", resourceCulture);
            }
        }
        
        internal static string _6065_Unit {
            get {
                return ResourceManager.GetString("6065_Unit", resourceCulture);
            }
        }
        
        internal static string _6066_Desc {
            get {
                return ResourceManager.GetString("6066_Desc", resourceCulture);
            }
        }
        
        internal static string _6066_Unit {
            get {
                return ResourceManager.GetString("6066_Unit", resourceCulture);
            }
        }
        
        internal static string _6067_Desc {
            get {
                return ResourceManager.GetString("6067_Desc", resourceCulture);
            }
        }
        
        internal static string _6067_Unit {
            get {
                return ResourceManager.GetString("6067_Unit", resourceCulture);
            }
        }
        
        internal static string _6068_Desc {
            get {
                return ResourceManager.GetString("6068_Desc", resourceCulture);
            }
        }
        
        internal static string _6068_Unit {
            get {
                return ResourceManager.GetString("6068_Unit", resourceCulture);
            }
        }
        
        internal static string _6069_Desc {
            get {
                return ResourceManager.GetString("6069_Desc", resourceCulture);
            }
        }
        
        internal static string _6069_Unit {
            get {
                return ResourceManager.GetString("6069_Unit", resourceCulture);
            }
        }
        
        internal static string _6070_Desc {
            get {
                return ResourceManager.GetString("6070_Desc", resourceCulture);
            }
        }
        
        internal static string _6070_Unit {
            get {
                return ResourceManager.GetString("6070_Unit", resourceCulture);
            }
        }
        
        internal static string _6071_Desc {
            get {
                return ResourceManager.GetString("6071_Desc", resourceCulture);
            }
        }
        
        internal static string _6071_Unit {
            get {
                return ResourceManager.GetString("6071_Unit", resourceCulture);
            }
        }
    }
}
