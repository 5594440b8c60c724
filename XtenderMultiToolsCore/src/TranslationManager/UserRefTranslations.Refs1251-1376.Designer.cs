namespace XtenderMultiTools.Core.TranslationManager {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal partial class UserRefTranslations {

        internal static string _1251_Desc {
            get {
                return ResourceManager.GetString("1251_Desc", resourceCulture);
            }
        }

        internal static string _1251_Unit {
            get {
                return ResourceManager.GetString("1251_Unit", resourceCulture);
            }
        }

        internal static string _1252_Desc {
            get {
                return ResourceManager.GetString("1252_Desc", resourceCulture);
            }
        }

        internal static string _1252_Unit {
            get {
                return ResourceManager.GetString("1252_Unit", resourceCulture);
            }
        }

        internal static string _1253_Desc {
            get {
                return ResourceManager.GetString("1253_Desc", resourceCulture);
            }
        }

        internal static string _1253_Unit {
            get {
                return ResourceManager.GetString("1253_Unit", resourceCulture);
            }
        }

        internal static string _1254_Desc {
            get {
                return ResourceManager.GetString("1254_Desc", resourceCulture);
            }
        }

        internal static string _1254_Unit {
            get {
                return ResourceManager.GetString("1254_Unit", resourceCulture);
            }
        }

        internal static string _1255_Desc {
            get {
                return ResourceManager.GetString("1255_Desc", resourceCulture);
            }
        }

        internal static string _1255_Unit {
            get {
                return ResourceManager.GetString("1255_Unit", resourceCulture);
            }
        }

        internal static string _1256_Desc {
            get {
                return ResourceManager.GetString("1256_Desc", resourceCulture);
            }
        }

        internal static string _1256_Unit {
            get {
                return ResourceManager.GetString("1256_Unit", resourceCulture);
            }
        }

        internal static string _1257_Desc {
            get {
                return ResourceManager.GetString("1257_Desc", resourceCulture);
            }
        }

        internal static string _1257_Unit {
            get {
                return ResourceManager.GetString("1257_Unit", resourceCulture);
            }
        }

        internal static string _1258_Desc {
            get {
                return ResourceManager.GetString("1258_Desc", resourceCulture);
            }
        }

        internal static string _1258_Unit {
            get {
                return ResourceManager.GetString("1258_Unit", resourceCulture);
            }
        }

        internal static string _1259_Desc {
            get {
                return ResourceManager.GetString("1259_Desc", resourceCulture);
            }
        }

        internal static string _1259_Unit {
            get {
                return ResourceManager.GetString("1259_Unit", resourceCulture);
            }
        }

        internal static string _1260_Desc {
            get {
                return ResourceManager.GetString("1260_Desc", resourceCulture);
            }
        }

        internal static string _1260_Unit {
            get {
                return ResourceManager.GetString("1260_Unit", resourceCulture);
            }
        }

        internal static string _1261_Desc {
            get {
                return ResourceManager.GetString("1261_Desc", resourceCulture);
            }
        }

        internal static string _1261_Unit {
            get {
                return ResourceManager.GetString("1261_Unit", resourceCulture);
            }
        }

        internal static string _1262_Desc {
            get {
                return ResourceManager.GetString("1262_Desc", resourceCulture);
            }
        }

        internal static string _1262_Unit {
            get {
                return ResourceManager.GetString("1262_Unit", resourceCulture);
            }
        }

        internal static string _1263_Desc {
            get {
                return ResourceManager.GetString("1263_Desc", resourceCulture);
            }
        }

        internal static string _1263_Unit {
            get {
                return ResourceManager.GetString("1263_Unit", resourceCulture);
            }
        }

        internal static string _1264_Desc {
            get {
                return ResourceManager.GetString("1264_Desc", resourceCulture);
            }
        }

        internal static string _1264_Unit {
            get {
                return ResourceManager.GetString("1264_Unit", resourceCulture);
            }
        }

        internal static string _1265_Desc {
            get {
                return ResourceManager.GetString("1265_Desc", resourceCulture);
            }
        }

        internal static string _1265_Unit {
            get {
                return ResourceManager.GetString("1265_Unit", resourceCulture);
            }
        }

        internal static string _1266_Desc {
            get {
                return ResourceManager.GetString("1266_Desc", resourceCulture);
            }
        }

        internal static string _1266_Unit {
            get {
                return ResourceManager.GetString("1266_Unit", resourceCulture);
            }
        }

        internal static string _1267_Desc {
            get {
                return ResourceManager.GetString("1267_Desc", resourceCulture);
            }
        }

        internal static string _1267_Unit {
            get {
                return ResourceManager.GetString("1267_Unit", resourceCulture);
            }
        }

        internal static string _1268_Desc {
            get {
                return ResourceManager.GetString("1268_Desc", resourceCulture);
            }
        }

        internal static string _1268_Unit {
            get {
                return ResourceManager.GetString("1268_Unit", resourceCulture);
            }
        }

        internal static string _1269_Desc {
            get {
                return ResourceManager.GetString("1269_Desc", resourceCulture);
            }
        }

        internal static string _1269_Unit {
            get {
                return ResourceManager.GetString("1269_Unit", resourceCulture);
            }
        }

        internal static string _1270_Desc {
            get {
                return ResourceManager.GetString("1270_Desc", resourceCulture);
            }
        }

        internal static string _1270_Unit {
            get {
                return ResourceManager.GetString("1270_Unit", resourceCulture);
            }
        }

        internal static string _1271_Desc {
            get {
                return ResourceManager.GetString("1271_Desc", resourceCulture);
            }
        }

        internal static string _1271_Unit {
            get {
                return ResourceManager.GetString("1271_Unit", resourceCulture);
            }
        }

        internal static string _1272_Desc {
            get {
                return ResourceManager.GetString("1272_Desc", resourceCulture);
            }
        }

        internal static string _1272_Unit {
            get {
                return ResourceManager.GetString("1272_Unit", resourceCulture);
            }
        }

        internal static string _1273_Desc {
            get {
                return ResourceManager.GetString("1273_Desc", resourceCulture);
            }
        }

        internal static string _1273_Unit {
            get {
                return ResourceManager.GetString("1273_Unit", resourceCulture);
            }
        }

        internal static string _1274_Desc {
            get {
                return ResourceManager.GetString("1274_Desc", resourceCulture);
            }
        }

        internal static string _1274_Unit {
            get {
                return ResourceManager.GetString("1274_Unit", resourceCulture);
            }
        }

        internal static string _1275_Desc {
            get {
                return ResourceManager.GetString("1275_Desc", resourceCulture);
            }
        }

        internal static string _1275_Unit {
            get {
                return ResourceManager.GetString("1275_Unit", resourceCulture);
            }
        }

        internal static string _1276_Desc {
            get {
                return ResourceManager.GetString("1276_Desc", resourceCulture);
            }
        }

        internal static string _1276_Unit {
            get {
                return ResourceManager.GetString("1276_Unit", resourceCulture);
            }
        }

        internal static string _1277_Desc {
            get {
                return ResourceManager.GetString("1277_Desc", resourceCulture);
            }
        }

        internal static string _1277_Unit {
            get {
                return ResourceManager.GetString("1277_Unit", resourceCulture);
            }
        }

        internal static string _1278_Desc {
            get {
                return ResourceManager.GetString("1278_Desc", resourceCulture);
            }
        }

        internal static string _1278_Unit {
            get {
                return ResourceManager.GetString("1278_Unit", resourceCulture);
            }
        }

        internal static string _1279_Desc {
            get {
                return ResourceManager.GetString("1279_Desc", resourceCulture);
            }
        }

        internal static string _1279_Unit {
            get {
                return ResourceManager.GetString("1279_Unit", resourceCulture);
            }
        }

        internal static string _1280_Desc {
            get {
                return ResourceManager.GetString("1280_Desc", resourceCulture);
            }
        }

        internal static string _1280_Unit {
            get {
                return ResourceManager.GetString("1280_Unit", resourceCulture);
            }
        }

        internal static string _1281_Desc {
            get {
                return ResourceManager.GetString("1281_Desc", resourceCulture);
            }
        }

        internal static string _1281_Unit {
            get {
                return ResourceManager.GetString("1281_Unit", resourceCulture);
            }
        }

        internal static string _1282_Desc {
            get {
                return ResourceManager.GetString("1282_Desc", resourceCulture);
            }
        }

        internal static string _1282_Unit {
            get {
                return ResourceManager.GetString("1282_Unit", resourceCulture);
            }
        }

        internal static string _1283_Desc {
            get {
                return ResourceManager.GetString("1283_Desc", resourceCulture);
            }
        }

        internal static string _1283_Unit {
            get {
                return ResourceManager.GetString("1283_Unit", resourceCulture);
            }
        }

        internal static string _1284_Desc {
            get {
                return ResourceManager.GetString("1284_Desc", resourceCulture);
            }
        }

        internal static string _1284_Unit {
            get {
                return ResourceManager.GetString("1284_Unit", resourceCulture);
            }
        }

        internal static string _1285_Desc {
            get {
                return ResourceManager.GetString("1285_Desc", resourceCulture);
            }
        }

        internal static string _1285_Unit {
            get {
                return ResourceManager.GetString("1285_Unit", resourceCulture);
            }
        }

        internal static string _1286_Desc {
            get {
                return ResourceManager.GetString("1286_Desc", resourceCulture);
            }
        }

        internal static string _1286_Unit {
            get {
                return ResourceManager.GetString("1286_Unit", resourceCulture);
            }
        }

        internal static string _1287_Desc {
            get {
                return ResourceManager.GetString("1287_Desc", resourceCulture);
            }
        }

        internal static string _1287_Unit {
            get {
                return ResourceManager.GetString("1287_Unit", resourceCulture);
            }
        }

        internal static string _1288_Desc {
            get {
                return ResourceManager.GetString("1288_Desc", resourceCulture);
            }
        }

        internal static string _1288_Unit {
            get {
                return ResourceManager.GetString("1288_Unit", resourceCulture);
            }
        }

        internal static string _1289_Desc {
            get {
                return ResourceManager.GetString("1289_Desc", resourceCulture);
            }
        }

        internal static string _1289_Unit {
            get {
                return ResourceManager.GetString("1289_Unit", resourceCulture);
            }
        }

        internal static string _1290_Desc {
            get {
                return ResourceManager.GetString("1290_Desc", resourceCulture);
            }
        }

        internal static string _1290_Unit {
            get {
                return ResourceManager.GetString("1290_Unit", resourceCulture);
            }
        }

        internal static string _1291_Desc {
            get {
                return ResourceManager.GetString("1291_Desc", resourceCulture);
            }
        }

        internal static string _1291_Unit {
            get {
                return ResourceManager.GetString("1291_Unit", resourceCulture);
            }
        }

        internal static string _1292_Desc {
            get {
                return ResourceManager.GetString("1292_Desc", resourceCulture);
            }
        }

        internal static string _1292_Unit {
            get {
                return ResourceManager.GetString("1292_Unit", resourceCulture);
            }
        }

        internal static string _1293_Desc {
            get {
                return ResourceManager.GetString("1293_Desc", resourceCulture);
            }
        }

        internal static string _1293_Unit {
            get {
                return ResourceManager.GetString("1293_Unit", resourceCulture);
            }
        }

        internal static string _1294_Desc {
            get {
                return ResourceManager.GetString("1294_Desc", resourceCulture);
            }
        }

        internal static string _1294_Unit {
            get {
                return ResourceManager.GetString("1294_Unit", resourceCulture);
            }
        }

        internal static string _1295_Desc {
            get {
                return ResourceManager.GetString("1295_Desc", resourceCulture);
            }
        }

        internal static string _1295_Unit {
            get {
                return ResourceManager.GetString("1295_Unit", resourceCulture);
            }
        }

        internal static string _1296_Desc {
            get {
                return ResourceManager.GetString("1296_Desc", resourceCulture);
            }
        }

        internal static string _1296_Unit {
            get {
                return ResourceManager.GetString("1296_Unit", resourceCulture);
            }
        }

        internal static string _1297_Desc {
            get {
                return ResourceManager.GetString("1297_Desc", resourceCulture);
            }
        }

        internal static string _1297_Unit {
            get {
                return ResourceManager.GetString("1297_Unit", resourceCulture);
            }
        }

        internal static string _1298_Desc {
            get {
                return ResourceManager.GetString("1298_Desc", resourceCulture);
            }
        }

        internal static string _1298_Unit {
            get {
                return ResourceManager.GetString("1298_Unit", resourceCulture);
            }
        }

        internal static string _1299_Desc {
            get {
                return ResourceManager.GetString("1299_Desc", resourceCulture);
            }
        }

        internal static string _1299_Unit {
            get {
                return ResourceManager.GetString("1299_Unit", resourceCulture);
            }
        }

        internal static string _1300_Desc {
            get {
                return ResourceManager.GetString("1300_Desc", resourceCulture);
            }
        }

        internal static string _1300_Unit {
            get {
                return ResourceManager.GetString("1300_Unit", resourceCulture);
            }
        }

        internal static string _1301_Desc {
            get {
                return ResourceManager.GetString("1301_Desc", resourceCulture);
            }
        }

        internal static string _1301_Unit {
            get {
                return ResourceManager.GetString("1301_Unit", resourceCulture);
            }
        }

        internal static string _1302_Desc {
            get {
                return ResourceManager.GetString("1302_Desc", resourceCulture);
            }
        }

        internal static string _1302_Unit {
            get {
                return ResourceManager.GetString("1302_Unit", resourceCulture);
            }
        }

        internal static string _1303_Desc {
            get {
                return ResourceManager.GetString("1303_Desc", resourceCulture);
            }
        }

        internal static string _1303_Unit {
            get {
                return ResourceManager.GetString("1303_Unit", resourceCulture);
            }
        }

        internal static string _1304_Desc {
            get {
                return ResourceManager.GetString("1304_Desc", resourceCulture);
            }
        }

        internal static string _1304_Unit {
            get {
                return ResourceManager.GetString("1304_Unit", resourceCulture);
            }
        }

        internal static string _1305_Desc {
            get {
                return ResourceManager.GetString("1305_Desc", resourceCulture);
            }
        }

        internal static string _1305_Unit {
            get {
                return ResourceManager.GetString("1305_Unit", resourceCulture);
            }
        }

        internal static string _1306_Desc {
            get {
                return ResourceManager.GetString("1306_Desc", resourceCulture);
            }
        }

        internal static string _1306_Unit {
            get {
                return ResourceManager.GetString("1306_Unit", resourceCulture);
            }
        }

        internal static string _1307_Desc {
            get {
                return ResourceManager.GetString("1307_Desc", resourceCulture);
            }
        }

        internal static string _1307_Unit {
            get {
                return ResourceManager.GetString("1307_Unit", resourceCulture);
            }
        }

        internal static string _1308_Desc {
            get {
                return ResourceManager.GetString("1308_Desc", resourceCulture);
            }
        }

        internal static string _1308_Unit {
            get {
                return ResourceManager.GetString("1308_Unit", resourceCulture);
            }
        }

        internal static string _1309_Desc {
            get {
                return ResourceManager.GetString("1309_Desc", resourceCulture);
            }
        }

        internal static string _1309_Unit {
            get {
                return ResourceManager.GetString("1309_Unit", resourceCulture);
            }
        }

        internal static string _1310_Desc {
            get {
                return ResourceManager.GetString("1310_Desc", resourceCulture);
            }
        }

        internal static string _1310_Unit {
            get {
                return ResourceManager.GetString("1310_Unit", resourceCulture);
            }
        }

        internal static string _1311_Desc {
            get {
                return ResourceManager.GetString("1311_Desc", resourceCulture);
            }
        }

        internal static string _1311_Unit {
            get {
                return ResourceManager.GetString("1311_Unit", resourceCulture);
            }
        }

        internal static string _1312_Desc {
            get {
                return ResourceManager.GetString("1312_Desc", resourceCulture);
            }
        }

        internal static string _1312_Unit {
            get {
                return ResourceManager.GetString("1312_Unit", resourceCulture);
            }
        }

        internal static string _1313_Desc {
            get {
                return ResourceManager.GetString("1313_Desc", resourceCulture);
            }
        }

        internal static string _1313_Unit {
            get {
                return ResourceManager.GetString("1313_Unit", resourceCulture);
            }
        }

        internal static string _1314_Desc {
            get {
                return ResourceManager.GetString("1314_Desc", resourceCulture);
            }
        }

        internal static string _1314_Unit {
            get {
                return ResourceManager.GetString("1314_Unit", resourceCulture);
            }
        }

        internal static string _1315_Desc {
            get {
                return ResourceManager.GetString("1315_Desc", resourceCulture);
            }
        }

        internal static string _1315_Unit {
            get {
                return ResourceManager.GetString("1315_Unit", resourceCulture);
            }
        }

        internal static string _1316_Desc {
            get {
                return ResourceManager.GetString("1316_Desc", resourceCulture);
            }
        }

        internal static string _1316_Unit {
            get {
                return ResourceManager.GetString("1316_Unit", resourceCulture);
            }
        }

        internal static string _1317_Desc {
            get {
                return ResourceManager.GetString("1317_Desc", resourceCulture);
            }
        }

        internal static string _1317_Unit {
            get {
                return ResourceManager.GetString("1317_Unit", resourceCulture);
            }
        }

        internal static string _1318_Desc {
            get {
                return ResourceManager.GetString("1318_Desc", resourceCulture);
            }
        }

        internal static string _1318_Unit {
            get {
                return ResourceManager.GetString("1318_Unit", resourceCulture);
            }
        }

        internal static string _1319_Desc {
            get {
                return ResourceManager.GetString("1319_Desc", resourceCulture);
            }
        }

        internal static string _1319_Unit {
            get {
                return ResourceManager.GetString("1319_Unit", resourceCulture);
            }
        }

        internal static string _1320_Desc {
            get {
                return ResourceManager.GetString("1320_Desc", resourceCulture);
            }
        }

        internal static string _1320_Unit {
            get {
                return ResourceManager.GetString("1320_Unit", resourceCulture);
            }
        }

        internal static string _1321_Desc {
            get {
                return ResourceManager.GetString("1321_Desc", resourceCulture);
            }
        }

        internal static string _1321_Unit {
            get {
                return ResourceManager.GetString("1321_Unit", resourceCulture);
            }
        }

        internal static string _1322_Desc {
            get {
                return ResourceManager.GetString("1322_Desc", resourceCulture);
            }
        }

        internal static string _1322_Unit {
            get {
                return ResourceManager.GetString("1322_Unit", resourceCulture);
            }
        }

        internal static string _1323_Desc {
            get {
                return ResourceManager.GetString("1323_Desc", resourceCulture);
            }
        }

        internal static string _1323_Unit {
            get {
                return ResourceManager.GetString("1323_Unit", resourceCulture);
            }
        }

        internal static string _1324_Desc {
            get {
                return ResourceManager.GetString("1324_Desc", resourceCulture);
            }
        }

        internal static string _1324_Unit {
            get {
                return ResourceManager.GetString("1324_Unit", resourceCulture);
            }
        }

        internal static string _1325_Desc {
            get {
                return ResourceManager.GetString("1325_Desc", resourceCulture);
            }
        }

        internal static string _1325_Unit {
            get {
                return ResourceManager.GetString("1325_Unit", resourceCulture);
            }
        }

        internal static string _1326_Desc {
            get {
                return ResourceManager.GetString("1326_Desc", resourceCulture);
            }
        }

        internal static string _1326_Unit {
            get {
                return ResourceManager.GetString("1326_Unit", resourceCulture);
            }
        }

        internal static string _1327_Desc {
            get {
                return ResourceManager.GetString("1327_Desc", resourceCulture);
            }
        }

        internal static string _1327_Unit {
            get {
                return ResourceManager.GetString("1327_Unit", resourceCulture);
            }
        }

        internal static string _1328_Desc {
            get {
                return ResourceManager.GetString("1328_Desc", resourceCulture);
            }
        }

        internal static string _1328_Unit {
            get {
                return ResourceManager.GetString("1328_Unit", resourceCulture);
            }
        }

        internal static string _1329_Desc {
            get {
                return ResourceManager.GetString("1329_Desc", resourceCulture);
            }
        }

        internal static string _1329_Unit {
            get {
                return ResourceManager.GetString("1329_Unit", resourceCulture);
            }
        }

        internal static string _1330_Desc {
            get {
                return ResourceManager.GetString("1330_Desc", resourceCulture);
            }
        }

        internal static string _1330_Unit {
            get {
                return ResourceManager.GetString("1330_Unit", resourceCulture);
            }
        }

        internal static string _1331_Desc {
            get {
                return ResourceManager.GetString("1331_Desc", resourceCulture);
            }
        }

        internal static string _1331_Unit {
            get {
                return ResourceManager.GetString("1331_Unit", resourceCulture);
            }
        }

        internal static string _1332_Desc {
            get {
                return ResourceManager.GetString("1332_Desc", resourceCulture);
            }
        }

        internal static string _1332_Unit {
            get {
                return ResourceManager.GetString("1332_Unit", resourceCulture);
            }
        }

        internal static string _1333_Desc {
            get {
                return ResourceManager.GetString("1333_Desc", resourceCulture);
            }
        }

        internal static string _1333_Unit {
            get {
                return ResourceManager.GetString("1333_Unit", resourceCulture);
            }
        }

        internal static string _1334_Desc {
            get {
                return ResourceManager.GetString("1334_Desc", resourceCulture);
            }
        }

        internal static string _1334_Unit {
            get {
                return ResourceManager.GetString("1334_Unit", resourceCulture);
            }
        }

        internal static string _1335_Desc {
            get {
                return ResourceManager.GetString("1335_Desc", resourceCulture);
            }
        }

        internal static string _1335_Unit {
            get {
                return ResourceManager.GetString("1335_Unit", resourceCulture);
            }
        }

        internal static string _1336_Desc {
            get {
                return ResourceManager.GetString("1336_Desc", resourceCulture);
            }
        }

        internal static string _1336_Unit {
            get {
                return ResourceManager.GetString("1336_Unit", resourceCulture);
            }
        }

        internal static string _1337_Desc {
            get {
                return ResourceManager.GetString("1337_Desc", resourceCulture);
            }
        }

        internal static string _1337_Unit {
            get {
                return ResourceManager.GetString("1337_Unit", resourceCulture);
            }
        }

        internal static string _1338_Desc {
            get {
                return ResourceManager.GetString("1338_Desc", resourceCulture);
            }
        }

        internal static string _1338_Unit {
            get {
                return ResourceManager.GetString("1338_Unit", resourceCulture);
            }
        }

        internal static string _1339_Desc {
            get {
                return ResourceManager.GetString("1339_Desc", resourceCulture);
            }
        }

        internal static string _1339_Unit {
            get {
                return ResourceManager.GetString("1339_Unit", resourceCulture);
            }
        }

        internal static string _1340_Desc {
            get {
                return ResourceManager.GetString("1340_Desc", resourceCulture);
            }
        }

        internal static string _1340_Unit {
            get {
                return ResourceManager.GetString("1340_Unit", resourceCulture);
            }
        }

        internal static string _1341_Desc {
            get {
                return ResourceManager.GetString("1341_Desc", resourceCulture);
            }
        }

        internal static string _1341_Unit {
            get {
                return ResourceManager.GetString("1341_Unit", resourceCulture);
            }
        }

        internal static string _1342_Desc {
            get {
                return ResourceManager.GetString("1342_Desc", resourceCulture);
            }
        }

        internal static string _1342_Unit {
            get {
                return ResourceManager.GetString("1342_Unit", resourceCulture);
            }
        }

        internal static string _1343_Desc {
            get {
                return ResourceManager.GetString("1343_Desc", resourceCulture);
            }
        }

        internal static string _1343_Unit {
            get {
                return ResourceManager.GetString("1343_Unit", resourceCulture);
            }
        }

        internal static string _1344_Desc {
            get {
                return ResourceManager.GetString("1344_Desc", resourceCulture);
            }
        }

        internal static string _1344_Unit {
            get {
                return ResourceManager.GetString("1344_Unit", resourceCulture);
            }
        }

        internal static string _1345_Desc {
            get {
                return ResourceManager.GetString("1345_Desc", resourceCulture);
            }
        }

        internal static string _1345_Unit {
            get {
                return ResourceManager.GetString("1345_Unit", resourceCulture);
            }
        }

        internal static string _1346_Desc {
            get {
                return ResourceManager.GetString("1346_Desc", resourceCulture);
            }
        }

        internal static string _1346_Unit {
            get {
                return ResourceManager.GetString("1346_Unit", resourceCulture);
            }
        }

        internal static string _1347_Desc {
            get {
                return ResourceManager.GetString("1347_Desc", resourceCulture);
            }
        }

        internal static string _1347_Unit {
            get {
                return ResourceManager.GetString("1347_Unit", resourceCulture);
            }
        }

        internal static string _1348_Desc {
            get {
                return ResourceManager.GetString("1348_Desc", resourceCulture);
            }
        }

        internal static string _1348_Unit {
            get {
                return ResourceManager.GetString("1348_Unit", resourceCulture);
            }
        }

        internal static string _1349_Desc {
            get {
                return ResourceManager.GetString("1349_Desc", resourceCulture);
            }
        }

        internal static string _1349_Unit {
            get {
                return ResourceManager.GetString("1349_Unit", resourceCulture);
            }
        }

        internal static string _1350_Desc {
            get {
                return ResourceManager.GetString("1350_Desc", resourceCulture);
            }
        }

        internal static string _1350_Unit {
            get {
                return ResourceManager.GetString("1350_Unit", resourceCulture);
            }
        }

        internal static string _1351_Desc {
            get {
                return ResourceManager.GetString("1351_Desc", resourceCulture);
            }
        }

        internal static string _1351_Unit {
            get {
                return ResourceManager.GetString("1351_Unit", resourceCulture);
            }
        }

        internal static string _1352_Desc {
            get {
                return ResourceManager.GetString("1352_Desc", resourceCulture);
            }
        }

        internal static string _1352_Unit {
            get {
                return ResourceManager.GetString("1352_Unit", resourceCulture);
            }
        }

        internal static string _1353_Desc {
            get {
                return ResourceManager.GetString("1353_Desc", resourceCulture);
            }
        }

        internal static string _1353_Unit {
            get {
                return ResourceManager.GetString("1353_Unit", resourceCulture);
            }
        }

        internal static string _1354_Desc {
            get {
                return ResourceManager.GetString("1354_Desc", resourceCulture);
            }
        }

        internal static string _1354_Unit {
            get {
                return ResourceManager.GetString("1354_Unit", resourceCulture);
            }
        }

        internal static string _1355_Desc {
            get {
                return ResourceManager.GetString("1355_Desc", resourceCulture);
            }
        }

        internal static string _1355_Unit {
            get {
                return ResourceManager.GetString("1355_Unit", resourceCulture);
            }
        }

        internal static string _1356_Desc {
            get {
                return ResourceManager.GetString("1356_Desc", resourceCulture);
            }
        }

        internal static string _1356_Unit {
            get {
                return ResourceManager.GetString("1356_Unit", resourceCulture);
            }
        }

        internal static string _1357_Desc {
            get {
                return ResourceManager.GetString("1357_Desc", resourceCulture);
            }
        }

        internal static string _1357_Unit {
            get {
                return ResourceManager.GetString("1357_Unit", resourceCulture);
            }
        }

        internal static string _1358_Desc {
            get {
                return ResourceManager.GetString("1358_Desc", resourceCulture);
            }
        }

        internal static string _1358_Unit {
            get {
                return ResourceManager.GetString("1358_Unit", resourceCulture);
            }
        }

        internal static string _1359_Desc {
            get {
                return ResourceManager.GetString("1359_Desc", resourceCulture);
            }
        }

        internal static string _1359_Unit {
            get {
                return ResourceManager.GetString("1359_Unit", resourceCulture);
            }
        }

        internal static string _1360_Desc {
            get {
                return ResourceManager.GetString("1360_Desc", resourceCulture);
            }
        }

        internal static string _1360_Unit {
            get {
                return ResourceManager.GetString("1360_Unit", resourceCulture);
            }
        }

        internal static string _1361_Desc {
            get {
                return ResourceManager.GetString("1361_Desc", resourceCulture);
            }
        }

        internal static string _1361_Unit {
            get {
                return ResourceManager.GetString("1361_Unit", resourceCulture);
            }
        }

        internal static string _1362_Desc {
            get {
                return ResourceManager.GetString("1362_Desc", resourceCulture);
            }
        }

        internal static string _1362_Unit {
            get {
                return ResourceManager.GetString("1362_Unit", resourceCulture);
            }
        }

        internal static string _1363_Desc {
            get {
                return ResourceManager.GetString("1363_Desc", resourceCulture);
            }
        }

        internal static string _1363_Unit {
            get {
                return ResourceManager.GetString("1363_Unit", resourceCulture);
            }
        }

        internal static string _1364_Desc {
            get {
                return ResourceManager.GetString("1364_Desc", resourceCulture);
            }
        }

        internal static string _1364_Unit {
            get {
                return ResourceManager.GetString("1364_Unit", resourceCulture);
            }
        }

        internal static string _1365_Desc {
            get {
                return ResourceManager.GetString("1365_Desc", resourceCulture);
            }
        }

        internal static string _1365_Unit {
            get {
                return ResourceManager.GetString("1365_Unit", resourceCulture);
            }
        }

        internal static string _1366_Desc {
            get {
                return ResourceManager.GetString("1366_Desc", resourceCulture);
            }
        }

        internal static string _1366_Unit {
            get {
                return ResourceManager.GetString("1366_Unit", resourceCulture);
            }
        }

        internal static string _1367_Desc {
            get {
                return ResourceManager.GetString("1367_Desc", resourceCulture);
            }
        }

        internal static string _1367_Unit {
            get {
                return ResourceManager.GetString("1367_Unit", resourceCulture);
            }
        }

        internal static string _1368_Desc {
            get {
                return ResourceManager.GetString("1368_Desc", resourceCulture);
            }
        }

        internal static string _1368_Unit {
            get {
                return ResourceManager.GetString("1368_Unit", resourceCulture);
            }
        }

        internal static string _1369_Desc {
            get {
                return ResourceManager.GetString("1369_Desc", resourceCulture);
            }
        }

        internal static string _1369_Unit {
            get {
                return ResourceManager.GetString("1369_Unit", resourceCulture);
            }
        }

        internal static string _1370_Desc {
            get {
                return ResourceManager.GetString("1370_Desc", resourceCulture);
            }
        }

        internal static string _1370_Unit {
            get {
                return ResourceManager.GetString("1370_Unit", resourceCulture);
            }
        }

        internal static string _1371_Desc {
            get {
                return ResourceManager.GetString("1371_Desc", resourceCulture);
            }
        }

        internal static string _1371_Unit {
            get {
                return ResourceManager.GetString("1371_Unit", resourceCulture);
            }
        }

        internal static string _1372_Desc {
            get {
                return ResourceManager.GetString("1372_Desc", resourceCulture);
            }
        }

        internal static string _1372_Unit {
            get {
                return ResourceManager.GetString("1372_Unit", resourceCulture);
            }
        }

        internal static string _1373_Desc {
            get {
                return ResourceManager.GetString("1373_Desc", resourceCulture);
            }
        }

        internal static string _1373_Unit {
            get {
                return ResourceManager.GetString("1373_Unit", resourceCulture);
            }
        }

        internal static string _1374_Desc {
            get {
                return ResourceManager.GetString("1374_Desc", resourceCulture);
            }
        }

        internal static string _1374_Unit {
            get {
                return ResourceManager.GetString("1374_Unit", resourceCulture);
            }
        }

        internal static string _1375_Desc {
            get {
                return ResourceManager.GetString("1375_Desc", resourceCulture);
            }
        }

        internal static string _1375_Unit {
            get {
                return ResourceManager.GetString("1375_Unit", resourceCulture);
            }
        }

        internal static string _1376_Desc {
            get {
                return ResourceManager.GetString("1376_Desc", resourceCulture);
            }
        }

        internal static string _1376_Unit {
            get {
                return ResourceManager.GetString("1376_Unit", resourceCulture);
            }
        }
    }
}
