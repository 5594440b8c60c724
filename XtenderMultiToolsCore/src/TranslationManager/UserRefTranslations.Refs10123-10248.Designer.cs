namespace XtenderMultiTools.Core.TranslationManager
{
    internal partial class UserRefTranslations {
        
        internal static string _10123_Desc {
            get {
                return ResourceManager.GetString("10123_Desc", resourceCulture);
            }
        }
        
        internal static string _10123_Unit {
            get {
                return ResourceManager.GetString("10123_Unit", resourceCulture);
            }
        }
        
        internal static string _10124_Desc {
            get {
                return ResourceManager.GetString("10124_Desc", resourceCulture);
            }
        }
        
        internal static string _10124_Unit {
            get {
                return ResourceManager.GetString("10124_Unit", resourceCulture);
            }
        }
        
        internal static string _10125_Desc {
            get {
                return ResourceManager.GetString("10125_Desc", resourceCulture);
            }
        }
        
        internal static string _10125_Unit {
            get {
                return ResourceManager.GetString("10125_Unit", resourceCulture);
            }
        }
        
        internal static string _10126_Desc {
            get {
                return ResourceManager.GetString("10126_Desc", resourceCulture);
            }
        }
        
        internal static string _10126_Unit {
            get {
                return ResourceManager.GetString("10126_Unit", resourceCulture);
            }
        }
        
        internal static string _10127_Desc {
            get {
                return ResourceManager.GetString("10127_Desc", resourceCulture);
            }
        }
        
        internal static string _10127_Unit {
            get {
                return ResourceManager.GetString("10127_Unit", resourceCulture);
            }
        }
        
        internal static string _10128_Desc {
            get {
                return ResourceManager.GetString("10128_Desc", resourceCulture);
            }
        }
        
        internal static string _10128_Unit {
            get {
                return ResourceManager.GetString("10128_Unit", resourceCulture);
            }
        }
        
        internal static string _10129_Desc {
            get {
                return ResourceManager.GetString("10129_Desc", resourceCulture);
            }
        }
        
        internal static string _10129_Unit {
            get {
                return ResourceManager.GetString("10129_Unit", resourceCulture);
            }
        }
        
        internal static string _10130_Desc {
            get {
                return ResourceManager.GetString("10130_Desc", resourceCulture);
            }
        }
        
        internal static string _10130_Unit {
            get {
                return ResourceManager.GetString("10130_Unit", resourceCulture);
            }
        }
        
        internal static string _10131_Desc {
            get {
                return ResourceManager.GetString("10131_Desc", resourceCulture);
            }
        }
        
        internal static string _10131_Unit {
            get {
                return ResourceManager.GetString("10131_Unit", resourceCulture);
            }
        }
        
        internal static string _10132_Desc {
            get {
                return ResourceManager.GetString("10132_Desc", resourceCulture);
            }
        }
        
        internal static string _10132_Unit {
            get {
                return ResourceManager.GetString("10132_Unit", resourceCulture);
            }
        }
        
        internal static string _10133_Desc {
            get {
                return ResourceManager.GetString("10133_Desc", resourceCulture);
            }
        }
        
        internal static string _10133_Unit {
            get {
                return ResourceManager.GetString("10133_Unit", resourceCulture);
            }
        }
        
        internal static string _10134_Desc {
            get {
                return ResourceManager.GetString("10134_Desc", resourceCulture);
            }
        }
        
        internal static string _10134_Unit {
            get {
                return ResourceManager.GetString("10134_Unit", resourceCulture);
            }
        }
        
        internal static string _10135_Desc {
            get {
                return ResourceManager.GetString("10135_Desc", resourceCulture);
            }
        }
        
        internal static string _10135_Unit {
            get {
                return ResourceManager.GetString("10135_Unit", resourceCulture);
            }
        }
        
        internal static string _10136_Desc {
            get {
                return ResourceManager.GetString("10136_Desc", resourceCulture);
            }
        }
        
        internal static string _10136_Unit {
            get {
                return ResourceManager.GetString("10136_Unit", resourceCulture);
            }
        }
        
        internal static string _10137_Desc {
            get {
                return ResourceManager.GetString("10137_Desc", resourceCulture);
            }
        }
        
        internal static string _10137_Unit {
            get {
                return ResourceManager.GetString("10137_Unit", resourceCulture);
            }
        }
        
        internal static string _10138_Desc {
            get {
                return ResourceManager.GetString("10138_Desc", resourceCulture);
            }
        }
        
        internal static string _10138_Unit {
            get {
                return ResourceManager.GetString("10138_Unit", resourceCulture);
            }
        }
        
        internal static string _10139_Desc {
            get {
                return ResourceManager.GetString("10139_Desc", resourceCulture);
            }
        }
        
        internal static string _10139_Unit {
            get {
                return ResourceManager.GetString("10139_Unit", resourceCulture);
            }
        }
        
        internal static string _10140_Desc {
            get {
                return ResourceManager.GetString("10140_Desc", resourceCulture);
            }
        }
        
        internal static string _10140_Unit {
            get {
                return ResourceManager.GetString("10140_Unit", resourceCulture);
            }
        }
        
        internal static string _10141_Desc {
            get {
                return ResourceManager.GetString("10141_Desc", resourceCulture);
            }
        }
        
        internal static string _10141_Unit {
            get {
                return ResourceManager.GetString("10141_Unit", resourceCulture);
            }
        }
        
        internal static string _10142_Desc {
            get {
                return ResourceManager.GetString("10142_Desc", resourceCulture);
            }
        }
        
        internal static string _10142_Unit {
            get {
                return ResourceManager.GetString("10142_Unit", resourceCulture);
            }
        }
        
        internal static string _10143_Desc {
            get {
                return ResourceManager.GetString("10143_Desc", resourceCulture);
            }
        }
        
        internal static string _10143_Unit {
            get {
                return ResourceManager.GetString("10143_Unit", resourceCulture);
            }
        }
        
        internal static string _10144_Desc {
            get {
                return ResourceManager.GetString("10144_Desc", resourceCulture);
            }
        }
        
        internal static string _10144_Unit {
            get {
                return ResourceManager.GetString("10144_Unit", resourceCulture);
            }
        }
        
        internal static string _10145_Desc {
            get {
                return ResourceManager.GetString("10145_Desc", resourceCulture);
            }
        }
        
        internal static string _10145_Unit {
            get {
                return ResourceManager.GetString("10145_Unit", resourceCulture);
            }
        }
        
        internal static string _10146_Desc {
            get {
                return ResourceManager.GetString("10146_Desc", resourceCulture);
            }
        }
        
        internal static string _10146_Unit {
            get {
                return ResourceManager.GetString("10146_Unit", resourceCulture);
            }
        }
        
        internal static string _10147_Desc {
            get {
                return ResourceManager.GetString("10147_Desc", resourceCulture);
            }
        }
        
        internal static string _10147_Unit {
            get {
                return ResourceManager.GetString("10147_Unit", resourceCulture);
            }
        }
        
        internal static string _10148_Desc {
            get {
                return ResourceManager.GetString("10148_Desc", resourceCulture);
            }
        }
        
        internal static string _10148_Unit {
            get {
                return ResourceManager.GetString("10148_Unit", resourceCulture);
            }
        }
        
        internal static string _10149_Desc {
            get {
                return ResourceManager.GetString("10149_Desc", resourceCulture);
            }
        }
        
        internal static string _10149_Unit {
            get {
                return ResourceManager.GetString("10149_Unit", resourceCulture);
            }
        }
        
        internal static string _10150_Desc {
            get {
                return ResourceManager.GetString("10150_Desc", resourceCulture);
            }
        }
        
        internal static string _10150_Unit {
            get {
                return ResourceManager.GetString("10150_Unit", resourceCulture);
            }
        }
        
        internal static string _10151_Desc {
            get {
                return ResourceManager.GetString("10151_Desc", resourceCulture);
            }
        }
        
        internal static string _10151_Unit {
            get {
                return ResourceManager.GetString("10151_Unit", resourceCulture);
            }
        }
        
        internal static string _10152_Desc {
            get {
                return ResourceManager.GetString("10152_Desc", resourceCulture);
            }
        }
        
        internal static string _10152_Unit {
            get {
                return ResourceManager.GetString("10152_Unit", resourceCulture);
            }
        }
        
        internal static string _10153_Desc {
            get {
                return ResourceManager.GetString("10153_Desc", resourceCulture);
            }
        }
        
        internal static string _10153_Unit {
            get {
                return ResourceManager.GetString("10153_Unit", resourceCulture);
            }
        }
        
        internal static string _10154_Desc {
            get {
                return ResourceManager.GetString("10154_Desc", resourceCulture);
            }
        }
        
        internal static string _10154_Unit {
            get {
                return ResourceManager.GetString("10154_Unit", resourceCulture);
            }
        }
        
        internal static string _10155_Desc {
            get {
                return ResourceManager.GetString("10155_Desc", resourceCulture);
            }
        }
        
        internal static string _10155_Unit {
            get {
                return ResourceManager.GetString("10155_Unit", resourceCulture);
            }
        }
        
        internal static string _10156_Desc {
            get {
                return ResourceManager.GetString("10156_Desc", resourceCulture);
            }
        }
        
        internal static string _10156_Unit {
            get {
                return ResourceManager.GetString("10156_Unit", resourceCulture);
            }
        }
        
        internal static string _10157_Desc {
            get {
                return ResourceManager.GetString("10157_Desc", resourceCulture);
            }
        }
        
        internal static string _10157_Unit {
            get {
                return ResourceManager.GetString("10157_Unit", resourceCulture);
            }
        }
        
        internal static string _10158_Desc {
            get {
                return ResourceManager.GetString("10158_Desc", resourceCulture);
            }
        }
        
        internal static string _10158_Unit {
            get {
                return ResourceManager.GetString("10158_Unit", resourceCulture);
            }
        }
        
        internal static string _10159_Desc {
            get {
                return ResourceManager.GetString("10159_Desc", resourceCulture);
            }
        }
        
        internal static string _10159_Unit {
            get {
                return ResourceManager.GetString("10159_Unit", resourceCulture);
            }
        }
        
        internal static string _10160_Desc {
            get {
                return ResourceManager.GetString("10160_Desc", resourceCulture);
            }
        }
        
        internal static string _10160_Unit {
            get {
                return ResourceManager.GetString("10160_Unit", resourceCulture);
            }
        }
        
        internal static string _10161_Desc {
            get {
                return ResourceManager.GetString("10161_Desc", resourceCulture);
            }
        }
        
        internal static string _10161_Unit {
            get {
                return ResourceManager.GetString("10161_Unit", resourceCulture);
            }
        }
        
        internal static string _10162_Desc {
            get {
                return ResourceManager.GetString("10162_Desc", resourceCulture);
            }
        }
        
        internal static string _10162_Unit {
            get {
                return ResourceManager.GetString("10162_Unit", resourceCulture);
            }
        }
        
        internal static string _10163_Desc {
            get {
                return ResourceManager.GetString("10163_Desc", resourceCulture);
            }
        }
        
        internal static string _10163_Unit {
            get {
                return ResourceManager.GetString("10163_Unit", resourceCulture);
            }
        }
        
        internal static string _10164_Desc {
            get {
                return ResourceManager.GetString("10164_Desc", resourceCulture);
            }
        }
        
        internal static string _10164_Unit {
            get {
                return ResourceManager.GetString("10164_Unit", resourceCulture);
            }
        }
        
        internal static string _10165_Desc {
            get {
                return ResourceManager.GetString("10165_Desc", resourceCulture);
            }
        }
        
        internal static string _10165_Unit {
            get {
                return ResourceManager.GetString("10165_Unit", resourceCulture);
            }
        }
        
        internal static string _10166_Desc {
            get {
                return ResourceManager.GetString("10166_Desc", resourceCulture);
            }
        }
        
        internal static string _10166_Unit {
            get {
                return ResourceManager.GetString("10166_Unit", resourceCulture);
            }
        }
        
        internal static string _10167_Desc {
            get {
                return ResourceManager.GetString("10167_Desc", resourceCulture);
            }
        }
        
        internal static string _10167_Unit {
            get {
                return ResourceManager.GetString("10167_Unit", resourceCulture);
            }
        }
        
        internal static string _10168_Desc {
            get {
                return ResourceManager.GetString("10168_Desc", resourceCulture);
            }
        }
        
        internal static string _10168_Unit {
            get {
                return ResourceManager.GetString("10168_Unit", resourceCulture);
            }
        }
        
        internal static string _10169_Desc {
            get {
                return ResourceManager.GetString("10169_Desc", resourceCulture);
            }
        }
        
        internal static string _10169_Unit {
            get {
                return ResourceManager.GetString("10169_Unit", resourceCulture);
            }
        }
        
        internal static string _10170_Desc {
            get {
                return ResourceManager.GetString("10170_Desc", resourceCulture);
            }
        }
        
        internal static string _10170_Unit {
            get {
                return ResourceManager.GetString("10170_Unit", resourceCulture);
            }
        }
        
        internal static string _10171_Desc {
            get {
                return ResourceManager.GetString("10171_Desc", resourceCulture);
            }
        }
        
        internal static string _10171_Unit {
            get {
                return ResourceManager.GetString("10171_Unit", resourceCulture);
            }
        }
        
        internal static string _10172_Desc {
            get {
                return ResourceManager.GetString("10172_Desc", resourceCulture);
            }
        }
        
        internal static string _10172_Unit {
            get {
                return ResourceManager.GetString("10172_Unit", resourceCulture);
            }
        }
        
        internal static string _10173_Desc {
            get {
                return ResourceManager.GetString("10173_Desc", resourceCulture);
            }
        }
        
        internal static string _10173_Unit {
            get {
                return ResourceManager.GetString("10173_Unit", resourceCulture);
            }
        }
        
        internal static string _10174_Desc {
            get {
                return ResourceManager.GetString("10174_Desc", resourceCulture);
            }
        }
        
        internal static string _10174_Unit {
            get {
                return ResourceManager.GetString("10174_Unit", resourceCulture);
            }
        }
        
        internal static string _10175_Desc {
            get {
                return ResourceManager.GetString("10175_Desc", resourceCulture);
            }
        }
        
        internal static string _10175_Unit {
            get {
                return ResourceManager.GetString("10175_Unit", resourceCulture);
            }
        }
        
        internal static string _10176_Desc {
            get {
                return ResourceManager.GetString("10176_Desc", resourceCulture);
            }
        }
        
        internal static string _10176_Unit {
            get {
                return ResourceManager.GetString("10176_Unit", resourceCulture);
            }
        }
        
        internal static string _10177_Desc {
            get {
                return ResourceManager.GetString("10177_Desc", resourceCulture);
            }
        }
        
        internal static string _10177_Unit {
            get {
                return ResourceManager.GetString("10177_Unit", resourceCulture);
            }
        }
        
        internal static string _10178_Desc {
            get {
                return ResourceManager.GetString("10178_Desc", resourceCulture);
            }
        }
        
        internal static string _10178_Unit {
            get {
                return ResourceManager.GetString("10178_Unit", resourceCulture);
            }
        }
        
        internal static string _10179_Desc {
            get {
                return ResourceManager.GetString("10179_Desc", resourceCulture);
            }
        }
        
        internal static string _10179_Unit {
            get {
                return ResourceManager.GetString("10179_Unit", resourceCulture);
            }
        }
        
        internal static string _10180_Desc {
            get {
                return ResourceManager.GetString("10180_Desc", resourceCulture);
            }
        }
        
        internal static string _10180_Unit {
            get {
                return ResourceManager.GetString("10180_Unit", resourceCulture);
            }
        }
        
        internal static string _10181_Desc {
            get {
                return ResourceManager.GetString("10181_Desc", resourceCulture);
            }
        }
        
        internal static string _10181_Unit {
            get {
                return ResourceManager.GetString("10181_Unit", resourceCulture);
            }
        }
        
        internal static string _10182_Desc {
            get {
                return ResourceManager.GetString("10182_Desc", resourceCulture);
            }
        }
        
        internal static string _10182_Unit {
            get {
                return ResourceManager.GetString("10182_Unit", resourceCulture);
            }
        }
        
        internal static string _10183_Desc {
            get {
                return ResourceManager.GetString("10183_Desc", resourceCulture);
            }
        }
        
        internal static string _10183_Unit {
            get {
                return ResourceManager.GetString("10183_Unit", resourceCulture);
            }
        }
        
        internal static string _10184_Desc {
            get {
                return ResourceManager.GetString("10184_Desc", resourceCulture);
            }
        }
        
        internal static string _10184_Unit {
            get {
                return ResourceManager.GetString("10184_Unit", resourceCulture);
            }
        }
        
        internal static string _10185_Desc {
            get {
                return ResourceManager.GetString("10185_Desc", resourceCulture);
            }
        }
        
        internal static string _10185_Unit {
            get {
                return ResourceManager.GetString("10185_Unit", resourceCulture);
            }
        }
        
        internal static string _10186_Desc {
            get {
                return ResourceManager.GetString("10186_Desc", resourceCulture);
            }
        }
        
        internal static string _10186_Unit {
            get {
                return ResourceManager.GetString("10186_Unit", resourceCulture);
            }
        }
        
        internal static string _10187_Desc {
            get {
                return ResourceManager.GetString("10187_Desc", resourceCulture);
            }
        }
        
        internal static string _10187_Unit {
            get {
                return ResourceManager.GetString("10187_Unit", resourceCulture);
            }
        }
        
        internal static string _10188_Desc {
            get {
                return ResourceManager.GetString("10188_Desc", resourceCulture);
            }
        }
        
        internal static string _10188_Unit {
            get {
                return ResourceManager.GetString("10188_Unit", resourceCulture);
            }
        }
        
        internal static string _10189_Desc {
            get {
                return ResourceManager.GetString("10189_Desc", resourceCulture);
            }
        }
        
        internal static string _10189_Unit {
            get {
                return ResourceManager.GetString("10189_Unit", resourceCulture);
            }
        }
        
        internal static string _10190_Desc {
            get {
                return ResourceManager.GetString("10190_Desc", resourceCulture);
            }
        }
        
        internal static string _10190_Unit {
            get {
                return ResourceManager.GetString("10190_Unit", resourceCulture);
            }
        }
        
        internal static string _10191_Desc {
            get {
                return ResourceManager.GetString("10191_Desc", resourceCulture);
            }
        }
        
        internal static string _10191_Unit {
            get {
                return ResourceManager.GetString("10191_Unit", resourceCulture);
            }
        }
        
        internal static string _10192_Desc {
            get {
                return ResourceManager.GetString("10192_Desc", resourceCulture);
            }
        }
        
        internal static string _10192_Unit {
            get {
                return ResourceManager.GetString("10192_Unit", resourceCulture);
            }
        }
        
        internal static string _10193_Desc {
            get {
                return ResourceManager.GetString("10193_Desc", resourceCulture);
            }
        }
        
        internal static string _10193_Unit {
            get {
                return ResourceManager.GetString("10193_Unit", resourceCulture);
            }
        }
        
        internal static string _10194_Desc {
            get {
                return ResourceManager.GetString("10194_Desc", resourceCulture);
            }
        }
        
        internal static string _10194_Unit {
            get {
                return ResourceManager.GetString("10194_Unit", resourceCulture);
            }
        }
        
        internal static string _10195_Desc {
            get {
                return ResourceManager.GetString("10195_Desc", resourceCulture);
            }
        }
        
        internal static string _10195_Unit {
            get {
                return ResourceManager.GetString("10195_Unit", resourceCulture);
            }
        }
        
        internal static string _10196_Desc {
            get {
                return ResourceManager.GetString("10196_Desc", resourceCulture);
            }
        }
        
        internal static string _10196_Unit {
            get {
                return ResourceManager.GetString("10196_Unit", resourceCulture);
            }
        }
        
        internal static string _10197_Desc {
            get {
                return ResourceManager.GetString("10197_Desc", resourceCulture);
            }
        }
        
        internal static string _10197_Unit {
            get {
                return ResourceManager.GetString("10197_Unit", resourceCulture);
            }
        }
        
        internal static string _10198_Desc {
            get {
                return ResourceManager.GetString("10198_Desc", resourceCulture);
            }
        }
        
        internal static string _10198_Unit {
            get {
                return ResourceManager.GetString("10198_Unit", resourceCulture);
            }
        }
        
        internal static string _10199_Desc {
            get {
                return ResourceManager.GetString("10199_Desc", resourceCulture);
            }
        }
        
        internal static string _10199_Unit {
            get {
                return ResourceManager.GetString("10199_Unit", resourceCulture);
            }
        }
        
        internal static string _10200_Desc {
            get {
                return ResourceManager.GetString("10200_Desc", resourceCulture);
            }
        }
        
        internal static string _10200_Unit {
            get {
                return ResourceManager.GetString("10200_Unit", resourceCulture);
            }
        }
        
        internal static string _10201_Desc {
            get {
                return ResourceManager.GetString("10201_Desc", resourceCulture);
            }
        }
        
        internal static string _10201_Unit {
            get {
                return ResourceManager.GetString("10201_Unit", resourceCulture);
            }
        }
        
        internal static string _10202_Desc {
            get {
                return ResourceManager.GetString("10202_Desc", resourceCulture);
            }
        }
        
        internal static string _10202_Unit {
            get {
                return ResourceManager.GetString("10202_Unit", resourceCulture);
            }
        }
        
        internal static string _10203_Desc {
            get {
                return ResourceManager.GetString("10203_Desc", resourceCulture);
            }
        }
        
        internal static string _10203_Unit {
            get {
                return ResourceManager.GetString("10203_Unit", resourceCulture);
            }
        }
        
        internal static string _10204_Desc {
            get {
                return ResourceManager.GetString("10204_Desc", resourceCulture);
            }
        }
        
        internal static string _10204_Unit {
            get {
                return ResourceManager.GetString("10204_Unit", resourceCulture);
            }
        }
        
        internal static string _10205_Desc {
            get {
                return ResourceManager.GetString("10205_Desc", resourceCulture);
            }
        }
        
        internal static string _10205_Unit {
            get {
                return ResourceManager.GetString("10205_Unit", resourceCulture);
            }
        }
        
        internal static string _10206_Desc {
            get {
                return ResourceManager.GetString("10206_Desc", resourceCulture);
            }
        }
        
        internal static string _10206_Unit {
            get {
                return ResourceManager.GetString("10206_Unit", resourceCulture);
            }
        }
        
        internal static string _10207_Desc {
            get {
                return ResourceManager.GetString("10207_Desc", resourceCulture);
            }
        }
        
        internal static string _10207_Unit {
            get {
                return ResourceManager.GetString("10207_Unit", resourceCulture);
            }
        }
        
        internal static string _10208_Desc {
            get {
                return ResourceManager.GetString("10208_Desc", resourceCulture);
            }
        }
        
        internal static string _10208_Unit {
            get {
                return ResourceManager.GetString("10208_Unit", resourceCulture);
            }
        }
        
        internal static string _10209_Desc {
            get {
                return ResourceManager.GetString("10209_Desc", resourceCulture);
            }
        }
        
        internal static string _10209_Unit {
            get {
                return ResourceManager.GetString("10209_Unit", resourceCulture);
            }
        }
        
        internal static string _10210_Desc {
            get {
                return ResourceManager.GetString("10210_Desc", resourceCulture);
            }
        }
        
        internal static string _10210_Unit {
            get {
                return ResourceManager.GetString("10210_Unit", resourceCulture);
            }
        }
        
        internal static string _10211_Desc {
            get {
                return ResourceManager.GetString("10211_Desc", resourceCulture);
            }
        }
        
        internal static string _10211_Unit {
            get {
                return ResourceManager.GetString("10211_Unit", resourceCulture);
            }
        }
        
        internal static string _10212_Desc {
            get {
                return ResourceManager.GetString("10212_Desc", resourceCulture);
            }
        }
        
        internal static string _10212_Unit {
            get {
                return ResourceManager.GetString("10212_Unit", resourceCulture);
            }
        }
        
        internal static string _10213_Desc {
            get {
                return ResourceManager.GetString("10213_Desc", resourceCulture);
            }
        }
        
        internal static string _10213_Unit {
            get {
                return ResourceManager.GetString("10213_Unit", resourceCulture);
            }
        }
        
        internal static string _10214_Desc {
            get {
                return ResourceManager.GetString("10214_Desc", resourceCulture);
            }
        }
        
        internal static string _10214_Unit {
            get {
                return ResourceManager.GetString("10214_Unit", resourceCulture);
            }
        }
        
        internal static string _10215_Desc {
            get {
                return ResourceManager.GetString("10215_Desc", resourceCulture);
            }
        }
        
        internal static string _10215_Unit {
            get {
                return ResourceManager.GetString("10215_Unit", resourceCulture);
            }
        }
        
        internal static string _10216_Desc {
            get {
                return ResourceManager.GetString("10216_Desc", resourceCulture);
            }
        }
        
        internal static string _10216_Unit {
            get {
                return ResourceManager.GetString("10216_Unit", resourceCulture);
            }
        }
        
        internal static string _10217_Desc {
            get {
                return ResourceManager.GetString("10217_Desc", resourceCulture);
            }
        }
        
        internal static string _10217_Unit {
            get {
                return ResourceManager.GetString("10217_Unit", resourceCulture);
            }
        }
        
        internal static string _10218_Desc {
            get {
                return ResourceManager.GetString("10218_Desc", resourceCulture);
            }
        }
        
        internal static string _10218_Unit {
            get {
                return ResourceManager.GetString("10218_Unit", resourceCulture);
            }
        }
        
        internal static string _10219_Desc {
            get {
                return ResourceManager.GetString("10219_Desc", resourceCulture);
            }
        }
        
        internal static string _10219_Unit {
            get {
                return ResourceManager.GetString("10219_Unit", resourceCulture);
            }
        }
        
        internal static string _10220_Desc {
            get {
                return ResourceManager.GetString("10220_Desc", resourceCulture);
            }
        }
        
        internal static string _10220_Unit {
            get {
                return ResourceManager.GetString("10220_Unit", resourceCulture);
            }
        }
        
        internal static string _10221_Desc {
            get {
                return ResourceManager.GetString("10221_Desc", resourceCulture);
            }
        }
        
        internal static string _10221_Unit {
            get {
                return ResourceManager.GetString("10221_Unit", resourceCulture);
            }
        }
        
        internal static string _10222_Desc {
            get {
                return ResourceManager.GetString("10222_Desc", resourceCulture);
            }
        }
        
        internal static string _10222_Unit {
            get {
                return ResourceManager.GetString("10222_Unit", resourceCulture);
            }
        }
        
        internal static string _10223_Desc {
            get {
                return ResourceManager.GetString("10223_Desc", resourceCulture);
            }
        }
        
        internal static string _10223_Unit {
            get {
                return ResourceManager.GetString("10223_Unit", resourceCulture);
            }
        }
        
        internal static string _10224_Desc {
            get {
                return ResourceManager.GetString("10224_Desc", resourceCulture);
            }
        }
        
        internal static string _10224_Unit {
            get {
                return ResourceManager.GetString("10224_Unit", resourceCulture);
            }
        }
        
        internal static string _10225_Desc {
            get {
                return ResourceManager.GetString("10225_Desc", resourceCulture);
            }
        }
        
        internal static string _10225_Unit {
            get {
                return ResourceManager.GetString("10225_Unit", resourceCulture);
            }
        }
        
        internal static string _10226_Desc {
            get {
                return ResourceManager.GetString("10226_Desc", resourceCulture);
            }
        }
        
        internal static string _10226_Unit {
            get {
                return ResourceManager.GetString("10226_Unit", resourceCulture);
            }
        }
        
        internal static string _10227_Desc {
            get {
                return ResourceManager.GetString("10227_Desc", resourceCulture);
            }
        }
        
        internal static string _10227_Unit {
            get {
                return ResourceManager.GetString("10227_Unit", resourceCulture);
            }
        }
        
        internal static string _10228_Desc {
            get {
                return ResourceManager.GetString("10228_Desc", resourceCulture);
            }
        }
        
        internal static string _10228_Unit {
            get {
                return ResourceManager.GetString("10228_Unit", resourceCulture);
            }
        }
        
        internal static string _10229_Desc {
            get {
                return ResourceManager.GetString("10229_Desc", resourceCulture);
            }
        }
        
        internal static string _10229_Unit {
            get {
                return ResourceManager.GetString("10229_Unit", resourceCulture);
            }
        }
        
        internal static string _10230_Desc {
            get {
                return ResourceManager.GetString("10230_Desc", resourceCulture);
            }
        }
        
        internal static string _10230_Unit {
            get {
                return ResourceManager.GetString("10230_Unit", resourceCulture);
            }
        }
        
        internal static string _10231_Desc {
            get {
                return ResourceManager.GetString("10231_Desc", resourceCulture);
            }
        }
        
        internal static string _10231_Unit {
            get {
                return ResourceManager.GetString("10231_Unit", resourceCulture);
            }
        }
        
        internal static string _10232_Desc {
            get {
                return ResourceManager.GetString("10232_Desc", resourceCulture);
            }
        }
        
        internal static string _10232_Unit {
            get {
                return ResourceManager.GetString("10232_Unit", resourceCulture);
            }
        }
        
        internal static string _10233_Desc {
            get {
                return ResourceManager.GetString("10233_Desc", resourceCulture);
            }
        }
        
        internal static string _10233_Unit {
            get {
                return ResourceManager.GetString("10233_Unit", resourceCulture);
            }
        }
        
        internal static string _10234_Desc {
            get {
                return ResourceManager.GetString("10234_Desc", resourceCulture);
            }
        }
        
        internal static string _10234_Unit {
            get {
                return ResourceManager.GetString("10234_Unit", resourceCulture);
            }
        }
        
        internal static string _10235_Desc {
            get {
                return ResourceManager.GetString("10235_Desc", resourceCulture);
            }
        }
        
        internal static string _10235_Unit {
            get {
                return ResourceManager.GetString("10235_Unit", resourceCulture);
            }
        }
        
        internal static string _10236_Desc {
            get {
                return ResourceManager.GetString("10236_Desc", resourceCulture);
            }
        }
        
        internal static string _10236_Unit {
            get {
                return ResourceManager.GetString("10236_Unit", resourceCulture);
            }
        }
        
        internal static string _10237_Desc {
            get {
                return ResourceManager.GetString("10237_Desc", resourceCulture);
            }
        }
        
        internal static string _10237_Unit {
            get {
                return ResourceManager.GetString("10237_Unit", resourceCulture);
            }
        }
        
        internal static string _10238_Desc {
            get {
                return ResourceManager.GetString("10238_Desc", resourceCulture);
            }
        }
        
        internal static string _10238_Unit {
            get {
                return ResourceManager.GetString("10238_Unit", resourceCulture);
            }
        }
        
        internal static string _10239_Desc {
            get {
                return ResourceManager.GetString("10239_Desc", resourceCulture);
            }
        }
        
        internal static string _10239_Unit {
            get {
                return ResourceManager.GetString("10239_Unit", resourceCulture);
            }
        }
        
        internal static string _10240_Desc {
            get {
                return ResourceManager.GetString("10240_Desc", resourceCulture);
            }
        }
        
        internal static string _10240_Unit {
            get {
                return ResourceManager.GetString("10240_Unit", resourceCulture);
            }
        }
        
        internal static string _10241_Desc {
            get {
                return ResourceManager.GetString("10241_Desc", resourceCulture);
            }
        }
        
        internal static string _10241_Unit {
            get {
                return ResourceManager.GetString("10241_Unit", resourceCulture);
            }
        }
        
        internal static string _10242_Desc {
            get {
                return ResourceManager.GetString("10242_Desc", resourceCulture);
            }
        }
        
        internal static string _10242_Unit {
            get {
                return ResourceManager.GetString("10242_Unit", resourceCulture);
            }
        }
        
        internal static string _10243_Desc {
            get {
                return ResourceManager.GetString("10243_Desc", resourceCulture);
            }
        }
        
        internal static string _10243_Unit {
            get {
                return ResourceManager.GetString("10243_Unit", resourceCulture);
            }
        }
        
        internal static string _10244_Desc {
            get {
                return ResourceManager.GetString("10244_Desc", resourceCulture);
            }
        }
        
        internal static string _10244_Unit {
            get {
                return ResourceManager.GetString("10244_Unit", resourceCulture);
            }
        }
        
        internal static string _10245_Desc {
            get {
                return ResourceManager.GetString("10245_Desc", resourceCulture);
            }
        }
        
        internal static string _10245_Unit {
            get {
                return ResourceManager.GetString("10245_Unit", resourceCulture);
            }
        }
        
        internal static string _10246_Desc {
            get {
                return ResourceManager.GetString("10246_Desc", resourceCulture);
            }
        }
        
        internal static string _10246_Unit {
            get {
                return ResourceManager.GetString("10246_Unit", resourceCulture);
            }
        }
        
        internal static string _10247_Desc {
            get {
                return ResourceManager.GetString("10247_Desc", resourceCulture);
            }
        }
        
        internal static string _10247_Unit {
            get {
                return ResourceManager.GetString("10247_Unit", resourceCulture);
            }
        }
        
        internal static string _10248_Desc {
            get {
                return ResourceManager.GetString("10248_Desc", resourceCulture);
            }
        }
        
        internal static string _10248_Unit {
            get {
                return ResourceManager.GetString("10248_Unit", resourceCulture);
            }
        }
    }
}
