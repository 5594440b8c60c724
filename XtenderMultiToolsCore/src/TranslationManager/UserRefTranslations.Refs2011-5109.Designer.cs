namespace XtenderMultiTools.Core.TranslationManager {
    internal partial class UserRefTranslations {
        
        internal static string _2011_Desc {
            get {
                return ResourceManager.GetString("2011_Desc", resourceCulture);
            }
        }
        
        internal static string _2011_Unit {
            get {
                return ResourceManager.GetString("2011_Unit", resourceCulture);
            }
        }
        
        internal static string _2012_Desc {
            get {
                return ResourceManager.GetString("2012_Desc", resourceCulture);
            }
        }
        
        internal static string _2012_Unit {
            get {
                return ResourceManager.GetString("2012_Unit", resourceCulture);
            }
        }
        
        internal static string _2013_Desc {
            get {
                return ResourceManager.GetString("2013_Desc", resourceCulture);
            }
        }
        
        internal static string _2013_Unit {
            get {
                return ResourceManager.GetString("2013_Unit", resourceCulture);
            }
        }
        
        internal static string _2014_Desc {
            get {
                return ResourceManager.GetString("2014_Desc", resourceCulture);
            }
        }
        
        internal static string _2014_Unit {
            get {
                return ResourceManager.GetString("2014_Unit", resourceCulture);
            }
        }
        
        internal static string _2015_Desc {
            get {
                return ResourceManager.GetString("2015_Desc", resourceCulture);
            }
        }
        
        internal static string _2015_Unit {
            get {
                return ResourceManager.GetString("2015_Unit", resourceCulture);
            }
        }
        
        internal static string _2016_Desc {
            get {
                return ResourceManager.GetString("2016_Desc", resourceCulture);
            }
        }
        
        internal static string _2016_Unit {
            get {
                return ResourceManager.GetString("2016_Unit", resourceCulture);
            }
        }
        
        internal static string _2017_Desc {
            get {
                return ResourceManager.GetString("2017_Desc", resourceCulture);
            }
        }
        
        internal static string _2017_Unit {
            get {
                return ResourceManager.GetString("2017_Unit", resourceCulture);
            }
        }
        
        internal static string _2018_Desc {
            get {
                return ResourceManager.GetString("2018_Desc", resourceCulture);
            }
        }
        
        internal static string _2018_Unit {
            get {
                return ResourceManager.GetString("2018_Unit", resourceCulture);
            }
        }
        
        internal static string _2019_Desc {
            get {
                return ResourceManager.GetString("2019_Desc", resourceCulture);
            }
        }
        
        internal static string _2019_Unit {
            get {
                return ResourceManager.GetString("2019_Unit", resourceCulture);
            }
        }
        
        internal static string _2020_Desc {
            get {
                return ResourceManager.GetString("2020_Desc", resourceCulture);
            }
        }
        
        internal static string _2020_Unit {
            get {
                return ResourceManager.GetString("2020_Unit", resourceCulture);
            }
        }
        
        internal static string _2021_Desc {
            get {
                return ResourceManager.GetString("2021_Desc", resourceCulture);
            }
        }
        
        internal static string _2021_Unit {
            get {
                return ResourceManager.GetString("2021_Unit", resourceCulture);
            }
        }
        
        internal static string _2022_Desc {
            get {
                return ResourceManager.GetString("2022_Desc", resourceCulture);
            }
        }
        
        internal static string _2022_Unit {
            get {
                return ResourceManager.GetString("2022_Unit", resourceCulture);
            }
        }
        
        internal static string _2023_Desc {
            get {
                return ResourceManager.GetString("2023_Desc", resourceCulture);
            }
        }
        
        internal static string _2023_Unit {
            get {
                return ResourceManager.GetString("2023_Unit", resourceCulture);
            }
        }
        
        internal static string _2024_Desc {
            get {
                return ResourceManager.GetString("2024_Desc", resourceCulture);
            }
        }
        
        internal static string _2024_Unit {
            get {
                return ResourceManager.GetString("2024_Unit", resourceCulture);
            }
        }
        
        internal static string _2025_Desc {
            get {
                return ResourceManager.GetString("2025_Desc", resourceCulture);
            }
        }
        
        internal static string _2025_Unit {
            get {
                return ResourceManager.GetString("2025_Unit", resourceCulture);
            }
        }
        
        internal static string _2026_Desc {
            get {
                return ResourceManager.GetString("2026_Desc", resourceCulture);
            }
        }
        
        internal static string _2026_Unit {
            get {
                return ResourceManager.GetString("2026_Unit", resourceCulture);
            }
        }
        
        internal static string _5000_Desc {
            get {
                return ResourceManager.GetString("5000_Desc", resourceCulture);
            }
        }
        
        internal static string _5000_Unit {
            get {
                return ResourceManager.GetString("5000_Unit", resourceCulture);
            }
        }
        
        internal static string _5001_Desc {
            get {
                return ResourceManager.GetString("5001_Desc", resourceCulture);
            }
        }
        
        internal static string _5001_Unit {
            get {
                return ResourceManager.GetString("5001_Unit", resourceCulture);
            }
        }
        
        internal static string _5002_Desc {
            get {
                return ResourceManager.GetString("5002_Desc", resourceCulture);
            }
        }
        
        internal static string _5002_Unit {
            get {
                return ResourceManager.GetString("5002_Unit", resourceCulture);
            }
        }
        
        internal static string _5003_Desc {
            get {
                return ResourceManager.GetString("5003_Desc", resourceCulture);
            }
        }
        
        internal static string _5003_Unit {
            get {
                return ResourceManager.GetString("5003_Unit", resourceCulture);
            }
        }
        
        internal static string _5004_Desc {
            get {
                return ResourceManager.GetString("5004_Desc", resourceCulture);
            }
        }
        
        internal static string _5004_Unit {
            get {
                return ResourceManager.GetString("5004_Unit", resourceCulture);
            }
        }
        
        internal static string _5005_Desc {
            get {
                return ResourceManager.GetString("5005_Desc", resourceCulture);
            }
        }
        
        internal static string _5005_Unit {
            get {
                return ResourceManager.GetString("5005_Unit", resourceCulture);
            }
        }
        
        internal static string _5006_Desc {
            get {
                return ResourceManager.GetString("5006_Desc", resourceCulture);
            }
        }
        
        internal static string _5006_Unit {
            get {
                return ResourceManager.GetString("5006_Unit", resourceCulture);
            }
        }
        
        internal static string _5007_Desc {
            get {
                return ResourceManager.GetString("5007_Desc", resourceCulture);
            }
        }
        
        internal static string _5007_Unit {
            get {
                return ResourceManager.GetString("5007_Unit", resourceCulture);
            }
        }
        
        internal static string _5008_Desc {
            get {
                return ResourceManager.GetString("5008_Desc", resourceCulture);
            }
        }
        
        internal static string _5008_Unit {
            get {
                return ResourceManager.GetString("5008_Unit", resourceCulture);
            }
        }
        
        internal static string _5009_Desc {
            get {
                return ResourceManager.GetString("5009_Desc", resourceCulture);
            }
        }
        
        internal static string _5009_Unit {
            get {
                return ResourceManager.GetString("5009_Unit", resourceCulture);
            }
        }
        
        internal static string _5010_Desc {
            get {
                return ResourceManager.GetString("5010_Desc", resourceCulture);
            }
        }
        
        internal static string _5010_Unit {
            get {
                return ResourceManager.GetString("5010_Unit", resourceCulture);
            }
        }
        
        internal static string _5011_Desc {
            get {
                return ResourceManager.GetString("5011_Desc", resourceCulture);
            }
        }
        
        internal static string _5011_Unit {
            get {
                return ResourceManager.GetString("5011_Unit", resourceCulture);
            }
        }
        
        internal static string _5012_Desc {
            get {
                return ResourceManager.GetString("5012_Desc", resourceCulture);
            }
        }
        
        internal static string _5012_Unit {
            get {
                return ResourceManager.GetString("5012_Unit", resourceCulture);
            }
        }
        
        internal static string _5013_Desc {
            get {
                return ResourceManager.GetString("5013_Desc", resourceCulture);
            }
        }
        
        internal static string _5013_Unit {
            get {
                return ResourceManager.GetString("5013_Unit", resourceCulture);
            }
        }
        
        internal static string _5014_Desc {
            get {
                return ResourceManager.GetString("5014_Desc", resourceCulture);
            }
        }
        
        internal static string _5014_Unit {
            get {
                return ResourceManager.GetString("5014_Unit", resourceCulture);
            }
        }
        
        internal static string _5015_Desc {
            get {
                return ResourceManager.GetString("5015_Desc", resourceCulture);
            }
        }
        
        internal static string _5015_Unit {
            get {
                return ResourceManager.GetString("5015_Unit", resourceCulture);
            }
        }
        
        internal static string _5016_Desc {
            get {
                return ResourceManager.GetString("5016_Desc", resourceCulture);
            }
        }
        
        internal static string _5016_Unit {
            get {
                return ResourceManager.GetString("5016_Unit", resourceCulture);
            }
        }
        
        internal static string _5017_Desc {
            get {
                return ResourceManager.GetString("5017_Desc", resourceCulture);
            }
        }
        
        internal static string _5017_Unit {
            get {
                return ResourceManager.GetString("5017_Unit", resourceCulture);
            }
        }
        
        internal static string _5018_Desc {
            get {
                return ResourceManager.GetString("5018_Desc", resourceCulture);
            }
        }
        
        internal static string _5018_Unit {
            get {
                return ResourceManager.GetString("5018_Unit", resourceCulture);
            }
        }
        
        internal static string _5019_Desc {
            get {
                return ResourceManager.GetString("5019_Desc", resourceCulture);
            }
        }
        
        internal static string _5019_Unit {
            get {
                return ResourceManager.GetString("5019_Unit", resourceCulture);
            }
        }
        
        internal static string _5020_Desc {
            get {
                return ResourceManager.GetString("5020_Desc", resourceCulture);
            }
        }
        
        internal static string _5020_Unit {
            get {
                return ResourceManager.GetString("5020_Unit", resourceCulture);
            }
        }
        
        internal static string _5021_Desc {
            get {
                return ResourceManager.GetString("5021_Desc", resourceCulture);
            }
        }
        
        internal static string _5021_Unit {
            get {
                return ResourceManager.GetString("5021_Unit", resourceCulture);
            }
        }
        
        internal static string _5022_Desc {
            get {
                return ResourceManager.GetString("5022_Desc", resourceCulture);
            }
        }
        
        internal static string _5022_Unit {
            get {
                return ResourceManager.GetString("5022_Unit", resourceCulture);
            }
        }
        
        internal static string _5023_Desc {
            get {
                return ResourceManager.GetString("5023_Desc", resourceCulture);
            }
        }
        
        internal static string _5023_Unit {
            get {
                return ResourceManager.GetString("5023_Unit", resourceCulture);
            }
        }
        
        internal static string _5024_Desc {
            get {
                return ResourceManager.GetString("5024_Desc", resourceCulture);
            }
        }
        
        internal static string _5024_Unit {
            get {
                return ResourceManager.GetString("5024_Unit", resourceCulture);
            }
        }
        
        internal static string _5025_Desc {
            get {
                return ResourceManager.GetString("5025_Desc", resourceCulture);
            }
        }
        
        internal static string _5025_Unit {
            get {
                return ResourceManager.GetString("5025_Unit", resourceCulture);
            }
        }
        
        internal static string _5026_Desc {
            get {
                return ResourceManager.GetString("5026_Desc", resourceCulture);
            }
        }
        
        internal static string _5026_Unit {
            get {
                return ResourceManager.GetString("5026_Unit", resourceCulture);
            }
        }
        
        internal static string _5027_Desc {
            get {
                return ResourceManager.GetString("5027_Desc", resourceCulture);
            }
        }
        
        internal static string _5027_Unit {
            get {
                return ResourceManager.GetString("5027_Unit", resourceCulture);
            }
        }
        
        internal static string _5028_Desc {
            get {
                return ResourceManager.GetString("5028_Desc", resourceCulture);
            }
        }
        
        internal static string _5028_Unit {
            get {
                return ResourceManager.GetString("5028_Unit", resourceCulture);
            }
        }
        
        internal static string _5029_Desc {
            get {
                return ResourceManager.GetString("5029_Desc", resourceCulture);
            }
        }
        
        internal static string _5029_Unit {
            get {
                return ResourceManager.GetString("5029_Unit", resourceCulture);
            }
        }
        
        internal static string _5030_Desc {
            get {
                return ResourceManager.GetString("5030_Desc", resourceCulture);
            }
        }
        
        internal static string _5030_Unit {
            get {
                return ResourceManager.GetString("5030_Unit", resourceCulture);
            }
        }
        
        internal static string _5031_Desc {
            get {
                return ResourceManager.GetString("5031_Desc", resourceCulture);
            }
        }
        
        internal static string _5031_Unit {
            get {
                return ResourceManager.GetString("5031_Unit", resourceCulture);
            }
        }
        
        internal static string _5032_Desc {
            get {
                return ResourceManager.GetString("5032_Desc", resourceCulture);
            }
        }
        
        internal static string _5032_Unit {
            get {
                return ResourceManager.GetString("5032_Unit", resourceCulture);
            }
        }
        
        internal static string _5033_Desc {
            get {
                return ResourceManager.GetString("5033_Desc", resourceCulture);
            }
        }
        
        internal static string _5033_Unit {
            get {
                return ResourceManager.GetString("5033_Unit", resourceCulture);
            }
        }
        
        internal static string _5034_Desc {
            get {
                return ResourceManager.GetString("5034_Desc", resourceCulture);
            }
        }
        
        internal static string _5034_Unit {
            get {
                return ResourceManager.GetString("5034_Unit", resourceCulture);
            }
        }
        
        internal static string _5035_Desc {
            get {
                return ResourceManager.GetString("5035_Desc", resourceCulture);
            }
        }
        
        internal static string _5035_Unit {
            get {
                return ResourceManager.GetString("5035_Unit", resourceCulture);
            }
        }
        
        internal static string _5036_Desc {
            get {
                return ResourceManager.GetString("5036_Desc", resourceCulture);
            }
        }
        
        internal static string _5036_Unit {
            get {
                return ResourceManager.GetString("5036_Unit", resourceCulture);
            }
        }
        
        internal static string _5037_Desc {
            get {
                return ResourceManager.GetString("5037_Desc", resourceCulture);
            }
        }
        
        internal static string _5037_Unit {
            get {
                return ResourceManager.GetString("5037_Unit", resourceCulture);
            }
        }
        
        internal static string _5038_Desc {
            get {
                return ResourceManager.GetString("5038_Desc", resourceCulture);
            }
        }
        
        internal static string _5038_Unit {
            get {
                return ResourceManager.GetString("5038_Unit", resourceCulture);
            }
        }
        
        internal static string _5039_Desc {
            get {
                return ResourceManager.GetString("5039_Desc", resourceCulture);
            }
        }
        
        internal static string _5039_Unit {
            get {
                return ResourceManager.GetString("5039_Unit", resourceCulture);
            }
        }
        
        internal static string _5040_Desc {
            get {
                return ResourceManager.GetString("5040_Desc", resourceCulture);
            }
        }
        
        internal static string _5040_Unit {
            get {
                return ResourceManager.GetString("5040_Unit", resourceCulture);
            }
        }
        
        internal static string _5041_Desc {
            get {
                return ResourceManager.GetString("5041_Desc", resourceCulture);
            }
        }
        
        internal static string _5041_Unit {
            get {
                return ResourceManager.GetString("5041_Unit", resourceCulture);
            }
        }
        
        internal static string _5042_Desc {
            get {
                return ResourceManager.GetString("5042_Desc", resourceCulture);
            }
        }
        
        internal static string _5042_Unit {
            get {
                return ResourceManager.GetString("5042_Unit", resourceCulture);
            }
        }
        
        internal static string _5043_Desc {
            get {
                return ResourceManager.GetString("5043_Desc", resourceCulture);
            }
        }
        
        internal static string _5043_Unit {
            get {
                return ResourceManager.GetString("5043_Unit", resourceCulture);
            }
        }
        
        internal static string _5044_Desc {
            get {
                return ResourceManager.GetString("5044_Desc", resourceCulture);
            }
        }
        
        internal static string _5044_Unit {
            get {
                return ResourceManager.GetString("5044_Unit", resourceCulture);
            }
        }
        
        internal static string _5045_Desc {
            get {
                return ResourceManager.GetString("5045_Desc", resourceCulture);
            }
        }
        
        internal static string _5045_Unit {
            get {
                return ResourceManager.GetString("5045_Unit", resourceCulture);
            }
        }
        
        internal static string _5046_Desc {
            get {
                return ResourceManager.GetString("5046_Desc", resourceCulture);
            }
        }
        
        internal static string _5046_Unit {
            get {
                return ResourceManager.GetString("5046_Unit", resourceCulture);
            }
        }
        
        internal static string _5047_Desc {
            get {
                return ResourceManager.GetString("5047_Desc", resourceCulture);
            }
        }
        
        internal static string _5047_Unit {
            get {
                return ResourceManager.GetString("5047_Unit", resourceCulture);
            }
        }
        
        internal static string _5048_Desc {
            get {
                return ResourceManager.GetString("5048_Desc", resourceCulture);
            }
        }
        
        internal static string _5048_Unit {
            get {
                return ResourceManager.GetString("5048_Unit", resourceCulture);
            }
        }
        
        internal static string _5049_Desc {
            get {
                return ResourceManager.GetString("5049_Desc", resourceCulture);
            }
        }
        
        internal static string _5049_Unit {
            get {
                return ResourceManager.GetString("5049_Unit", resourceCulture);
            }
        }
        
        internal static string _5050_Desc {
            get {
                return ResourceManager.GetString("5050_Desc", resourceCulture);
            }
        }
        
        internal static string _5050_Unit {
            get {
                return ResourceManager.GetString("5050_Unit", resourceCulture);
            }
        }
        
        internal static string _5051_Desc {
            get {
                return ResourceManager.GetString("5051_Desc", resourceCulture);
            }
        }
        
        internal static string _5051_Unit {
            get {
                return ResourceManager.GetString("5051_Unit", resourceCulture);
            }
        }
        
        internal static string _5052_Desc {
            get {
                return ResourceManager.GetString("5052_Desc", resourceCulture);
            }
        }
        
        internal static string _5052_Unit {
            get {
                return ResourceManager.GetString("5052_Unit", resourceCulture);
            }
        }
        
        internal static string _5053_Desc {
            get {
                return ResourceManager.GetString("5053_Desc", resourceCulture);
            }
        }
        
        internal static string _5053_Unit {
            get {
                return ResourceManager.GetString("5053_Unit", resourceCulture);
            }
        }
        
        internal static string _5054_Desc {
            get {
                return ResourceManager.GetString("5054_Desc", resourceCulture);
            }
        }
        
        internal static string _5054_Unit {
            get {
                return ResourceManager.GetString("5054_Unit", resourceCulture);
            }
        }
        
        internal static string _5055_Desc {
            get {
                return ResourceManager.GetString("5055_Desc", resourceCulture);
            }
        }
        
        internal static string _5055_Unit {
            get {
                return ResourceManager.GetString("5055_Unit", resourceCulture);
            }
        }
        
        internal static string _5056_Desc {
            get {
                return ResourceManager.GetString("5056_Desc", resourceCulture);
            }
        }
        
        internal static string _5056_Unit {
            get {
                return ResourceManager.GetString("5056_Unit", resourceCulture);
            }
        }
        
        internal static string _5057_Desc {
            get {
                return ResourceManager.GetString("5057_Desc", resourceCulture);
            }
        }
        
        internal static string _5057_Unit {
            get {
                return ResourceManager.GetString("5057_Unit", resourceCulture);
            }
        }
        
        internal static string _5058_Desc {
            get {
                return ResourceManager.GetString("5058_Desc", resourceCulture);
            }
        }
        
        internal static string _5058_Unit {
            get {
                return ResourceManager.GetString("5058_Unit", resourceCulture);
            }
        }
        
        internal static string _5059_Desc {
            get {
                return ResourceManager.GetString("5059_Desc", resourceCulture);
            }
        }
        
        internal static string _5059_Unit {
            get {
                return ResourceManager.GetString("5059_Unit", resourceCulture);
            }
        }
        
        internal static string _5060_Desc {
            get {
                return ResourceManager.GetString("5060_Desc", resourceCulture);
            }
        }
        
        internal static string _5060_Unit {
            get {
                return ResourceManager.GetString("5060_Unit", resourceCulture);
            }
        }
        
        internal static string _5061_Desc {
            get {
                return ResourceManager.GetString("5061_Desc", resourceCulture);
            }
        }
        
        internal static string _5061_Unit {
            get {
                return ResourceManager.GetString("5061_Unit", resourceCulture);
            }
        }
        
        internal static string _5062_Desc {
            get {
                return ResourceManager.GetString("5062_Desc", resourceCulture);
            }
        }
        
        internal static string _5062_Unit {
            get {
                return ResourceManager.GetString("5062_Unit", resourceCulture);
            }
        }
        
        internal static string _5063_Desc {
            get {
                return ResourceManager.GetString("5063_Desc", resourceCulture);
            }
        }
        
        internal static string _5063_Unit {
            get {
                return ResourceManager.GetString("5063_Unit", resourceCulture);
            }
        }
        
        internal static string _5064_Desc {
            get {
                return ResourceManager.GetString("5064_Desc", resourceCulture);
            }
        }
        
        internal static string _5064_Unit {
            get {
                return ResourceManager.GetString("5064_Unit", resourceCulture);
            }
        }
        
        internal static string _5065_Desc {
            get {
                return ResourceManager.GetString("5065_Desc", resourceCulture);
            }
        }
        
        internal static string _5065_Unit {
            get {
                return ResourceManager.GetString("5065_Unit", resourceCulture);
            }
        }
        
        internal static string _5066_Desc {
            get {
                return ResourceManager.GetString("5066_Desc", resourceCulture);
            }
        }
        
        internal static string _5066_Unit {
            get {
                return ResourceManager.GetString("5066_Unit", resourceCulture);
            }
        }
        
        internal static string _5067_Desc {
            get {
                return ResourceManager.GetString("5067_Desc", resourceCulture);
            }
        }
        
        internal static string _5067_Unit {
            get {
                return ResourceManager.GetString("5067_Unit", resourceCulture);
            }
        }
        
        internal static string _5068_Desc {
            get {
                return ResourceManager.GetString("5068_Desc", resourceCulture);
            }
        }
        
        internal static string _5068_Unit {
            get {
                return ResourceManager.GetString("5068_Unit", resourceCulture);
            }
        }
        
        internal static string _5069_Desc {
            get {
                return ResourceManager.GetString("5069_Desc", resourceCulture);
            }
        }
        
        internal static string _5069_Unit {
            get {
                return ResourceManager.GetString("5069_Unit", resourceCulture);
            }
        }
        
        internal static string _5070_Desc {
            get {
                return ResourceManager.GetString("5070_Desc", resourceCulture);
            }
        }
        
        internal static string _5070_Unit {
            get {
                return ResourceManager.GetString("5070_Unit", resourceCulture);
            }
        }
        
        internal static string _5071_Desc {
            get {
                return ResourceManager.GetString("5071_Desc", resourceCulture);
            }
        }
        
        internal static string _5071_Unit {
            get {
                return ResourceManager.GetString("5071_Unit", resourceCulture);
            }
        }
        
        internal static string _5072_Desc {
            get {
                return ResourceManager.GetString("5072_Desc", resourceCulture);
            }
        }
        
        internal static string _5072_Unit {
            get {
                return ResourceManager.GetString("5072_Unit", resourceCulture);
            }
        }
        
        internal static string _5073_Desc {
            get {
                return ResourceManager.GetString("5073_Desc", resourceCulture);
            }
        }
        
        internal static string _5073_Unit {
            get {
                return ResourceManager.GetString("5073_Unit", resourceCulture);
            }
        }
        
        internal static string _5074_Desc {
            get {
                return ResourceManager.GetString("5074_Desc", resourceCulture);
            }
        }
        
        internal static string _5074_Unit {
            get {
                return ResourceManager.GetString("5074_Unit", resourceCulture);
            }
        }
        
        internal static string _5075_Desc {
            get {
                return ResourceManager.GetString("5075_Desc", resourceCulture);
            }
        }
        
        internal static string _5075_Unit {
            get {
                return ResourceManager.GetString("5075_Unit", resourceCulture);
            }
        }
        
        internal static string _5076_Desc {
            get {
                return ResourceManager.GetString("5076_Desc", resourceCulture);
            }
        }
        
        internal static string _5076_Unit {
            get {
                return ResourceManager.GetString("5076_Unit", resourceCulture);
            }
        }
        
        internal static string _5077_Desc {
            get {
                return ResourceManager.GetString("5077_Desc", resourceCulture);
            }
        }
        
        internal static string _5077_Unit {
            get {
                return ResourceManager.GetString("5077_Unit", resourceCulture);
            }
        }
        
        internal static string _5078_Desc {
            get {
                return ResourceManager.GetString("5078_Desc", resourceCulture);
            }
        }
        
        internal static string _5078_Unit {
            get {
                return ResourceManager.GetString("5078_Unit", resourceCulture);
            }
        }
        
        internal static string _5079_Desc {
            get {
                return ResourceManager.GetString("5079_Desc", resourceCulture);
            }
        }
        
        internal static string _5079_Unit {
            get {
                return ResourceManager.GetString("5079_Unit", resourceCulture);
            }
        }
        
        internal static string _5080_Desc {
            get {
                return ResourceManager.GetString("5080_Desc", resourceCulture);
            }
        }
        
        internal static string _5080_Unit {
            get {
                return ResourceManager.GetString("5080_Unit", resourceCulture);
            }
        }
        
        internal static string _5081_Desc {
            get {
                return ResourceManager.GetString("5081_Desc", resourceCulture);
            }
        }
        
        internal static string _5081_Unit {
            get {
                return ResourceManager.GetString("5081_Unit", resourceCulture);
            }
        }
        
        internal static string _5082_Desc {
            get {
                return ResourceManager.GetString("5082_Desc", resourceCulture);
            }
        }
        
        internal static string _5082_Unit {
            get {
                return ResourceManager.GetString("5082_Unit", resourceCulture);
            }
        }
        
        internal static string _5083_Desc {
            get {
                return ResourceManager.GetString("5083_Desc", resourceCulture);
            }
        }
        
        internal static string _5083_Unit {
            get {
                return ResourceManager.GetString("5083_Unit", resourceCulture);
            }
        }
        
        internal static string _5084_Desc {
            get {
                return ResourceManager.GetString("5084_Desc", resourceCulture);
            }
        }
        
        internal static string _5084_Unit {
            get {
                return ResourceManager.GetString("5084_Unit", resourceCulture);
            }
        }
        
        internal static string _5085_Desc {
            get {
                return ResourceManager.GetString("5085_Desc", resourceCulture);
            }
        }
        
        internal static string _5085_Unit {
            get {
                return ResourceManager.GetString("5085_Unit", resourceCulture);
            }
        }
        
        internal static string _5086_Desc {
            get {
                return ResourceManager.GetString("5086_Desc", resourceCulture);
            }
        }
        
        internal static string _5086_Unit {
            get {
                return ResourceManager.GetString("5086_Unit", resourceCulture);
            }
        }
        
        internal static string _5087_Desc {
            get {
                return ResourceManager.GetString("5087_Desc", resourceCulture);
            }
        }
        
        internal static string _5087_Unit {
            get {
                return ResourceManager.GetString("5087_Unit", resourceCulture);
            }
        }
        
        internal static string _5088_Desc {
            get {
                return ResourceManager.GetString("5088_Desc", resourceCulture);
            }
        }
        
        internal static string _5088_Unit {
            get {
                return ResourceManager.GetString("5088_Unit", resourceCulture);
            }
        }
        
        internal static string _5089_Desc {
            get {
                return ResourceManager.GetString("5089_Desc", resourceCulture);
            }
        }
        
        internal static string _5089_Unit {
            get {
                return ResourceManager.GetString("5089_Unit", resourceCulture);
            }
        }
        
        internal static string _5090_Desc {
            get {
                return ResourceManager.GetString("5090_Desc", resourceCulture);
            }
        }
        
        internal static string _5090_Unit {
            get {
                return ResourceManager.GetString("5090_Unit", resourceCulture);
            }
        }
        
        internal static string _5091_Desc {
            get {
                return ResourceManager.GetString("5091_Desc", resourceCulture);
            }
        }
        
        internal static string _5091_Unit {
            get {
                return ResourceManager.GetString("5091_Unit", resourceCulture);
            }
        }
        
        internal static string _5092_Desc {
            get {
                return ResourceManager.GetString("5092_Desc", resourceCulture);
            }
        }
        
        internal static string _5092_Unit {
            get {
                return ResourceManager.GetString("5092_Unit", resourceCulture);
            }
        }
        
        internal static string _5093_Desc {
            get {
                return ResourceManager.GetString("5093_Desc", resourceCulture);
            }
        }
        
        internal static string _5093_Unit {
            get {
                return ResourceManager.GetString("5093_Unit", resourceCulture);
            }
        }
        
        internal static string _5094_Desc {
            get {
                return ResourceManager.GetString("5094_Desc", resourceCulture);
            }
        }
        
        internal static string _5094_Unit {
            get {
                return ResourceManager.GetString("5094_Unit", resourceCulture);
            }
        }
        
        internal static string _5095_Desc {
            get {
                return ResourceManager.GetString("5095_Desc", resourceCulture);
            }
        }
        
        internal static string _5095_Unit {
            get {
                return ResourceManager.GetString("5095_Unit", resourceCulture);
            }
        }
        
        internal static string _5096_Desc {
            get {
                return ResourceManager.GetString("5096_Desc", resourceCulture);
            }
        }
        
        internal static string _5096_Unit {
            get {
                return ResourceManager.GetString("5096_Unit", resourceCulture);
            }
        }
        
        internal static string _5097_Desc {
            get {
                return ResourceManager.GetString("5097_Desc", resourceCulture);
            }
        }
        
        internal static string _5097_Unit {
            get {
                return ResourceManager.GetString("5097_Unit", resourceCulture);
            }
        }
        
        internal static string _5098_Desc {
            get {
                return ResourceManager.GetString("5098_Desc", resourceCulture);
            }
        }
        
        internal static string _5098_Unit {
            get {
                return ResourceManager.GetString("5098_Unit", resourceCulture);
            }
        }
        
        internal static string _5099_Desc {
            get {
                return ResourceManager.GetString("5099_Desc", resourceCulture);
            }
        }
        
        internal static string _5099_Unit {
            get {
                return ResourceManager.GetString("5099_Unit", resourceCulture);
            }
        }
        
        internal static string _5100_Desc {
            get {
                return ResourceManager.GetString("5100_Desc", resourceCulture);
            }
        }
        
        internal static string _5100_Unit {
            get {
                return ResourceManager.GetString("5100_Unit", resourceCulture);
            }
        }
        
        internal static string _5101_Desc {
            get {
                return ResourceManager.GetString("5101_Desc", resourceCulture);
            }
        }
        
        internal static string _5101_Unit {
            get {
                return ResourceManager.GetString("5101_Unit", resourceCulture);
            }
        }
        
        internal static string _5102_Desc {
            get {
                return ResourceManager.GetString("5102_Desc", resourceCulture);
            }
        }
        
        internal static string _5102_Unit {
            get {
                return ResourceManager.GetString("5102_Unit", resourceCulture);
            }
        }
        
        internal static string _5103_Desc {
            get {
                return ResourceManager.GetString("5103_Desc", resourceCulture);
            }
        }
        
        internal static string _5103_Unit {
            get {
                return ResourceManager.GetString("5103_Unit", resourceCulture);
            }
        }
        
        internal static string _5104_Desc {
            get {
                return ResourceManager.GetString("5104_Desc", resourceCulture);
            }
        }
        
        internal static string _5104_Unit {
            get {
                return ResourceManager.GetString("5104_Unit", resourceCulture);
            }
        }
        
        internal static string _5105_Desc {
            get {
                return ResourceManager.GetString("5105_Desc", resourceCulture);
            }
        }
        
        internal static string _5105_Unit {
            get {
                return ResourceManager.GetString("5105_Unit", resourceCulture);
            }
        }
        
        internal static string _5106_Desc {
            get {
                return ResourceManager.GetString("5106_Desc", resourceCulture);
            }
        }
        
        internal static string _5106_Unit {
            get {
                return ResourceManager.GetString("5106_Unit", resourceCulture);
            }
        }
        
        internal static string _5107_Desc {
            get {
                return ResourceManager.GetString("5107_Desc", resourceCulture);
            }
        }
        
        internal static string _5107_Unit {
            get {
                return ResourceManager.GetString("5107_Unit", resourceCulture);
            }
        }
        
        internal static string _5108_Desc {
            get {
                return ResourceManager.GetString("5108_Desc", resourceCulture);
            }
        }
        
        internal static string _5108_Unit {
            get {
                return ResourceManager.GetString("5108_Unit", resourceCulture);
            }
        }
        
        internal static string _5109_Desc {
            get {
                return ResourceManager.GetString("5109_Desc", resourceCulture);
            }
        }
        
        internal static string _5109_Unit {
            get {
                return ResourceManager.GetString("5109_Unit", resourceCulture);
            }
        }
    }
}
