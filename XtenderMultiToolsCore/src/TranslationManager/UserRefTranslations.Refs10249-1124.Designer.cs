namespace XtenderMultiTools.Core.TranslationManager {
    internal partial class UserRefTranslations {
        
        internal static string _10249_Desc {
            get {
                return ResourceManager.GetString("10249_Desc", resourceCulture);
            }
        }
        
        internal static string _10249_Unit {
            get {
                return ResourceManager.GetString("10249_Unit", resourceCulture);
            }
        }
        
        internal static string _10250_Desc {
            get {
                return ResourceManager.GetString("10250_Desc", resourceCulture);
            }
        }
        
        internal static string _10250_Unit {
            get {
                return ResourceManager.GetString("10250_Unit", resourceCulture);
            }
        }
        
        internal static string _10251_Desc {
            get {
                return ResourceManager.GetString("10251_Desc", resourceCulture);
            }
        }
        
        internal static string _10251_Unit {
            get {
                return ResourceManager.GetString("10251_Unit", resourceCulture);
            }
        }
        
        internal static string _10252_Desc {
            get {
                return ResourceManager.GetString("10252_Desc", resourceCulture);
            }
        }
        
        internal static string _10252_Unit {
            get {
                return ResourceManager.GetString("10252_Unit", resourceCulture);
            }
        }
        
        internal static string _10253_Desc {
            get {
                return ResourceManager.GetString("10253_Desc", resourceCulture);
            }
        }
        
        internal static string _10253_Unit {
            get {
                return ResourceManager.GetString("10253_Unit", resourceCulture);
            }
        }
        
        internal static string _10254_Desc {
            get {
                return ResourceManager.GetString("10254_Desc", resourceCulture);
            }
        }
        
        internal static string _10254_Unit {
            get {
                return ResourceManager.GetString("10254_Unit", resourceCulture);
            }
        }
        
        internal static string _10255_Desc {
            get {
                return ResourceManager.GetString("10255_Desc", resourceCulture);
            }
        }
        
        internal static string _10255_Unit {
            get {
                return ResourceManager.GetString("10255_Unit", resourceCulture);
            }
        }
        
        internal static string _10256_Desc {
            get {
                return ResourceManager.GetString("10256_Desc", resourceCulture);
            }
        }
        
        internal static string _10256_Unit {
            get {
                return ResourceManager.GetString("10256_Unit", resourceCulture);
            }
        }
        
        internal static string _10257_Desc {
            get {
                return ResourceManager.GetString("10257_Desc", resourceCulture);
            }
        }
        
        internal static string _10257_Unit {
            get {
                return ResourceManager.GetString("10257_Unit", resourceCulture);
            }
        }
        
        internal static string _10258_Desc {
            get {
                return ResourceManager.GetString("10258_Desc", resourceCulture);
            }
        }
        
        internal static string _10258_Unit {
            get {
                return ResourceManager.GetString("10258_Unit", resourceCulture);
            }
        }
        
        internal static string _10259_Desc {
            get {
                return ResourceManager.GetString("10259_Desc", resourceCulture);
            }
        }
        
        internal static string _10259_Unit {
            get {
                return ResourceManager.GetString("10259_Unit", resourceCulture);
            }
        }
        
        internal static string _10260_Desc {
            get {
                return ResourceManager.GetString("10260_Desc", resourceCulture);
            }
        }
        
        internal static string _10260_Unit {
            get {
                return ResourceManager.GetString("10260_Unit", resourceCulture);
            }
        }
        
        internal static string _10261_Desc {
            get {
                return ResourceManager.GetString("10261_Desc", resourceCulture);
            }
        }
        
        internal static string _10261_Unit {
            get {
                return ResourceManager.GetString("10261_Unit", resourceCulture);
            }
        }
        
        internal static string _10262_Desc {
            get {
                return ResourceManager.GetString("10262_Desc", resourceCulture);
            }
        }
        
        internal static string _10262_Unit {
            get {
                return ResourceManager.GetString("10262_Unit", resourceCulture);
            }
        }
        
        internal static string _10263_Desc {
            get {
                return ResourceManager.GetString("10263_Desc", resourceCulture);
            }
        }
        
        internal static string _10263_Unit {
            get {
                return ResourceManager.GetString("10263_Unit", resourceCulture);
            }
        }
        
        internal static string _10264_Desc {
            get {
                return ResourceManager.GetString("10264_Desc", resourceCulture);
            }
        }
        
        internal static string _10264_Unit {
            get {
                return ResourceManager.GetString("10264_Unit", resourceCulture);
            }
        }
        
        internal static string _10265_Desc {
            get {
                return ResourceManager.GetString("10265_Desc", resourceCulture);
            }
        }
        
        internal static string _10265_Unit {
            get {
                return ResourceManager.GetString("10265_Unit", resourceCulture);
            }
        }
        
        internal static string _10266_Desc {
            get {
                return ResourceManager.GetString("10266_Desc", resourceCulture);
            }
        }
        
        internal static string _10266_Unit {
            get {
                return ResourceManager.GetString("10266_Unit", resourceCulture);
            }
        }
        
        internal static string _10267_Desc {
            get {
                return ResourceManager.GetString("10267_Desc", resourceCulture);
            }
        }
        
        internal static string _10267_Unit {
            get {
                return ResourceManager.GetString("10267_Unit", resourceCulture);
            }
        }
        
        internal static string _10268_Desc {
            get {
                return ResourceManager.GetString("10268_Desc", resourceCulture);
            }
        }
        
        internal static string _10268_Unit {
            get {
                return ResourceManager.GetString("10268_Unit", resourceCulture);
            }
        }
        
        internal static string _10269_Desc {
            get {
                return ResourceManager.GetString("10269_Desc", resourceCulture);
            }
        }
        
        internal static string _10269_Unit {
            get {
                return ResourceManager.GetString("10269_Unit", resourceCulture);
            }
        }
        
        internal static string _10270_Desc {
            get {
                return ResourceManager.GetString("10270_Desc", resourceCulture);
            }
        }
        
        internal static string _10270_Unit {
            get {
                return ResourceManager.GetString("10270_Unit", resourceCulture);
            }
        }
        
        internal static string _10271_Desc {
            get {
                return ResourceManager.GetString("10271_Desc", resourceCulture);
            }
        }
        
        internal static string _10271_Unit {
            get {
                return ResourceManager.GetString("10271_Unit", resourceCulture);
            }
        }
        
        internal static string _10272_Desc {
            get {
                return ResourceManager.GetString("10272_Desc", resourceCulture);
            }
        }
        
        internal static string _10272_Unit {
            get {
                return ResourceManager.GetString("10272_Unit", resourceCulture);
            }
        }
        
        internal static string _10273_Desc {
            get {
                return ResourceManager.GetString("10273_Desc", resourceCulture);
            }
        }
        
        internal static string _10273_Unit {
            get {
                return ResourceManager.GetString("10273_Unit", resourceCulture);
            }
        }
        
        internal static string _10274_Desc {
            get {
                return ResourceManager.GetString("10274_Desc", resourceCulture);
            }
        }
        
        internal static string _10274_Unit {
            get {
                return ResourceManager.GetString("10274_Unit", resourceCulture);
            }
        }
        
        internal static string _10275_Desc {
            get {
                return ResourceManager.GetString("10275_Desc", resourceCulture);
            }
        }
        
        internal static string _10275_Unit {
            get {
                return ResourceManager.GetString("10275_Unit", resourceCulture);
            }
        }
        
        internal static string _10276_Desc {
            get {
                return ResourceManager.GetString("10276_Desc", resourceCulture);
            }
        }
        
        internal static string _10276_Unit {
            get {
                return ResourceManager.GetString("10276_Unit", resourceCulture);
            }
        }
        
        internal static string _10277_Desc {
            get {
                return ResourceManager.GetString("10277_Desc", resourceCulture);
            }
        }
        
        internal static string _10277_Unit {
            get {
                return ResourceManager.GetString("10277_Unit", resourceCulture);
            }
        }
        
        internal static string _10278_Desc {
            get {
                return ResourceManager.GetString("10278_Desc", resourceCulture);
            }
        }
        
        internal static string _10278_Unit {
            get {
                return ResourceManager.GetString("10278_Unit", resourceCulture);
            }
        }
        
        internal static string _10279_Desc {
            get {
                return ResourceManager.GetString("10279_Desc", resourceCulture);
            }
        }
        
        internal static string _10279_Unit {
            get {
                return ResourceManager.GetString("10279_Unit", resourceCulture);
            }
        }
        
        internal static string _10280_Desc {
            get {
                return ResourceManager.GetString("10280_Desc", resourceCulture);
            }
        }
        
        internal static string _10280_Unit {
            get {
                return ResourceManager.GetString("10280_Unit", resourceCulture);
            }
        }
        
        internal static string _10281_Desc {
            get {
                return ResourceManager.GetString("10281_Desc", resourceCulture);
            }
        }
        
        internal static string _10281_Unit {
            get {
                return ResourceManager.GetString("10281_Unit", resourceCulture);
            }
        }
        
        internal static string _10282_Desc {
            get {
                return ResourceManager.GetString("10282_Desc", resourceCulture);
            }
        }
        
        internal static string _10282_Unit {
            get {
                return ResourceManager.GetString("10282_Unit", resourceCulture);
            }
        }
        
        internal static string _10283_Desc {
            get {
                return ResourceManager.GetString("10283_Desc", resourceCulture);
            }
        }
        
        internal static string _10283_Unit {
            get {
                return ResourceManager.GetString("10283_Unit", resourceCulture);
            }
        }
        
        internal static string _10284_Desc {
            get {
                return ResourceManager.GetString("10284_Desc", resourceCulture);
            }
        }
        
        internal static string _10284_Unit {
            get {
                return ResourceManager.GetString("10284_Unit", resourceCulture);
            }
        }
        
        internal static string _10285_Desc {
            get {
                return ResourceManager.GetString("10285_Desc", resourceCulture);
            }
        }
        
        internal static string _10285_Unit {
            get {
                return ResourceManager.GetString("10285_Unit", resourceCulture);
            }
        }
        
        internal static string _10286_Desc {
            get {
                return ResourceManager.GetString("10286_Desc", resourceCulture);
            }
        }
        
        internal static string _10286_Unit {
            get {
                return ResourceManager.GetString("10286_Unit", resourceCulture);
            }
        }
        
        internal static string _10287_Desc {
            get {
                return ResourceManager.GetString("10287_Desc", resourceCulture);
            }
        }
        
        internal static string _10287_Unit {
            get {
                return ResourceManager.GetString("10287_Unit", resourceCulture);
            }
        }
        
        internal static string _10288_Desc {
            get {
                return ResourceManager.GetString("10288_Desc", resourceCulture);
            }
        }
        
        internal static string _10288_Unit {
            get {
                return ResourceManager.GetString("10288_Unit", resourceCulture);
            }
        }
        
        internal static string _10289_Desc {
            get {
                return ResourceManager.GetString("10289_Desc", resourceCulture);
            }
        }
        
        internal static string _10289_Unit {
            get {
                return ResourceManager.GetString("10289_Unit", resourceCulture);
            }
        }
        
        internal static string _10290_Desc {
            get {
                return ResourceManager.GetString("10290_Desc", resourceCulture);
            }
        }
        
        internal static string _10290_Unit {
            get {
                return ResourceManager.GetString("10290_Unit", resourceCulture);
            }
        }
        
        internal static string _10291_Desc {
            get {
                return ResourceManager.GetString("10291_Desc", resourceCulture);
            }
        }
        
        internal static string _10291_Unit {
            get {
                return ResourceManager.GetString("10291_Unit", resourceCulture);
            }
        }
        
        internal static string _10292_Desc {
            get {
                return ResourceManager.GetString("10292_Desc", resourceCulture);
            }
        }
        
        internal static string _10292_Unit {
            get {
                return ResourceManager.GetString("10292_Unit", resourceCulture);
            }
        }
        
        internal static string _10293_Desc {
            get {
                return ResourceManager.GetString("10293_Desc", resourceCulture);
            }
        }
        
        internal static string _10293_Unit {
            get {
                return ResourceManager.GetString("10293_Unit", resourceCulture);
            }
        }
        
        internal static string _10294_Desc {
            get {
                return ResourceManager.GetString("10294_Desc", resourceCulture);
            }
        }
        
        internal static string _10294_Unit {
            get {
                return ResourceManager.GetString("10294_Unit", resourceCulture);
            }
        }
        
        internal static string _10295_Desc {
            get {
                return ResourceManager.GetString("10295_Desc", resourceCulture);
            }
        }
        
        internal static string _10295_Unit {
            get {
                return ResourceManager.GetString("10295_Unit", resourceCulture);
            }
        }
        
        internal static string _10296_Desc {
            get {
                return ResourceManager.GetString("10296_Desc", resourceCulture);
            }
        }
        
        internal static string _10296_Unit {
            get {
                return ResourceManager.GetString("10296_Unit", resourceCulture);
            }
        }
        
        internal static string _10297_Desc {
            get {
                return ResourceManager.GetString("10297_Desc", resourceCulture);
            }
        }
        
        internal static string _10297_Unit {
            get {
                return ResourceManager.GetString("10297_Unit", resourceCulture);
            }
        }
        
        internal static string _10298_Desc {
            get {
                return ResourceManager.GetString("10298_Desc", resourceCulture);
            }
        }
        
        internal static string _10298_Unit {
            get {
                return ResourceManager.GetString("10298_Unit", resourceCulture);
            }
        }
        
        internal static string _10299_Desc {
            get {
                return ResourceManager.GetString("10299_Desc", resourceCulture);
            }
        }
        
        internal static string _10299_Unit {
            get {
                return ResourceManager.GetString("10299_Unit", resourceCulture);
            }
        }
        
        internal static string _10300_Desc {
            get {
                return ResourceManager.GetString("10300_Desc", resourceCulture);
            }
        }
        
        internal static string _10300_Unit {
            get {
                return ResourceManager.GetString("10300_Unit", resourceCulture);
            }
        }
        
        internal static string _10301_Desc {
            get {
                return ResourceManager.GetString("10301_Desc", resourceCulture);
            }
        }
        
        internal static string _10301_Unit {
            get {
                return ResourceManager.GetString("10301_Unit", resourceCulture);
            }
        }
        
        internal static string _10302_Desc {
            get {
                return ResourceManager.GetString("10302_Desc", resourceCulture);
            }
        }
        
        internal static string _10302_Unit {
            get {
                return ResourceManager.GetString("10302_Unit", resourceCulture);
            }
        }
        
        internal static string _10303_Desc {
            get {
                return ResourceManager.GetString("10303_Desc", resourceCulture);
            }
        }
        
        internal static string _10303_Unit {
            get {
                return ResourceManager.GetString("10303_Unit", resourceCulture);
            }
        }
        
        internal static string _10304_Desc {
            get {
                return ResourceManager.GetString("10304_Desc", resourceCulture);
            }
        }
        
        internal static string _10304_Unit {
            get {
                return ResourceManager.GetString("10304_Unit", resourceCulture);
            }
        }
        
        internal static string _10305_Desc {
            get {
                return ResourceManager.GetString("10305_Desc", resourceCulture);
            }
        }
        
        internal static string _10305_Unit {
            get {
                return ResourceManager.GetString("10305_Unit", resourceCulture);
            }
        }
        
        internal static string _10306_Desc {
            get {
                return ResourceManager.GetString("10306_Desc", resourceCulture);
            }
        }
        
        internal static string _10306_Unit {
            get {
                return ResourceManager.GetString("10306_Unit", resourceCulture);
            }
        }
        
        internal static string _10307_Desc {
            get {
                return ResourceManager.GetString("10307_Desc", resourceCulture);
            }
        }
        
        internal static string _10307_Unit {
            get {
                return ResourceManager.GetString("10307_Unit", resourceCulture);
            }
        }
        
        internal static string _10308_Desc {
            get {
                return ResourceManager.GetString("10308_Desc", resourceCulture);
            }
        }
        
        internal static string _10308_Unit {
            get {
                return ResourceManager.GetString("10308_Unit", resourceCulture);
            }
        }
        
        internal static string _10309_Desc {
            get {
                return ResourceManager.GetString("10309_Desc", resourceCulture);
            }
        }
        
        internal static string _10309_Unit {
            get {
                return ResourceManager.GetString("10309_Unit", resourceCulture);
            }
        }
        
        internal static string _10310_Desc {
            get {
                return ResourceManager.GetString("10310_Desc", resourceCulture);
            }
        }
        
        internal static string _10310_Unit {
            get {
                return ResourceManager.GetString("10310_Unit", resourceCulture);
            }
        }
        
        internal static string _10311_Desc {
            get {
                return ResourceManager.GetString("10311_Desc", resourceCulture);
            }
        }
        
        internal static string _10311_Unit {
            get {
                return ResourceManager.GetString("10311_Unit", resourceCulture);
            }
        }
        
        internal static string _10312_Desc {
            get {
                return ResourceManager.GetString("10312_Desc", resourceCulture);
            }
        }
        
        internal static string _10312_Unit {
            get {
                return ResourceManager.GetString("10312_Unit", resourceCulture);
            }
        }
        
        internal static string _10313_Desc {
            get {
                return ResourceManager.GetString("10313_Desc", resourceCulture);
            }
        }
        
        internal static string _10313_Unit {
            get {
                return ResourceManager.GetString("10313_Unit", resourceCulture);
            }
        }
        
        internal static string _10314_Desc {
            get {
                return ResourceManager.GetString("10314_Desc", resourceCulture);
            }
        }
        
        internal static string _10314_Unit {
            get {
                return ResourceManager.GetString("10314_Unit", resourceCulture);
            }
        }
        
        internal static string _10315_Desc {
            get {
                return ResourceManager.GetString("10315_Desc", resourceCulture);
            }
        }
        
        internal static string _10315_Unit {
            get {
                return ResourceManager.GetString("10315_Unit", resourceCulture);
            }
        }
        
        internal static string _10316_Desc {
            get {
                return ResourceManager.GetString("10316_Desc", resourceCulture);
            }
        }
        
        internal static string _10316_Unit {
            get {
                return ResourceManager.GetString("10316_Unit", resourceCulture);
            }
        }
        
        internal static string _10317_Desc {
            get {
                return ResourceManager.GetString("10317_Desc", resourceCulture);
            }
        }
        
        internal static string _10317_Unit {
            get {
                return ResourceManager.GetString("10317_Unit", resourceCulture);
            }
        }
        
        internal static string _10318_Desc {
            get {
                return ResourceManager.GetString("10318_Desc", resourceCulture);
            }
        }
        
        internal static string _10318_Unit {
            get {
                return ResourceManager.GetString("10318_Unit", resourceCulture);
            }
        }
        
        internal static string _10319_Desc {
            get {
                return ResourceManager.GetString("10319_Desc", resourceCulture);
            }
        }
        
        internal static string _10319_Unit {
            get {
                return ResourceManager.GetString("10319_Unit", resourceCulture);
            }
        }
        
        internal static string _10320_Desc {
            get {
                return ResourceManager.GetString("10320_Desc", resourceCulture);
            }
        }
        
        internal static string _10320_Unit {
            get {
                return ResourceManager.GetString("10320_Unit", resourceCulture);
            }
        }
        
        internal static string _10321_Desc {
            get {
                return ResourceManager.GetString("10321_Desc", resourceCulture);
            }
        }
        
        internal static string _10321_Unit {
            get {
                return ResourceManager.GetString("10321_Unit", resourceCulture);
            }
        }
        
        internal static string _10322_Desc {
            get {
                return ResourceManager.GetString("10322_Desc", resourceCulture);
            }
        }
        
        internal static string _10322_Unit {
            get {
                return ResourceManager.GetString("10322_Unit", resourceCulture);
            }
        }
        
        internal static string _10323_Desc {
            get {
                return ResourceManager.GetString("10323_Desc", resourceCulture);
            }
        }
        
        internal static string _10323_Unit {
            get {
                return ResourceManager.GetString("10323_Unit", resourceCulture);
            }
        }
        
        internal static string _10324_Desc {
            get {
                return ResourceManager.GetString("10324_Desc", resourceCulture);
            }
        }
        
        internal static string _10324_Unit {
            get {
                return ResourceManager.GetString("10324_Unit", resourceCulture);
            }
        }
        
        internal static string _10325_Desc {
            get {
                return ResourceManager.GetString("10325_Desc", resourceCulture);
            }
        }
        
        internal static string _10325_Unit {
            get {
                return ResourceManager.GetString("10325_Unit", resourceCulture);
            }
        }
        
        internal static string _10326_Desc {
            get {
                return ResourceManager.GetString("10326_Desc", resourceCulture);
            }
        }
        
        internal static string _10326_Unit {
            get {
                return ResourceManager.GetString("10326_Unit", resourceCulture);
            }
        }
        
        internal static string _10327_Desc {
            get {
                return ResourceManager.GetString("10327_Desc", resourceCulture);
            }
        }
        
        internal static string _10327_Unit {
            get {
                return ResourceManager.GetString("10327_Unit", resourceCulture);
            }
        }
        
        internal static string _10328_Desc {
            get {
                return ResourceManager.GetString("10328_Desc", resourceCulture);
            }
        }
        
        internal static string _10328_Unit {
            get {
                return ResourceManager.GetString("10328_Unit", resourceCulture);
            }
        }
        
        internal static string _10329_Desc {
            get {
                return ResourceManager.GetString("10329_Desc", resourceCulture);
            }
        }
        
        internal static string _10329_Unit {
            get {
                return ResourceManager.GetString("10329_Unit", resourceCulture);
            }
        }
        
        internal static string _10330_Desc {
            get {
                return ResourceManager.GetString("10330_Desc", resourceCulture);
            }
        }
        
        internal static string _10330_Unit {
            get {
                return ResourceManager.GetString("10330_Unit", resourceCulture);
            }
        }
        
        internal static string _10331_Desc {
            get {
                return ResourceManager.GetString("10331_Desc", resourceCulture);
            }
        }
        
        internal static string _10331_Unit {
            get {
                return ResourceManager.GetString("10331_Unit", resourceCulture);
            }
        }
        
        internal static string _10332_Desc {
            get {
                return ResourceManager.GetString("10332_Desc", resourceCulture);
            }
        }
        
        internal static string _10332_Unit {
            get {
                return ResourceManager.GetString("10332_Unit", resourceCulture);
            }
        }
        
        internal static string _10333_Desc {
            get {
                return ResourceManager.GetString("10333_Desc", resourceCulture);
            }
        }
        
        internal static string _10333_Unit {
            get {
                return ResourceManager.GetString("10333_Unit", resourceCulture);
            }
        }
        
        internal static string _10334_Desc {
            get {
                return ResourceManager.GetString("10334_Desc", resourceCulture);
            }
        }
        
        internal static string _10334_Unit {
            get {
                return ResourceManager.GetString("10334_Unit", resourceCulture);
            }
        }
        
        internal static string _10335_Desc {
            get {
                return ResourceManager.GetString("10335_Desc", resourceCulture);
            }
        }
        
        internal static string _10335_Unit {
            get {
                return ResourceManager.GetString("10335_Unit", resourceCulture);
            }
        }
        
        internal static string _10336_Desc {
            get {
                return ResourceManager.GetString("10336_Desc", resourceCulture);
            }
        }
        
        internal static string _10336_Unit {
            get {
                return ResourceManager.GetString("10336_Unit", resourceCulture);
            }
        }
        
        internal static string _10337_Desc {
            get {
                return ResourceManager.GetString("10337_Desc", resourceCulture);
            }
        }
        
        internal static string _10337_Unit {
            get {
                return ResourceManager.GetString("10337_Unit", resourceCulture);
            }
        }
        
        internal static string _10338_Desc {
            get {
                return ResourceManager.GetString("10338_Desc", resourceCulture);
            }
        }
        
        internal static string _10338_Unit {
            get {
                return ResourceManager.GetString("10338_Unit", resourceCulture);
            }
        }
        
        internal static string _10339_Desc {
            get {
                return ResourceManager.GetString("10339_Desc", resourceCulture);
            }
        }
        
        internal static string _10339_Unit {
            get {
                return ResourceManager.GetString("10339_Unit", resourceCulture);
            }
        }
        
        internal static string _10340_Desc {
            get {
                return ResourceManager.GetString("10340_Desc", resourceCulture);
            }
        }
        
        internal static string _10340_Unit {
            get {
                return ResourceManager.GetString("10340_Unit", resourceCulture);
            }
        }
        
        internal static string _10341_Desc {
            get {
                return ResourceManager.GetString("10341_Desc", resourceCulture);
            }
        }
        
        internal static string _10341_Unit {
            get {
                return ResourceManager.GetString("10341_Unit", resourceCulture);
            }
        }
        
        internal static string _10342_Desc {
            get {
                return ResourceManager.GetString("10342_Desc", resourceCulture);
            }
        }
        
        internal static string _10342_Unit {
            get {
                return ResourceManager.GetString("10342_Unit", resourceCulture);
            }
        }
        
        internal static string _10343_Desc {
            get {
                return ResourceManager.GetString("10343_Desc", resourceCulture);
            }
        }
        
        internal static string _10343_Unit {
            get {
                return ResourceManager.GetString("10343_Unit", resourceCulture);
            }
        }
        
        internal static string _10344_Desc {
            get {
                return ResourceManager.GetString("10344_Desc", resourceCulture);
            }
        }
        
        internal static string _10344_Unit {
            get {
                return ResourceManager.GetString("10344_Unit", resourceCulture);
            }
        }
        
        internal static string _10345_Desc {
            get {
                return ResourceManager.GetString("10345_Desc", resourceCulture);
            }
        }
        
        internal static string _10345_Unit {
            get {
                return ResourceManager.GetString("10345_Unit", resourceCulture);
            }
        }
        
        internal static string _10346_Desc {
            get {
                return ResourceManager.GetString("10346_Desc", resourceCulture);
            }
        }
        
        internal static string _10346_Unit {
            get {
                return ResourceManager.GetString("10346_Unit", resourceCulture);
            }
        }
        
        internal static string _10347_Desc {
            get {
                return ResourceManager.GetString("10347_Desc", resourceCulture);
            }
        }
        
        internal static string _10347_Unit {
            get {
                return ResourceManager.GetString("10347_Unit", resourceCulture);
            }
        }
        
        internal static string _10348_Desc {
            get {
                return ResourceManager.GetString("10348_Desc", resourceCulture);
            }
        }
        
        internal static string _10348_Unit {
            get {
                return ResourceManager.GetString("10348_Unit", resourceCulture);
            }
        }
        
        internal static string _10349_Desc {
            get {
                return ResourceManager.GetString("10349_Desc", resourceCulture);
            }
        }
        
        internal static string _10349_Unit {
            get {
                return ResourceManager.GetString("10349_Unit", resourceCulture);
            }
        }
        
        internal static string _1100_Desc {
            get {
                return ResourceManager.GetString("1100_Desc", resourceCulture);
            }
        }
        
        internal static string _1100_Unit {
            get {
                return ResourceManager.GetString("1100_Unit", resourceCulture);
            }
        }
        
        internal static string _1101_Desc {
            get {
                return ResourceManager.GetString("1101_Desc", resourceCulture);
            }
        }
        
        internal static string _1101_Unit {
            get {
                return ResourceManager.GetString("1101_Unit", resourceCulture);
            }
        }
        
        internal static string _1102_Desc {
            get {
                return ResourceManager.GetString("1102_Desc", resourceCulture);
            }
        }
        
        internal static string _1102_Unit {
            get {
                return ResourceManager.GetString("1102_Unit", resourceCulture);
            }
        }
        
        internal static string _1103_Desc {
            get {
                return ResourceManager.GetString("1103_Desc", resourceCulture);
            }
        }
        
        internal static string _1103_Unit {
            get {
                return ResourceManager.GetString("1103_Unit", resourceCulture);
            }
        }
        
        internal static string _1104_Desc {
            get {
                return ResourceManager.GetString("1104_Desc", resourceCulture);
            }
        }
        
        internal static string _1104_Unit {
            get {
                return ResourceManager.GetString("1104_Unit", resourceCulture);
            }
        }
        
        internal static string _1105_Desc {
            get {
                return ResourceManager.GetString("1105_Desc", resourceCulture);
            }
        }
        
        internal static string _1105_Unit {
            get {
                return ResourceManager.GetString("1105_Unit", resourceCulture);
            }
        }
        
        internal static string _1106_Desc {
            get {
                return ResourceManager.GetString("1106_Desc", resourceCulture);
            }
        }
        
        internal static string _1106_Unit {
            get {
                return ResourceManager.GetString("1106_Unit", resourceCulture);
            }
        }
        
        internal static string _1107_Desc {
            get {
                return ResourceManager.GetString("1107_Desc", resourceCulture);
            }
        }
        
        internal static string _1107_Unit {
            get {
                return ResourceManager.GetString("1107_Unit", resourceCulture);
            }
        }
        
        internal static string _1108_Desc {
            get {
                return ResourceManager.GetString("1108_Desc", resourceCulture);
            }
        }
        
        internal static string _1108_Unit {
            get {
                return ResourceManager.GetString("1108_Unit", resourceCulture);
            }
        }
        
        internal static string _1109_Desc {
            get {
                return ResourceManager.GetString("1109_Desc", resourceCulture);
            }
        }
        
        internal static string _1109_Unit {
            get {
                return ResourceManager.GetString("1109_Unit", resourceCulture);
            }
        }
        
        internal static string _1110_Desc {
            get {
                return ResourceManager.GetString("1110_Desc", resourceCulture);
            }
        }
        
        internal static string _1110_Unit {
            get {
                return ResourceManager.GetString("1110_Unit", resourceCulture);
            }
        }
        
        internal static string _1111_Desc {
            get {
                return ResourceManager.GetString("1111_Desc", resourceCulture);
            }
        }
        
        internal static string _1111_Unit {
            get {
                return ResourceManager.GetString("1111_Unit", resourceCulture);
            }
        }
        
        internal static string _1112_Desc {
            get {
                return ResourceManager.GetString("1112_Desc", resourceCulture);
            }
        }
        
        internal static string _1112_Unit {
            get {
                return ResourceManager.GetString("1112_Unit", resourceCulture);
            }
        }
        
        internal static string _1113_Desc {
            get {
                return ResourceManager.GetString("1113_Desc", resourceCulture);
            }
        }
        
        internal static string _1113_Unit {
            get {
                return ResourceManager.GetString("1113_Unit", resourceCulture);
            }
        }
        
        internal static string _1114_Desc {
            get {
                return ResourceManager.GetString("1114_Desc", resourceCulture);
            }
        }
        
        internal static string _1114_Unit {
            get {
                return ResourceManager.GetString("1114_Unit", resourceCulture);
            }
        }
        
        internal static string _1115_Desc {
            get {
                return ResourceManager.GetString("1115_Desc", resourceCulture);
            }
        }
        
        internal static string _1115_Unit {
            get {
                return ResourceManager.GetString("1115_Unit", resourceCulture);
            }
        }
        
        internal static string _1116_Desc {
            get {
                return ResourceManager.GetString("1116_Desc", resourceCulture);
            }
        }
        
        internal static string _1116_Unit {
            get {
                return ResourceManager.GetString("1116_Unit", resourceCulture);
            }
        }
        
        internal static string _1117_Desc {
            get {
                return ResourceManager.GetString("1117_Desc", resourceCulture);
            }
        }
        
        internal static string _1117_Unit {
            get {
                return ResourceManager.GetString("1117_Unit", resourceCulture);
            }
        }
        
        internal static string _1118_Desc {
            get {
                return ResourceManager.GetString("1118_Desc", resourceCulture);
            }
        }
        
        internal static string _1118_Unit {
            get {
                return ResourceManager.GetString("1118_Unit", resourceCulture);
            }
        }
        
        internal static string _1119_Desc {
            get {
                return ResourceManager.GetString("1119_Desc", resourceCulture);
            }
        }
        
        internal static string _1119_Unit {
            get {
                return ResourceManager.GetString("1119_Unit", resourceCulture);
            }
        }
        
        internal static string _1120_Desc {
            get {
                return ResourceManager.GetString("1120_Desc", resourceCulture);
            }
        }
        
        internal static string _1120_Unit {
            get {
                return ResourceManager.GetString("1120_Unit", resourceCulture);
            }
        }
        
        internal static string _1121_Desc {
            get {
                return ResourceManager.GetString("1121_Desc", resourceCulture);
            }
        }
        
        internal static string _1121_Unit {
            get {
                return ResourceManager.GetString("1121_Unit", resourceCulture);
            }
        }
        
        internal static string _1122_Desc {
            get {
                return ResourceManager.GetString("1122_Desc", resourceCulture);
            }
        }
        
        internal static string _1122_Unit {
            get {
                return ResourceManager.GetString("1122_Unit", resourceCulture);
            }
        }
        
        internal static string _1123_Desc {
            get {
                return ResourceManager.GetString("1123_Desc", resourceCulture);
            }
        }
        
        internal static string _1123_Unit {
            get {
                return ResourceManager.GetString("1123_Unit", resourceCulture);
            }
        }
        
        internal static string _1124_Desc {
            get {
                return ResourceManager.GetString("1124_Desc", resourceCulture);
            }
        }
        
        internal static string _1124_Unit {
            get {
                return ResourceManager.GetString("1124_Unit", resourceCulture);
            }
        }
    }
}
