namespace XtenderMultiTools.Core.TranslationManager {
    internal partial class UserRefTranslations {
        
        internal static string _14093_Desc {
            get {
                return ResourceManager.GetString("14093_Desc", resourceCulture);
            }
        }
        
        internal static string _14093_Unit {
            get {
                return ResourceManager.GetString("14093_Unit", resourceCulture);
            }
        }
        
        internal static string _14094_Desc {
            get {
                return ResourceManager.GetString("14094_Desc", resourceCulture);
            }
        }
        
        internal static string _14094_Unit {
            get {
                return ResourceManager.GetString("14094_Unit", resourceCulture);
            }
        }
        
        internal static string _14095_Desc {
            get {
                return ResourceManager.GetString("14095_Desc", resourceCulture);
            }
        }
        
        internal static string _14095_Unit {
            get {
                return ResourceManager.GetString("14095_Unit", resourceCulture);
            }
        }
        
        internal static string _14096_Desc {
            get {
                return ResourceManager.GetString("14096_Desc", resourceCulture);
            }
        }
        
        internal static string _14096_Unit {
            get {
                return ResourceManager.GetString("14096_Unit", resourceCulture);
            }
        }
        
        internal static string _14097_Desc {
            get {
                return ResourceManager.GetString("14097_Desc", resourceCulture);
            }
        }
        
        internal static string _14097_Unit {
            get {
                return ResourceManager.GetString("14097_Unit", resourceCulture);
            }
        }
        
        internal static string _14098_Desc {
            get {
                return ResourceManager.GetString("14098_Desc", resourceCulture);
            }
        }
        
        internal static string _14098_Unit {
            get {
                return ResourceManager.GetString("14098_Unit", resourceCulture);
            }
        }
        
        internal static string _14099_Desc {
            get {
                return ResourceManager.GetString("14099_Desc", resourceCulture);
            }
        }
        
        internal static string _14099_Unit {
            get {
                return ResourceManager.GetString("14099_Unit", resourceCulture);
            }
        }
        
        internal static string _1410_Desc {
            get {
                return ResourceManager.GetString("1410_Desc", resourceCulture);
            }
        }
        
        internal static string _1410_Unit {
            get {
                return ResourceManager.GetString("1410_Unit", resourceCulture);
            }
        }
        
        internal static string _14100_Desc {
            get {
                return ResourceManager.GetString("14100_Desc", resourceCulture);
            }
        }
        
        internal static string _14100_Unit {
            get {
                return ResourceManager.GetString("14100_Unit", resourceCulture);
            }
        }
        
        internal static string _14101_Desc {
            get {
                return ResourceManager.GetString("14101_Desc", resourceCulture);
            }
        }
        
        internal static string _14101_Unit {
            get {
                return ResourceManager.GetString("14101_Unit", resourceCulture);
            }
        }
        
        internal static string _14102_Desc {
            get {
                return ResourceManager.GetString("14102_Desc", resourceCulture);
            }
        }
        
        internal static string _14102_Unit {
            get {
                return ResourceManager.GetString("14102_Unit", resourceCulture);
            }
        }
        
        internal static string _14103_Desc {
            get {
                return ResourceManager.GetString("14103_Desc", resourceCulture);
            }
        }
        
        internal static string _14103_Unit {
            get {
                return ResourceManager.GetString("14103_Unit", resourceCulture);
            }
        }
        
        internal static string _14104_Desc {
            get {
                return ResourceManager.GetString("14104_Desc", resourceCulture);
            }
        }
        
        internal static string _14104_Unit {
            get {
                return ResourceManager.GetString("14104_Unit", resourceCulture);
            }
        }
        
        internal static string _14105_Desc {
            get {
                return ResourceManager.GetString("14105_Desc", resourceCulture);
            }
        }
        
        internal static string _14105_Unit {
            get {
                return ResourceManager.GetString("14105_Unit", resourceCulture);
            }
        }
        
        internal static string _14106_Desc {
            get {
                return ResourceManager.GetString("14106_Desc", resourceCulture);
            }
        }
        
        internal static string _14106_Unit {
            get {
                return ResourceManager.GetString("14106_Unit", resourceCulture);
            }
        }
        
        internal static string _14107_Desc {
            get {
                return ResourceManager.GetString("14107_Desc", resourceCulture);
            }
        }
        
        internal static string _14107_Unit {
            get {
                return ResourceManager.GetString("14107_Unit", resourceCulture);
            }
        }
        
        internal static string _14108_Desc {
            get {
                return ResourceManager.GetString("14108_Desc", resourceCulture);
            }
        }
        
        internal static string _14108_Unit {
            get {
                return ResourceManager.GetString("14108_Unit", resourceCulture);
            }
        }
        
        internal static string _14109_Desc {
            get {
                return ResourceManager.GetString("14109_Desc", resourceCulture);
            }
        }
        
        internal static string _14109_Unit {
            get {
                return ResourceManager.GetString("14109_Unit", resourceCulture);
            }
        }
        
        internal static string _1411_Desc {
            get {
                return ResourceManager.GetString("1411_Desc", resourceCulture);
            }
        }
        
        internal static string _1411_Unit {
            get {
                return ResourceManager.GetString("1411_Unit", resourceCulture);
            }
        }
        
        internal static string _14110_Desc {
            get {
                return ResourceManager.GetString("14110_Desc", resourceCulture);
            }
        }
        
        internal static string _14110_Unit {
            get {
                return ResourceManager.GetString("14110_Unit", resourceCulture);
            }
        }
        
        internal static string _14111_Desc {
            get {
                return ResourceManager.GetString("14111_Desc", resourceCulture);
            }
        }
        
        internal static string _14111_Unit {
            get {
                return ResourceManager.GetString("14111_Unit", resourceCulture);
            }
        }
        
        internal static string _14112_Desc {
            get {
                return ResourceManager.GetString("14112_Desc", resourceCulture);
            }
        }
        
        internal static string _14112_Unit {
            get {
                return ResourceManager.GetString("14112_Unit", resourceCulture);
            }
        }
        
        internal static string _14113_Desc {
            get {
                return ResourceManager.GetString("14113_Desc", resourceCulture);
            }
        }
        
        internal static string _14113_Unit {
            get {
                return ResourceManager.GetString("14113_Unit", resourceCulture);
            }
        }
        
        internal static string _14114_Desc {
            get {
                return ResourceManager.GetString("14114_Desc", resourceCulture);
            }
        }
        
        internal static string _14114_Unit {
            get {
                return ResourceManager.GetString("14114_Unit", resourceCulture);
            }
        }
        
        internal static string _14115_Desc {
            get {
                return ResourceManager.GetString("14115_Desc", resourceCulture);
            }
        }
        
        internal static string _14115_Unit {
            get {
                return ResourceManager.GetString("14115_Unit", resourceCulture);
            }
        }
        
        internal static string _14116_Desc {
            get {
                return ResourceManager.GetString("14116_Desc", resourceCulture);
            }
        }
        
        internal static string _14116_Unit {
            get {
                return ResourceManager.GetString("14116_Unit", resourceCulture);
            }
        }
        
        internal static string _14117_Desc {
            get {
                return ResourceManager.GetString("14117_Desc", resourceCulture);
            }
        }
        
        internal static string _14117_Unit {
            get {
                return ResourceManager.GetString("14117_Unit", resourceCulture);
            }
        }
        
        internal static string _14118_Desc {
            get {
                return ResourceManager.GetString("14118_Desc", resourceCulture);
            }
        }
        
        internal static string _14118_Unit {
            get {
                return ResourceManager.GetString("14118_Unit", resourceCulture);
            }
        }
        
        internal static string _14119_Desc {
            get {
                return ResourceManager.GetString("14119_Desc", resourceCulture);
            }
        }
        
        internal static string _14119_Unit {
            get {
                return ResourceManager.GetString("14119_Unit", resourceCulture);
            }
        }
        
        internal static string _1412_Desc {
            get {
                return ResourceManager.GetString("1412_Desc", resourceCulture);
            }
        }
        
        internal static string _1412_Unit {
            get {
                return ResourceManager.GetString("1412_Unit", resourceCulture);
            }
        }
        
        internal static string _14120_Desc {
            get {
                return ResourceManager.GetString("14120_Desc", resourceCulture);
            }
        }
        
        internal static string _14120_Unit {
            get {
                return ResourceManager.GetString("14120_Unit", resourceCulture);
            }
        }
        
        internal static string _14121_Desc {
            get {
                return ResourceManager.GetString("14121_Desc", resourceCulture);
            }
        }
        
        internal static string _14121_Unit {
            get {
                return ResourceManager.GetString("14121_Unit", resourceCulture);
            }
        }
        
        internal static string _14122_Desc {
            get {
                return ResourceManager.GetString("14122_Desc", resourceCulture);
            }
        }
        
        internal static string _14122_Unit {
            get {
                return ResourceManager.GetString("14122_Unit", resourceCulture);
            }
        }
        
        internal static string _14123_Desc {
            get {
                return ResourceManager.GetString("14123_Desc", resourceCulture);
            }
        }
        
        internal static string _14123_Unit {
            get {
                return ResourceManager.GetString("14123_Unit", resourceCulture);
            }
        }
        
        internal static string _14124_Desc {
            get {
                return ResourceManager.GetString("14124_Desc", resourceCulture);
            }
        }
        
        internal static string _14124_Unit {
            get {
                return ResourceManager.GetString("14124_Unit", resourceCulture);
            }
        }
        
        internal static string _14125_Desc {
            get {
                return ResourceManager.GetString("14125_Desc", resourceCulture);
            }
        }
        
        internal static string _14125_Unit {
            get {
                return ResourceManager.GetString("14125_Unit", resourceCulture);
            }
        }
        
        internal static string _14126_Desc {
            get {
                return ResourceManager.GetString("14126_Desc", resourceCulture);
            }
        }
        
        internal static string _14126_Unit {
            get {
                return ResourceManager.GetString("14126_Unit", resourceCulture);
            }
        }
        
        internal static string _14127_Desc {
            get {
                return ResourceManager.GetString("14127_Desc", resourceCulture);
            }
        }
        
        internal static string _14127_Unit {
            get {
                return ResourceManager.GetString("14127_Unit", resourceCulture);
            }
        }
        
        internal static string _14128_Desc {
            get {
                return ResourceManager.GetString("14128_Desc", resourceCulture);
            }
        }
        
        internal static string _14128_Unit {
            get {
                return ResourceManager.GetString("14128_Unit", resourceCulture);
            }
        }
        
        internal static string _14129_Desc {
            get {
                return ResourceManager.GetString("14129_Desc", resourceCulture);
            }
        }
        
        internal static string _14129_Unit {
            get {
                return ResourceManager.GetString("14129_Unit", resourceCulture);
            }
        }
        
        internal static string _1413_Desc {
            get {
                return ResourceManager.GetString("1413_Desc", resourceCulture);
            }
        }
        
        internal static string _1413_Unit {
            get {
                return ResourceManager.GetString("1413_Unit", resourceCulture);
            }
        }
        
        internal static string _14130_Desc {
            get {
                return ResourceManager.GetString("14130_Desc", resourceCulture);
            }
        }
        
        internal static string _14130_Unit {
            get {
                return ResourceManager.GetString("14130_Unit", resourceCulture);
            }
        }
        
        internal static string _14131_Desc {
            get {
                return ResourceManager.GetString("14131_Desc", resourceCulture);
            }
        }
        
        internal static string _14131_Unit {
            get {
                return ResourceManager.GetString("14131_Unit", resourceCulture);
            }
        }
        
        internal static string _14132_Desc {
            get {
                return ResourceManager.GetString("14132_Desc", resourceCulture);
            }
        }
        
        internal static string _14132_Unit {
            get {
                return ResourceManager.GetString("14132_Unit", resourceCulture);
            }
        }
        
        internal static string _14133_Desc {
            get {
                return ResourceManager.GetString("14133_Desc", resourceCulture);
            }
        }
        
        internal static string _14133_Unit {
            get {
                return ResourceManager.GetString("14133_Unit", resourceCulture);
            }
        }
        
        internal static string _14134_Desc {
            get {
                return ResourceManager.GetString("14134_Desc", resourceCulture);
            }
        }
        
        internal static string _14134_Unit {
            get {
                return ResourceManager.GetString("14134_Unit", resourceCulture);
            }
        }
        
        internal static string _14135_Desc {
            get {
                return ResourceManager.GetString("14135_Desc", resourceCulture);
            }
        }
        
        internal static string _14135_Unit {
            get {
                return ResourceManager.GetString("14135_Unit", resourceCulture);
            }
        }
        
        internal static string _14136_Desc {
            get {
                return ResourceManager.GetString("14136_Desc", resourceCulture);
            }
        }
        
        internal static string _14136_Unit {
            get {
                return ResourceManager.GetString("14136_Unit", resourceCulture);
            }
        }
        
        internal static string _14137_Desc {
            get {
                return ResourceManager.GetString("14137_Desc", resourceCulture);
            }
        }
        
        internal static string _14137_Unit {
            get {
                return ResourceManager.GetString("14137_Unit", resourceCulture);
            }
        }
        
        internal static string _14138_Desc {
            get {
                return ResourceManager.GetString("14138_Desc", resourceCulture);
            }
        }
        
        internal static string _14138_Unit {
            get {
                return ResourceManager.GetString("14138_Unit", resourceCulture);
            }
        }
        
        internal static string _14139_Desc {
            get {
                return ResourceManager.GetString("14139_Desc", resourceCulture);
            }
        }
        
        internal static string _14139_Unit {
            get {
                return ResourceManager.GetString("14139_Unit", resourceCulture);
            }
        }
        
        internal static string _1414_Desc {
            get {
                return ResourceManager.GetString("1414_Desc", resourceCulture);
            }
        }
        
        internal static string _1414_Unit {
            get {
                return ResourceManager.GetString("1414_Unit", resourceCulture);
            }
        }
        
        internal static string _14140_Desc {
            get {
                return ResourceManager.GetString("14140_Desc", resourceCulture);
            }
        }
        
        internal static string _14140_Unit {
            get {
                return ResourceManager.GetString("14140_Unit", resourceCulture);
            }
        }
        
        internal static string _14141_Desc {
            get {
                return ResourceManager.GetString("14141_Desc", resourceCulture);
            }
        }
        
        internal static string _14141_Unit {
            get {
                return ResourceManager.GetString("14141_Unit", resourceCulture);
            }
        }
        
        internal static string _14142_Desc {
            get {
                return ResourceManager.GetString("14142_Desc", resourceCulture);
            }
        }
        
        internal static string _14142_Unit {
            get {
                return ResourceManager.GetString("14142_Unit", resourceCulture);
            }
        }
        
        internal static string _14143_Desc {
            get {
                return ResourceManager.GetString("14143_Desc", resourceCulture);
            }
        }
        
        internal static string _14143_Unit {
            get {
                return ResourceManager.GetString("14143_Unit", resourceCulture);
            }
        }
        
        internal static string _14144_Desc {
            get {
                return ResourceManager.GetString("14144_Desc", resourceCulture);
            }
        }
        
        internal static string _14144_Unit {
            get {
                return ResourceManager.GetString("14144_Unit", resourceCulture);
            }
        }
        
        internal static string _14145_Desc {
            get {
                return ResourceManager.GetString("14145_Desc", resourceCulture);
            }
        }
        
        internal static string _14145_Unit {
            get {
                return ResourceManager.GetString("14145_Unit", resourceCulture);
            }
        }
        
        internal static string _14146_Desc {
            get {
                return ResourceManager.GetString("14146_Desc", resourceCulture);
            }
        }
        
        internal static string _14146_Unit {
            get {
                return ResourceManager.GetString("14146_Unit", resourceCulture);
            }
        }
        
        internal static string _14147_Desc {
            get {
                return ResourceManager.GetString("14147_Desc", resourceCulture);
            }
        }
        
        internal static string _14147_Unit {
            get {
                return ResourceManager.GetString("14147_Unit", resourceCulture);
            }
        }
        
        internal static string _14148_Desc {
            get {
                return ResourceManager.GetString("14148_Desc", resourceCulture);
            }
        }
        
        internal static string _14148_Unit {
            get {
                return ResourceManager.GetString("14148_Unit", resourceCulture);
            }
        }
        
        internal static string _14149_Desc {
            get {
                return ResourceManager.GetString("14149_Desc", resourceCulture);
            }
        }
        
        internal static string _14149_Unit {
            get {
                return ResourceManager.GetString("14149_Unit", resourceCulture);
            }
        }
        
        internal static string _1415_Desc {
            get {
                return ResourceManager.GetString("1415_Desc", resourceCulture);
            }
        }
        
        internal static string _1415_Unit {
            get {
                return ResourceManager.GetString("1415_Unit", resourceCulture);
            }
        }
        
        internal static string _14150_Desc {
            get {
                return ResourceManager.GetString("14150_Desc", resourceCulture);
            }
        }
        
        internal static string _14150_Unit {
            get {
                return ResourceManager.GetString("14150_Unit", resourceCulture);
            }
        }
        
        internal static string _14151_Desc {
            get {
                return ResourceManager.GetString("14151_Desc", resourceCulture);
            }
        }
        
        internal static string _14151_Unit {
            get {
                return ResourceManager.GetString("14151_Unit", resourceCulture);
            }
        }
        
        internal static string _14152_Desc {
            get {
                return ResourceManager.GetString("14152_Desc", resourceCulture);
            }
        }
        
        internal static string _14152_Unit {
            get {
                return ResourceManager.GetString("14152_Unit", resourceCulture);
            }
        }
        
        internal static string _14153_Desc {
            get {
                return ResourceManager.GetString("14153_Desc", resourceCulture);
            }
        }
        
        internal static string _14153_Unit {
            get {
                return ResourceManager.GetString("14153_Unit", resourceCulture);
            }
        }
        
        internal static string _14154_Desc {
            get {
                return ResourceManager.GetString("14154_Desc", resourceCulture);
            }
        }
        
        internal static string _14154_Unit {
            get {
                return ResourceManager.GetString("14154_Unit", resourceCulture);
            }
        }
        
        internal static string _14155_Desc {
            get {
                return ResourceManager.GetString("14155_Desc", resourceCulture);
            }
        }
        
        internal static string _14155_Unit {
            get {
                return ResourceManager.GetString("14155_Unit", resourceCulture);
            }
        }
        
        internal static string _14156_Desc {
            get {
                return ResourceManager.GetString("14156_Desc", resourceCulture);
            }
        }
        
        internal static string _14156_Unit {
            get {
                return ResourceManager.GetString("14156_Unit", resourceCulture);
            }
        }
        
        internal static string _14157_Desc {
            get {
                return ResourceManager.GetString("14157_Desc", resourceCulture);
            }
        }
        
        internal static string _14157_Unit {
            get {
                return ResourceManager.GetString("14157_Unit", resourceCulture);
            }
        }
        
        internal static string _14158_Desc {
            get {
                return ResourceManager.GetString("14158_Desc", resourceCulture);
            }
        }
        
        internal static string _14158_Unit {
            get {
                return ResourceManager.GetString("14158_Unit", resourceCulture);
            }
        }
        
        internal static string _14159_Desc {
            get {
                return ResourceManager.GetString("14159_Desc", resourceCulture);
            }
        }
        
        internal static string _14159_Unit {
            get {
                return ResourceManager.GetString("14159_Unit", resourceCulture);
            }
        }
        
        internal static string _1416_Desc {
            get {
                return ResourceManager.GetString("1416_Desc", resourceCulture);
            }
        }
        
        internal static string _1416_Unit {
            get {
                return ResourceManager.GetString("1416_Unit", resourceCulture);
            }
        }
        
        internal static string _14160_Desc {
            get {
                return ResourceManager.GetString("14160_Desc", resourceCulture);
            }
        }
        
        internal static string _14160_Unit {
            get {
                return ResourceManager.GetString("14160_Unit", resourceCulture);
            }
        }
        
        internal static string _14161_Desc {
            get {
                return ResourceManager.GetString("14161_Desc", resourceCulture);
            }
        }
        
        internal static string _14161_Unit {
            get {
                return ResourceManager.GetString("14161_Unit", resourceCulture);
            }
        }
        
        internal static string _14162_Desc {
            get {
                return ResourceManager.GetString("14162_Desc", resourceCulture);
            }
        }
        
        internal static string _14162_Unit {
            get {
                return ResourceManager.GetString("14162_Unit", resourceCulture);
            }
        }
        
        internal static string _14163_Desc {
            get {
                return ResourceManager.GetString("14163_Desc", resourceCulture);
            }
        }
        
        internal static string _14163_Unit {
            get {
                return ResourceManager.GetString("14163_Unit", resourceCulture);
            }
        }
        
        internal static string _14164_Desc {
            get {
                return ResourceManager.GetString("14164_Desc", resourceCulture);
            }
        }
        
        internal static string _14164_Unit {
            get {
                return ResourceManager.GetString("14164_Unit", resourceCulture);
            }
        }
        
        internal static string _14165_Desc {
            get {
                return ResourceManager.GetString("14165_Desc", resourceCulture);
            }
        }
        
        internal static string _14165_Unit {
            get {
                return ResourceManager.GetString("14165_Unit", resourceCulture);
            }
        }
        
        internal static string _14166_Desc {
            get {
                return ResourceManager.GetString("14166_Desc", resourceCulture);
            }
        }
        
        internal static string _14166_Unit {
            get {
                return ResourceManager.GetString("14166_Unit", resourceCulture);
            }
        }
        
        internal static string _14167_Desc {
            get {
                return ResourceManager.GetString("14167_Desc", resourceCulture);
            }
        }
        
        internal static string _14167_Unit {
            get {
                return ResourceManager.GetString("14167_Unit", resourceCulture);
            }
        }
        
        internal static string _14168_Desc {
            get {
                return ResourceManager.GetString("14168_Desc", resourceCulture);
            }
        }
        
        internal static string _14168_Unit {
            get {
                return ResourceManager.GetString("14168_Unit", resourceCulture);
            }
        }
        
        internal static string _14169_Desc {
            get {
                return ResourceManager.GetString("14169_Desc", resourceCulture);
            }
        }
        
        internal static string _14169_Unit {
            get {
                return ResourceManager.GetString("14169_Unit", resourceCulture);
            }
        }
        
        internal static string _1417_Desc {
            get {
                return ResourceManager.GetString("1417_Desc", resourceCulture);
            }
        }
        
        internal static string _1417_Unit {
            get {
                return ResourceManager.GetString("1417_Unit", resourceCulture);
            }
        }
        
        internal static string _14170_Desc {
            get {
                return ResourceManager.GetString("14170_Desc", resourceCulture);
            }
        }
        
        internal static string _14170_Unit {
            get {
                return ResourceManager.GetString("14170_Unit", resourceCulture);
            }
        }
        
        internal static string _14171_Desc {
            get {
                return ResourceManager.GetString("14171_Desc", resourceCulture);
            }
        }
        
        internal static string _14171_Unit {
            get {
                return ResourceManager.GetString("14171_Unit", resourceCulture);
            }
        }
        
        internal static string _14172_Desc {
            get {
                return ResourceManager.GetString("14172_Desc", resourceCulture);
            }
        }
        
        internal static string _14172_Unit {
            get {
                return ResourceManager.GetString("14172_Unit", resourceCulture);
            }
        }
        
        internal static string _14173_Desc {
            get {
                return ResourceManager.GetString("14173_Desc", resourceCulture);
            }
        }
        
        internal static string _14173_Unit {
            get {
                return ResourceManager.GetString("14173_Unit", resourceCulture);
            }
        }
        
        internal static string _14174_Desc {
            get {
                return ResourceManager.GetString("14174_Desc", resourceCulture);
            }
        }
        
        internal static string _14174_Unit {
            get {
                return ResourceManager.GetString("14174_Unit", resourceCulture);
            }
        }
        
        internal static string _14175_Desc {
            get {
                return ResourceManager.GetString("14175_Desc", resourceCulture);
            }
        }
        
        internal static string _14175_Unit {
            get {
                return ResourceManager.GetString("14175_Unit", resourceCulture);
            }
        }
        
        internal static string _14176_Desc {
            get {
                return ResourceManager.GetString("14176_Desc", resourceCulture);
            }
        }
        
        internal static string _14176_Unit {
            get {
                return ResourceManager.GetString("14176_Unit", resourceCulture);
            }
        }
        
        internal static string _14177_Desc {
            get {
                return ResourceManager.GetString("14177_Desc", resourceCulture);
            }
        }
        
        internal static string _14177_Unit {
            get {
                return ResourceManager.GetString("14177_Unit", resourceCulture);
            }
        }
        
        internal static string _14178_Desc {
            get {
                return ResourceManager.GetString("14178_Desc", resourceCulture);
            }
        }
        
        internal static string _14178_Unit {
            get {
                return ResourceManager.GetString("14178_Unit", resourceCulture);
            }
        }
        
        internal static string _14179_Desc {
            get {
                return ResourceManager.GetString("14179_Desc", resourceCulture);
            }
        }
        
        internal static string _14179_Unit {
            get {
                return ResourceManager.GetString("14179_Unit", resourceCulture);
            }
        }
        
        internal static string _1418_Desc {
            get {
                return ResourceManager.GetString("1418_Desc", resourceCulture);
            }
        }
        
        internal static string _1418_Unit {
            get {
                return ResourceManager.GetString("1418_Unit", resourceCulture);
            }
        }
        
        internal static string _14180_Desc {
            get {
                return ResourceManager.GetString("14180_Desc", resourceCulture);
            }
        }
        
        internal static string _14180_Unit {
            get {
                return ResourceManager.GetString("14180_Unit", resourceCulture);
            }
        }
        
        internal static string _14181_Desc {
            get {
                return ResourceManager.GetString("14181_Desc", resourceCulture);
            }
        }
        
        internal static string _14181_Unit {
            get {
                return ResourceManager.GetString("14181_Unit", resourceCulture);
            }
        }
        
        internal static string _14182_Desc {
            get {
                return ResourceManager.GetString("14182_Desc", resourceCulture);
            }
        }
        
        internal static string _14182_Unit {
            get {
                return ResourceManager.GetString("14182_Unit", resourceCulture);
            }
        }
        
        internal static string _14183_Desc {
            get {
                return ResourceManager.GetString("14183_Desc", resourceCulture);
            }
        }
        
        internal static string _14183_Unit {
            get {
                return ResourceManager.GetString("14183_Unit", resourceCulture);
            }
        }
        
        internal static string _14184_Desc {
            get {
                return ResourceManager.GetString("14184_Desc", resourceCulture);
            }
        }
        
        internal static string _14184_Unit {
            get {
                return ResourceManager.GetString("14184_Unit", resourceCulture);
            }
        }
        
        internal static string _14185_Desc {
            get {
                return ResourceManager.GetString("14185_Desc", resourceCulture);
            }
        }
        
        internal static string _14185_Unit {
            get {
                return ResourceManager.GetString("14185_Unit", resourceCulture);
            }
        }
        
        internal static string _14186_Desc {
            get {
                return ResourceManager.GetString("14186_Desc", resourceCulture);
            }
        }
        
        internal static string _14186_Unit {
            get {
                return ResourceManager.GetString("14186_Unit", resourceCulture);
            }
        }
        
        internal static string _14187_Desc {
            get {
                return ResourceManager.GetString("14187_Desc", resourceCulture);
            }
        }
        
        internal static string _14187_Unit {
            get {
                return ResourceManager.GetString("14187_Unit", resourceCulture);
            }
        }
        
        internal static string _14188_Desc {
            get {
                return ResourceManager.GetString("14188_Desc", resourceCulture);
            }
        }
        
        internal static string _14188_Unit {
            get {
                return ResourceManager.GetString("14188_Unit", resourceCulture);
            }
        }
        
        internal static string _14189_Desc {
            get {
                return ResourceManager.GetString("14189_Desc", resourceCulture);
            }
        }
        
        internal static string _14189_Unit {
            get {
                return ResourceManager.GetString("14189_Unit", resourceCulture);
            }
        }
        
        internal static string _1419_Desc {
            get {
                return ResourceManager.GetString("1419_Desc", resourceCulture);
            }
        }
        
        internal static string _1419_Unit {
            get {
                return ResourceManager.GetString("1419_Unit", resourceCulture);
            }
        }
        
        internal static string _14190_Desc {
            get {
                return ResourceManager.GetString("14190_Desc", resourceCulture);
            }
        }
        
        internal static string _14190_Unit {
            get {
                return ResourceManager.GetString("14190_Unit", resourceCulture);
            }
        }
        
        internal static string _14191_Desc {
            get {
                return ResourceManager.GetString("14191_Desc", resourceCulture);
            }
        }
        
        internal static string _14191_Unit {
            get {
                return ResourceManager.GetString("14191_Unit", resourceCulture);
            }
        }
        
        internal static string _14192_Desc {
            get {
                return ResourceManager.GetString("14192_Desc", resourceCulture);
            }
        }
        
        internal static string _14192_Unit {
            get {
                return ResourceManager.GetString("14192_Unit", resourceCulture);
            }
        }
        
        internal static string _14193_Desc {
            get {
                return ResourceManager.GetString("14193_Desc", resourceCulture);
            }
        }
        
        internal static string _14193_Unit {
            get {
                return ResourceManager.GetString("14193_Unit", resourceCulture);
            }
        }
        
        internal static string _14194_Desc {
            get {
                return ResourceManager.GetString("14194_Desc", resourceCulture);
            }
        }
        
        internal static string _14194_Unit {
            get {
                return ResourceManager.GetString("14194_Unit", resourceCulture);
            }
        }
        
        internal static string _14195_Desc {
            get {
                return ResourceManager.GetString("14195_Desc", resourceCulture);
            }
        }
        
        internal static string _14195_Unit {
            get {
                return ResourceManager.GetString("14195_Unit", resourceCulture);
            }
        }
        
        internal static string _14196_Desc {
            get {
                return ResourceManager.GetString("14196_Desc", resourceCulture);
            }
        }
        
        internal static string _14196_Unit {
            get {
                return ResourceManager.GetString("14196_Unit", resourceCulture);
            }
        }
        
        internal static string _14197_Desc {
            get {
                return ResourceManager.GetString("14197_Desc", resourceCulture);
            }
        }
        
        internal static string _14197_Unit {
            get {
                return ResourceManager.GetString("14197_Unit", resourceCulture);
            }
        }
        
        internal static string _14198_Desc {
            get {
                return ResourceManager.GetString("14198_Desc", resourceCulture);
            }
        }
        
        internal static string _14198_Unit {
            get {
                return ResourceManager.GetString("14198_Unit", resourceCulture);
            }
        }
        
        internal static string _14199_Desc {
            get {
                return ResourceManager.GetString("14199_Desc", resourceCulture);
            }
        }
        
        internal static string _14199_Unit {
            get {
                return ResourceManager.GetString("14199_Unit", resourceCulture);
            }
        }
        
        internal static string _1420_Desc {
            get {
                return ResourceManager.GetString("1420_Desc", resourceCulture);
            }
        }
        
        internal static string _1420_Unit {
            get {
                return ResourceManager.GetString("1420_Unit", resourceCulture);
            }
        }
        
        internal static string _14200_Desc {
            get {
                return ResourceManager.GetString("14200_Desc", resourceCulture);
            }
        }
        
        internal static string _14200_Unit {
            get {
                return ResourceManager.GetString("14200_Unit", resourceCulture);
            }
        }
        
        internal static string _14201_Desc {
            get {
                return ResourceManager.GetString("14201_Desc", resourceCulture);
            }
        }
        
        internal static string _14201_Unit {
            get {
                return ResourceManager.GetString("14201_Unit", resourceCulture);
            }
        }
        
        internal static string _14202_Desc {
            get {
                return ResourceManager.GetString("14202_Desc", resourceCulture);
            }
        }
        
        internal static string _14202_Unit {
            get {
                return ResourceManager.GetString("14202_Unit", resourceCulture);
            }
        }
        
        internal static string _14203_Desc {
            get {
                return ResourceManager.GetString("14203_Desc", resourceCulture);
            }
        }
        
        internal static string _14203_Unit {
            get {
                return ResourceManager.GetString("14203_Unit", resourceCulture);
            }
        }
        
        internal static string _14204_Desc {
            get {
                return ResourceManager.GetString("14204_Desc", resourceCulture);
            }
        }
        
        internal static string _14204_Unit {
            get {
                return ResourceManager.GetString("14204_Unit", resourceCulture);
            }
        }
        
        internal static string _14205_Desc {
            get {
                return ResourceManager.GetString("14205_Desc", resourceCulture);
            }
        }
        
        internal static string _14205_Unit {
            get {
                return ResourceManager.GetString("14205_Unit", resourceCulture);
            }
        }
        
        internal static string _14206_Desc {
            get {
                return ResourceManager.GetString("14206_Desc", resourceCulture);
            }
        }
        
        internal static string _14206_Unit {
            get {
                return ResourceManager.GetString("14206_Unit", resourceCulture);
            }
        }
        
        internal static string _14207_Desc {
            get {
                return ResourceManager.GetString("14207_Desc", resourceCulture);
            }
        }
        
        internal static string _14207_Unit {
            get {
                return ResourceManager.GetString("14207_Unit", resourceCulture);
            }
        }
    }
}
