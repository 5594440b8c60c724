namespace XtenderMultiTools.Core.TranslationManager {
    internal partial class UserRefTranslations {
        
        internal static string _14208_Desc {
            get {
                return ResourceManager.GetString("14208_Desc", resourceCulture);
            }
        }
        
        internal static string _14208_Unit {
            get {
                return ResourceManager.GetString("14208_Unit", resourceCulture);
            }
        }
        
        internal static string _14209_Desc {
            get {
                return ResourceManager.GetString("14209_Desc", resourceCulture);
            }
        }
        
        internal static string _14209_Unit {
            get {
                return ResourceManager.GetString("14209_Unit", resourceCulture);
            }
        }
        
        internal static string _1421_Desc {
            get {
                return ResourceManager.GetString("1421_Desc", resourceCulture);
            }
        }
        
        internal static string _1421_Unit {
            get {
                return ResourceManager.GetString("1421_Unit", resourceCulture);
            }
        }
        
        internal static string _14210_Desc {
            get {
                return ResourceManager.GetString("14210_Desc", resourceCulture);
            }
        }
        
        internal static string _14210_Unit {
            get {
                return ResourceManager.GetString("14210_Unit", resourceCulture);
            }
        }
        
        internal static string _14211_Desc {
            get {
                return ResourceManager.GetString("14211_Desc", resourceCulture);
            }
        }
        
        internal static string _14211_Unit {
            get {
                return ResourceManager.GetString("14211_Unit", resourceCulture);
            }
        }
        
        internal static string _14212_Desc {
            get {
                return ResourceManager.GetString("14212_Desc", resourceCulture);
            }
        }
        
        internal static string _14212_Unit {
            get {
                return ResourceManager.GetString("14212_Unit", resourceCulture);
            }
        }
        
        internal static string _14213_Desc {
            get {
                return ResourceManager.GetString("14213_Desc", resourceCulture);
            }
        }
        
        internal static string _14213_Unit {
            get {
                return ResourceManager.GetString("14213_Unit", resourceCulture);
            }
        }
        
        internal static string _14214_Desc {
            get {
                return ResourceManager.GetString("14214_Desc", resourceCulture);
            }
        }
        
        internal static string _14214_Unit {
            get {
                return ResourceManager.GetString("14214_Unit", resourceCulture);
            }
        }
        
        internal static string _14215_Desc {
            get {
                return ResourceManager.GetString("14215_Desc", resourceCulture);
            }
        }
        
        internal static string _14215_Unit {
            get {
                return ResourceManager.GetString("14215_Unit", resourceCulture);
            }
        }
        
        internal static string _14216_Desc {
            get {
                return ResourceManager.GetString("14216_Desc", resourceCulture);
            }
        }
        
        internal static string _14216_Unit {
            get {
                return ResourceManager.GetString("14216_Unit", resourceCulture);
            }
        }
        
        internal static string _14217_Desc {
            get {
                return ResourceManager.GetString("14217_Desc", resourceCulture);
            }
        }
        
        internal static string _14217_Unit {
            get {
                return ResourceManager.GetString("14217_Unit", resourceCulture);
            }
        }
        
        internal static string _14218_Desc {
            get {
                return ResourceManager.GetString("14218_Desc", resourceCulture);
            }
        }
        
        internal static string _14218_Unit {
            get {
                return ResourceManager.GetString("14218_Unit", resourceCulture);
            }
        }
        
        internal static string _14219_Desc {
            get {
                return ResourceManager.GetString("14219_Desc", resourceCulture);
            }
        }
        
        internal static string _14219_Unit {
            get {
                return ResourceManager.GetString("14219_Unit", resourceCulture);
            }
        }
        
        internal static string _1422_Desc {
            get {
                return ResourceManager.GetString("1422_Desc", resourceCulture);
            }
        }
        
        internal static string _1422_Unit {
            get {
                return ResourceManager.GetString("1422_Unit", resourceCulture);
            }
        }
        
        internal static string _1423_Desc {
            get {
                return ResourceManager.GetString("1423_Desc", resourceCulture);
            }
        }
        
        internal static string _1423_Unit {
            get {
                return ResourceManager.GetString("1423_Unit", resourceCulture);
            }
        }
        
        internal static string _1424_Desc {
            get {
                return ResourceManager.GetString("1424_Desc", resourceCulture);
            }
        }
        
        internal static string _1424_Unit {
            get {
                return ResourceManager.GetString("1424_Unit", resourceCulture);
            }
        }
        
        internal static string _1425_Desc {
            get {
                return ResourceManager.GetString("1425_Desc", resourceCulture);
            }
        }
        
        internal static string _1425_Unit {
            get {
                return ResourceManager.GetString("1425_Unit", resourceCulture);
            }
        }
        
        internal static string _1426_Desc {
            get {
                return ResourceManager.GetString("1426_Desc", resourceCulture);
            }
        }
        
        internal static string _1426_Unit {
            get {
                return ResourceManager.GetString("1426_Unit", resourceCulture);
            }
        }
        
        internal static string _1427_Desc {
            get {
                return ResourceManager.GetString("1427_Desc", resourceCulture);
            }
        }
        
        internal static string _1427_Unit {
            get {
                return ResourceManager.GetString("1427_Unit", resourceCulture);
            }
        }
        
        internal static string _1428_Desc {
            get {
                return ResourceManager.GetString("1428_Desc", resourceCulture);
            }
        }
        
        internal static string _1428_Unit {
            get {
                return ResourceManager.GetString("1428_Unit", resourceCulture);
            }
        }
        
        internal static string _1429_Desc {
            get {
                return ResourceManager.GetString("1429_Desc", resourceCulture);
            }
        }
        
        internal static string _1429_Unit {
            get {
                return ResourceManager.GetString("1429_Unit", resourceCulture);
            }
        }
        
        internal static string _1430_Desc {
            get {
                return ResourceManager.GetString("1430_Desc", resourceCulture);
            }
        }
        
        internal static string _1430_Unit {
            get {
                return ResourceManager.GetString("1430_Unit", resourceCulture);
            }
        }
        
        internal static string _1431_Desc {
            get {
                return ResourceManager.GetString("1431_Desc", resourceCulture);
            }
        }
        
        internal static string _1431_Unit {
            get {
                return ResourceManager.GetString("1431_Unit", resourceCulture);
            }
        }
        
        internal static string _1432_Desc {
            get {
                return ResourceManager.GetString("1432_Desc", resourceCulture);
            }
        }
        
        internal static string _1432_Unit {
            get {
                return ResourceManager.GetString("1432_Unit", resourceCulture);
            }
        }
        
        internal static string _1433_Desc {
            get {
                return ResourceManager.GetString("1433_Desc", resourceCulture);
            }
        }
        
        internal static string _1433_Unit {
            get {
                return ResourceManager.GetString("1433_Unit", resourceCulture);
            }
        }
        
        internal static string _1434_Desc {
            get {
                return ResourceManager.GetString("1434_Desc", resourceCulture);
            }
        }
        
        internal static string _1434_Unit {
            get {
                return ResourceManager.GetString("1434_Unit", resourceCulture);
            }
        }
        
        internal static string _1435_Desc {
            get {
                return ResourceManager.GetString("1435_Desc", resourceCulture);
            }
        }
        
        internal static string _1435_Unit {
            get {
                return ResourceManager.GetString("1435_Unit", resourceCulture);
            }
        }
        
        internal static string _1436_Desc {
            get {
                return ResourceManager.GetString("1436_Desc", resourceCulture);
            }
        }
        
        internal static string _1436_Unit {
            get {
                return ResourceManager.GetString("1436_Unit", resourceCulture);
            }
        }
        
        internal static string _1437_Desc {
            get {
                return ResourceManager.GetString("1437_Desc", resourceCulture);
            }
        }
        
        internal static string _1437_Unit {
            get {
                return ResourceManager.GetString("1437_Unit", resourceCulture);
            }
        }
        
        internal static string _1438_Desc {
            get {
                return ResourceManager.GetString("1438_Desc", resourceCulture);
            }
        }
        
        internal static string _1438_Unit {
            get {
                return ResourceManager.GetString("1438_Unit", resourceCulture);
            }
        }
        
        internal static string _1439_Desc {
            get {
                return ResourceManager.GetString("1439_Desc", resourceCulture);
            }
        }
        
        internal static string _1439_Unit {
            get {
                return ResourceManager.GetString("1439_Unit", resourceCulture);
            }
        }
        
        internal static string _1440_Desc {
            get {
                return ResourceManager.GetString("1440_Desc", resourceCulture);
            }
        }
        
        internal static string _1440_Unit {
            get {
                return ResourceManager.GetString("1440_Unit", resourceCulture);
            }
        }
        
        internal static string _1441_Desc {
            get {
                return ResourceManager.GetString("1441_Desc", resourceCulture);
            }
        }
        
        internal static string _1441_Unit {
            get {
                return ResourceManager.GetString("1441_Unit", resourceCulture);
            }
        }
        
        internal static string _1442_Desc {
            get {
                return ResourceManager.GetString("1442_Desc", resourceCulture);
            }
        }
        
        internal static string _1442_Unit {
            get {
                return ResourceManager.GetString("1442_Unit", resourceCulture);
            }
        }
        
        internal static string _1443_Desc {
            get {
                return ResourceManager.GetString("1443_Desc", resourceCulture);
            }
        }
        
        internal static string _1443_Unit {
            get {
                return ResourceManager.GetString("1443_Unit", resourceCulture);
            }
        }
        
        internal static string _1444_Desc {
            get {
                return ResourceManager.GetString("1444_Desc", resourceCulture);
            }
        }
        
        internal static string _1444_Unit {
            get {
                return ResourceManager.GetString("1444_Unit", resourceCulture);
            }
        }
        
        internal static string _1445_Desc {
            get {
                return ResourceManager.GetString("1445_Desc", resourceCulture);
            }
        }
        
        internal static string _1445_Unit {
            get {
                return ResourceManager.GetString("1445_Unit", resourceCulture);
            }
        }
        
        internal static string _1446_Desc {
            get {
                return ResourceManager.GetString("1446_Desc", resourceCulture);
            }
        }
        
        internal static string _1446_Unit {
            get {
                return ResourceManager.GetString("1446_Unit", resourceCulture);
            }
        }
        
        internal static string _1447_Desc {
            get {
                return ResourceManager.GetString("1447_Desc", resourceCulture);
            }
        }
        
        internal static string _1447_Unit {
            get {
                return ResourceManager.GetString("1447_Unit", resourceCulture);
            }
        }
        
        internal static string _1448_Desc {
            get {
                return ResourceManager.GetString("1448_Desc", resourceCulture);
            }
        }
        
        internal static string _1448_Unit {
            get {
                return ResourceManager.GetString("1448_Unit", resourceCulture);
            }
        }
        
        internal static string _1449_Desc {
            get {
                return ResourceManager.GetString("1449_Desc", resourceCulture);
            }
        }
        
        internal static string _1449_Unit {
            get {
                return ResourceManager.GetString("1449_Unit", resourceCulture);
            }
        }
        
        internal static string _1450_Desc {
            get {
                return ResourceManager.GetString("1450_Desc", resourceCulture);
            }
        }
        
        internal static string _1450_Unit {
            get {
                return ResourceManager.GetString("1450_Unit", resourceCulture);
            }
        }
        
        internal static string _1451_Desc {
            get {
                return ResourceManager.GetString("1451_Desc", resourceCulture);
            }
        }
        
        internal static string _1451_Unit {
            get {
                return ResourceManager.GetString("1451_Unit", resourceCulture);
            }
        }
        
        internal static string _1452_Desc {
            get {
                return ResourceManager.GetString("1452_Desc", resourceCulture);
            }
        }
        
        internal static string _1452_Unit {
            get {
                return ResourceManager.GetString("1452_Unit", resourceCulture);
            }
        }
        
        internal static string _1453_Desc {
            get {
                return ResourceManager.GetString("1453_Desc", resourceCulture);
            }
        }
        
        internal static string _1453_Unit {
            get {
                return ResourceManager.GetString("1453_Unit", resourceCulture);
            }
        }
        
        internal static string _1454_Desc {
            get {
                return ResourceManager.GetString("1454_Desc", resourceCulture);
            }
        }
        
        internal static string _1454_Unit {
            get {
                return ResourceManager.GetString("1454_Unit", resourceCulture);
            }
        }
        
        internal static string _1455_Desc {
            get {
                return ResourceManager.GetString("1455_Desc", resourceCulture);
            }
        }
        
        internal static string _1455_Unit {
            get {
                return ResourceManager.GetString("1455_Unit", resourceCulture);
            }
        }
        
        internal static string _1456_Desc {
            get {
                return ResourceManager.GetString("1456_Desc", resourceCulture);
            }
        }
        
        internal static string _1456_Unit {
            get {
                return ResourceManager.GetString("1456_Unit", resourceCulture);
            }
        }
        
        internal static string _1457_Desc {
            get {
                return ResourceManager.GetString("1457_Desc", resourceCulture);
            }
        }
        
        internal static string _1457_Unit {
            get {
                return ResourceManager.GetString("1457_Unit", resourceCulture);
            }
        }
        
        internal static string _1458_Desc {
            get {
                return ResourceManager.GetString("1458_Desc", resourceCulture);
            }
        }
        
        internal static string _1458_Unit {
            get {
                return ResourceManager.GetString("1458_Unit", resourceCulture);
            }
        }
        
        internal static string _1459_Desc {
            get {
                return ResourceManager.GetString("1459_Desc", resourceCulture);
            }
        }
        
        internal static string _1459_Unit {
            get {
                return ResourceManager.GetString("1459_Unit", resourceCulture);
            }
        }
        
        internal static string _1460_Desc {
            get {
                return ResourceManager.GetString("1460_Desc", resourceCulture);
            }
        }
        
        internal static string _1460_Unit {
            get {
                return ResourceManager.GetString("1460_Unit", resourceCulture);
            }
        }
        
        internal static string _1461_Desc {
            get {
                return ResourceManager.GetString("1461_Desc", resourceCulture);
            }
        }
        
        internal static string _1461_Unit {
            get {
                return ResourceManager.GetString("1461_Unit", resourceCulture);
            }
        }
        
        internal static string _1462_Desc {
            get {
                return ResourceManager.GetString("1462_Desc", resourceCulture);
            }
        }
        
        internal static string _1462_Unit {
            get {
                return ResourceManager.GetString("1462_Unit", resourceCulture);
            }
        }
        
        internal static string _1463_Desc {
            get {
                return ResourceManager.GetString("1463_Desc", resourceCulture);
            }
        }
        
        internal static string _1463_Unit {
            get {
                return ResourceManager.GetString("1463_Unit", resourceCulture);
            }
        }
        
        internal static string _1464_Desc {
            get {
                return ResourceManager.GetString("1464_Desc", resourceCulture);
            }
        }
        
        internal static string _1464_Unit {
            get {
                return ResourceManager.GetString("1464_Unit", resourceCulture);
            }
        }
        
        internal static string _1465_Desc {
            get {
                return ResourceManager.GetString("1465_Desc", resourceCulture);
            }
        }
        
        internal static string _1465_Unit {
            get {
                return ResourceManager.GetString("1465_Unit", resourceCulture);
            }
        }
        
        internal static string _1466_Desc {
            get {
                return ResourceManager.GetString("1466_Desc", resourceCulture);
            }
        }
        
        internal static string _1466_Unit {
            get {
                return ResourceManager.GetString("1466_Unit", resourceCulture);
            }
        }
        
        internal static string _1467_Desc {
            get {
                return ResourceManager.GetString("1467_Desc", resourceCulture);
            }
        }
        
        internal static string _1467_Unit {
            get {
                return ResourceManager.GetString("1467_Unit", resourceCulture);
            }
        }
        
        internal static string _1468_Desc {
            get {
                return ResourceManager.GetString("1468_Desc", resourceCulture);
            }
        }
        
        internal static string _1468_Unit {
            get {
                return ResourceManager.GetString("1468_Unit", resourceCulture);
            }
        }
        
        internal static string _1469_Desc {
            get {
                return ResourceManager.GetString("1469_Desc", resourceCulture);
            }
        }
        
        internal static string _1469_Unit {
            get {
                return ResourceManager.GetString("1469_Unit", resourceCulture);
            }
        }
        
        internal static string _1470_Desc {
            get {
                return ResourceManager.GetString("1470_Desc", resourceCulture);
            }
        }
        
        internal static string _1470_Unit {
            get {
                return ResourceManager.GetString("1470_Unit", resourceCulture);
            }
        }
        
        internal static string _1471_Desc {
            get {
                return ResourceManager.GetString("1471_Desc", resourceCulture);
            }
        }
        
        internal static string _1471_Unit {
            get {
                return ResourceManager.GetString("1471_Unit", resourceCulture);
            }
        }
        
        internal static string _1472_Desc {
            get {
                return ResourceManager.GetString("1472_Desc", resourceCulture);
            }
        }
        
        internal static string _1472_Unit {
            get {
                return ResourceManager.GetString("1472_Unit", resourceCulture);
            }
        }
        
        internal static string _1473_Desc {
            get {
                return ResourceManager.GetString("1473_Desc", resourceCulture);
            }
        }
        
        internal static string _1473_Unit {
            get {
                return ResourceManager.GetString("1473_Unit", resourceCulture);
            }
        }
        
        internal static string _1474_Desc {
            get {
                return ResourceManager.GetString("1474_Desc", resourceCulture);
            }
        }
        
        internal static string _1474_Unit {
            get {
                return ResourceManager.GetString("1474_Unit", resourceCulture);
            }
        }
        
        internal static string _1475_Desc {
            get {
                return ResourceManager.GetString("1475_Desc", resourceCulture);
            }
        }
        
        internal static string _1475_Unit {
            get {
                return ResourceManager.GetString("1475_Unit", resourceCulture);
            }
        }
        
        internal static string _1476_Desc {
            get {
                return ResourceManager.GetString("1476_Desc", resourceCulture);
            }
        }
        
        internal static string _1476_Unit {
            get {
                return ResourceManager.GetString("1476_Unit", resourceCulture);
            }
        }
        
        internal static string _1477_Desc {
            get {
                return ResourceManager.GetString("1477_Desc", resourceCulture);
            }
        }
        
        internal static string _1477_Unit {
            get {
                return ResourceManager.GetString("1477_Unit", resourceCulture);
            }
        }
        
        internal static string _1478_Desc {
            get {
                return ResourceManager.GetString("1478_Desc", resourceCulture);
            }
        }
        
        internal static string _1478_Unit {
            get {
                return ResourceManager.GetString("1478_Unit", resourceCulture);
            }
        }
        
        internal static string _1479_Desc {
            get {
                return ResourceManager.GetString("1479_Desc", resourceCulture);
            }
        }
        
        internal static string _1479_Unit {
            get {
                return ResourceManager.GetString("1479_Unit", resourceCulture);
            }
        }
        
        internal static string _1480_Desc {
            get {
                return ResourceManager.GetString("1480_Desc", resourceCulture);
            }
        }
        
        internal static string _1480_Unit {
            get {
                return ResourceManager.GetString("1480_Unit", resourceCulture);
            }
        }
        
        internal static string _1481_Desc {
            get {
                return ResourceManager.GetString("1481_Desc", resourceCulture);
            }
        }
        
        internal static string _1481_Unit {
            get {
                return ResourceManager.GetString("1481_Unit", resourceCulture);
            }
        }
        
        internal static string _1482_Desc {
            get {
                return ResourceManager.GetString("1482_Desc", resourceCulture);
            }
        }
        
        internal static string _1482_Unit {
            get {
                return ResourceManager.GetString("1482_Unit", resourceCulture);
            }
        }
        
        internal static string _1483_Desc {
            get {
                return ResourceManager.GetString("1483_Desc", resourceCulture);
            }
        }
        
        internal static string _1483_Unit {
            get {
                return ResourceManager.GetString("1483_Unit", resourceCulture);
            }
        }
        
        internal static string _1484_Desc {
            get {
                return ResourceManager.GetString("1484_Desc", resourceCulture);
            }
        }
        
        internal static string _1484_Unit {
            get {
                return ResourceManager.GetString("1484_Unit", resourceCulture);
            }
        }
        
        internal static string _1485_Desc {
            get {
                return ResourceManager.GetString("1485_Desc", resourceCulture);
            }
        }
        
        internal static string _1485_Unit {
            get {
                return ResourceManager.GetString("1485_Unit", resourceCulture);
            }
        }
        
        internal static string _1486_Desc {
            get {
                return ResourceManager.GetString("1486_Desc", resourceCulture);
            }
        }
        
        internal static string _1486_Unit {
            get {
                return ResourceManager.GetString("1486_Unit", resourceCulture);
            }
        }
        
        internal static string _1487_Desc {
            get {
                return ResourceManager.GetString("1487_Desc", resourceCulture);
            }
        }
        
        internal static string _1487_Unit {
            get {
                return ResourceManager.GetString("1487_Unit", resourceCulture);
            }
        }
        
        internal static string _1488_Desc {
            get {
                return ResourceManager.GetString("1488_Desc", resourceCulture);
            }
        }
        
        internal static string _1488_Unit {
            get {
                return ResourceManager.GetString("1488_Unit", resourceCulture);
            }
        }
        
        internal static string _1489_Desc {
            get {
                return ResourceManager.GetString("1489_Desc", resourceCulture);
            }
        }
        
        internal static string _1489_Unit {
            get {
                return ResourceManager.GetString("1489_Unit", resourceCulture);
            }
        }
        
        internal static string _1490_Desc {
            get {
                return ResourceManager.GetString("1490_Desc", resourceCulture);
            }
        }
        
        internal static string _1490_Unit {
            get {
                return ResourceManager.GetString("1490_Unit", resourceCulture);
            }
        }
        
        internal static string _1491_Desc {
            get {
                return ResourceManager.GetString("1491_Desc", resourceCulture);
            }
        }
        
        internal static string _1491_Unit {
            get {
                return ResourceManager.GetString("1491_Unit", resourceCulture);
            }
        }
        
        internal static string _1492_Desc {
            get {
                return ResourceManager.GetString("1492_Desc", resourceCulture);
            }
        }
        
        internal static string _1492_Unit {
            get {
                return ResourceManager.GetString("1492_Unit", resourceCulture);
            }
        }
        
        internal static string _1493_Desc {
            get {
                return ResourceManager.GetString("1493_Desc", resourceCulture);
            }
        }
        
        internal static string _1493_Unit {
            get {
                return ResourceManager.GetString("1493_Unit", resourceCulture);
            }
        }
        
        internal static string _1494_Desc {
            get {
                return ResourceManager.GetString("1494_Desc", resourceCulture);
            }
        }
        
        internal static string _1494_Unit {
            get {
                return ResourceManager.GetString("1494_Unit", resourceCulture);
            }
        }
        
        internal static string _1495_Desc {
            get {
                return ResourceManager.GetString("1495_Desc", resourceCulture);
            }
        }
        
        internal static string _1495_Unit {
            get {
                return ResourceManager.GetString("1495_Unit", resourceCulture);
            }
        }
        
        internal static string _1496_Desc {
            get {
                return ResourceManager.GetString("1496_Desc", resourceCulture);
            }
        }
        
        internal static string _1496_Unit {
            get {
                return ResourceManager.GetString("1496_Unit", resourceCulture);
            }
        }
        
        internal static string _1497_Desc {
            get {
                return ResourceManager.GetString("1497_Desc", resourceCulture);
            }
        }
        
        internal static string _1497_Unit {
            get {
                return ResourceManager.GetString("1497_Unit", resourceCulture);
            }
        }
        
        internal static string _1498_Desc {
            get {
                return ResourceManager.GetString("1498_Desc", resourceCulture);
            }
        }
        
        internal static string _1498_Unit {
            get {
                return ResourceManager.GetString("1498_Unit", resourceCulture);
            }
        }
        
        internal static string _1499_Desc {
            get {
                return ResourceManager.GetString("1499_Desc", resourceCulture);
            }
        }
        
        internal static string _1499_Unit {
            get {
                return ResourceManager.GetString("1499_Unit", resourceCulture);
            }
        }
        
        internal static string _1500_Desc {
            get {
                return ResourceManager.GetString("1500_Desc", resourceCulture);
            }
        }
        
        internal static string _1500_Unit {
            get {
                return ResourceManager.GetString("1500_Unit", resourceCulture);
            }
        }
        
        internal static string _1501_Desc {
            get {
                return ResourceManager.GetString("1501_Desc", resourceCulture);
            }
        }
        
        internal static string _1501_Unit {
            get {
                return ResourceManager.GetString("1501_Unit", resourceCulture);
            }
        }
        
        internal static string _1502_Desc {
            get {
                return ResourceManager.GetString("1502_Desc", resourceCulture);
            }
        }
        
        internal static string _1502_Unit {
            get {
                return ResourceManager.GetString("1502_Unit", resourceCulture);
            }
        }
        
        internal static string _1503_Desc {
            get {
                return ResourceManager.GetString("1503_Desc", resourceCulture);
            }
        }
        
        internal static string _1503_Unit {
            get {
                return ResourceManager.GetString("1503_Unit", resourceCulture);
            }
        }
        
        internal static string _1504_Desc {
            get {
                return ResourceManager.GetString("1504_Desc", resourceCulture);
            }
        }
        
        internal static string _1504_Unit {
            get {
                return ResourceManager.GetString("1504_Unit", resourceCulture);
            }
        }
        
        internal static string _1505_Desc {
            get {
                return ResourceManager.GetString("1505_Desc", resourceCulture);
            }
        }
        
        internal static string _1505_Unit {
            get {
                return ResourceManager.GetString("1505_Unit", resourceCulture);
            }
        }
        
        internal static string _1506_Desc {
            get {
                return ResourceManager.GetString("1506_Desc", resourceCulture);
            }
        }
        
        internal static string _1506_Unit {
            get {
                return ResourceManager.GetString("1506_Unit", resourceCulture);
            }
        }
        
        internal static string _1507_Desc {
            get {
                return ResourceManager.GetString("1507_Desc", resourceCulture);
            }
        }
        
        internal static string _1507_Unit {
            get {
                return ResourceManager.GetString("1507_Unit", resourceCulture);
            }
        }
        
        internal static string _1508_Desc {
            get {
                return ResourceManager.GetString("1508_Desc", resourceCulture);
            }
        }
        
        internal static string _1508_Unit {
            get {
                return ResourceManager.GetString("1508_Unit", resourceCulture);
            }
        }
        
        internal static string _1509_Desc {
            get {
                return ResourceManager.GetString("1509_Desc", resourceCulture);
            }
        }
        
        internal static string _1509_Unit {
            get {
                return ResourceManager.GetString("1509_Unit", resourceCulture);
            }
        }
        
        internal static string _1510_Desc {
            get {
                return ResourceManager.GetString("1510_Desc", resourceCulture);
            }
        }
        
        internal static string _1510_Unit {
            get {
                return ResourceManager.GetString("1510_Unit", resourceCulture);
            }
        }
        
        internal static string _1511_Desc {
            get {
                return ResourceManager.GetString("1511_Desc", resourceCulture);
            }
        }
        
        internal static string _1511_Unit {
            get {
                return ResourceManager.GetString("1511_Unit", resourceCulture);
            }
        }
        
        internal static string _1512_Desc {
            get {
                return ResourceManager.GetString("1512_Desc", resourceCulture);
            }
        }
        
        internal static string _1512_Unit {
            get {
                return ResourceManager.GetString("1512_Unit", resourceCulture);
            }
        }
        
        internal static string _1513_Desc {
            get {
                return ResourceManager.GetString("1513_Desc", resourceCulture);
            }
        }
        
        internal static string _1513_Unit {
            get {
                return ResourceManager.GetString("1513_Unit", resourceCulture);
            }
        }
        
        internal static string _1514_Desc {
            get {
                return ResourceManager.GetString("1514_Desc", resourceCulture);
            }
        }
        
        internal static string _1514_Unit {
            get {
                return ResourceManager.GetString("1514_Unit", resourceCulture);
            }
        }
        
        internal static string _1515_Desc {
            get {
                return ResourceManager.GetString("1515_Desc", resourceCulture);
            }
        }
        
        internal static string _1515_Unit {
            get {
                return ResourceManager.GetString("1515_Unit", resourceCulture);
            }
        }
        
        internal static string _1516_Desc {
            get {
                return ResourceManager.GetString("1516_Desc", resourceCulture);
            }
        }
        
        internal static string _1516_Unit {
            get {
                return ResourceManager.GetString("1516_Unit", resourceCulture);
            }
        }
        
        internal static string _1517_Desc {
            get {
                return ResourceManager.GetString("1517_Desc", resourceCulture);
            }
        }
        
        internal static string _1517_Unit {
            get {
                return ResourceManager.GetString("1517_Unit", resourceCulture);
            }
        }
        
        internal static string _1518_Desc {
            get {
                return ResourceManager.GetString("1518_Desc", resourceCulture);
            }
        }
        
        internal static string _1518_Unit {
            get {
                return ResourceManager.GetString("1518_Unit", resourceCulture);
            }
        }
        
        internal static string _1519_Desc {
            get {
                return ResourceManager.GetString("1519_Desc", resourceCulture);
            }
        }
        
        internal static string _1519_Unit {
            get {
                return ResourceManager.GetString("1519_Unit", resourceCulture);
            }
        }
        
        internal static string _1520_Desc {
            get {
                return ResourceManager.GetString("1520_Desc", resourceCulture);
            }
        }
        
        internal static string _1520_Unit {
            get {
                return ResourceManager.GetString("1520_Unit", resourceCulture);
            }
        }
        
        internal static string _1521_Desc {
            get {
                return ResourceManager.GetString("1521_Desc", resourceCulture);
            }
        }
        
        internal static string _1521_Unit {
            get {
                return ResourceManager.GetString("1521_Unit", resourceCulture);
            }
        }
        
        internal static string _1522_Desc {
            get {
                return ResourceManager.GetString("1522_Desc", resourceCulture);
            }
        }
        
        internal static string _1522_Unit {
            get {
                return ResourceManager.GetString("1522_Unit", resourceCulture);
            }
        }
        
        internal static string _1523_Desc {
            get {
                return ResourceManager.GetString("1523_Desc", resourceCulture);
            }
        }
        
        internal static string _1523_Unit {
            get {
                return ResourceManager.GetString("1523_Unit", resourceCulture);
            }
        }
        
        internal static string _1524_Desc {
            get {
                return ResourceManager.GetString("1524_Desc", resourceCulture);
            }
        }
        
        internal static string _1524_Unit {
            get {
                return ResourceManager.GetString("1524_Unit", resourceCulture);
            }
        }
        
        internal static string _1525_Desc {
            get {
                return ResourceManager.GetString("1525_Desc", resourceCulture);
            }
        }
        
        internal static string _1525_Unit {
            get {
                return ResourceManager.GetString("1525_Unit", resourceCulture);
            }
        }
        
        internal static string _1526_Desc {
            get {
                return ResourceManager.GetString("1526_Desc", resourceCulture);
            }
        }
        
        internal static string _1526_Unit {
            get {
                return ResourceManager.GetString("1526_Unit", resourceCulture);
            }
        }
        
        internal static string _1527_Desc {
            get {
                return ResourceManager.GetString("1527_Desc", resourceCulture);
            }
        }
        
        internal static string _1527_Unit {
            get {
                return ResourceManager.GetString("1527_Unit", resourceCulture);
            }
        }
        
        internal static string _1528_Desc {
            get {
                return ResourceManager.GetString("1528_Desc", resourceCulture);
            }
        }
        
        internal static string _1528_Unit {
            get {
                return ResourceManager.GetString("1528_Unit", resourceCulture);
            }
        }
        
        internal static string _1529_Desc {
            get {
                return ResourceManager.GetString("1529_Desc", resourceCulture);
            }
        }
        
        internal static string _1529_Unit {
            get {
                return ResourceManager.GetString("1529_Unit", resourceCulture);
            }
        }
        
        internal static string _1530_Desc {
            get {
                return ResourceManager.GetString("1530_Desc", resourceCulture);
            }
        }
        
        internal static string _1530_Unit {
            get {
                return ResourceManager.GetString("1530_Unit", resourceCulture);
            }
        }
        
        internal static string _1531_Desc {
            get {
                return ResourceManager.GetString("1531_Desc", resourceCulture);
            }
        }
        
        internal static string _1531_Unit {
            get {
                return ResourceManager.GetString("1531_Unit", resourceCulture);
            }
        }
        
        internal static string _1532_Desc {
            get {
                return ResourceManager.GetString("1532_Desc", resourceCulture);
            }
        }
        
        internal static string _1532_Unit {
            get {
                return ResourceManager.GetString("1532_Unit", resourceCulture);
            }
        }
        
        internal static string _1533_Desc {
            get {
                return ResourceManager.GetString("1533_Desc", resourceCulture);
            }
        }
        
        internal static string _1533_Unit {
            get {
                return ResourceManager.GetString("1533_Unit", resourceCulture);
            }
        }
        
        internal static string _1534_Desc {
            get {
                return ResourceManager.GetString("1534_Desc", resourceCulture);
            }
        }
        
        internal static string _1534_Unit {
            get {
                return ResourceManager.GetString("1534_Unit", resourceCulture);
            }
        }
    }
}
