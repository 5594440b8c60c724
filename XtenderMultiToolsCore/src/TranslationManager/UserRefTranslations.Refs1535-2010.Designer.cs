namespace XtenderMultiTools.Core.TranslationManager {
    internal partial class UserRefTranslations {
        
        internal static string _1535_Desc {
            get {
                return ResourceManager.GetString("1535_Desc", resourceCulture);
            }
        }
        
        internal static string _1535_Unit {
            get {
                return ResourceManager.GetString("1535_Unit", resourceCulture);
            }
        }
        
        internal static string _1536_Desc {
            get {
                return ResourceManager.GetString("1536_Desc", resourceCulture);
            }
        }
        
        internal static string _1536_Unit {
            get {
                return ResourceManager.GetString("1536_Unit", resourceCulture);
            }
        }
        
        internal static string _1537_Desc {
            get {
                return ResourceManager.GetString("1537_Desc", resourceCulture);
            }
        }
        
        internal static string _1537_Unit {
            get {
                return ResourceManager.GetString("1537_Unit", resourceCulture);
            }
        }
        
        internal static string _1538_Desc {
            get {
                return ResourceManager.GetString("1538_Desc", resourceCulture);
            }
        }
        
        internal static string _1538_Unit {
            get {
                return ResourceManager.GetString("1538_Unit", resourceCulture);
            }
        }
        
        internal static string _1539_Desc {
            get {
                return ResourceManager.GetString("1539_Desc", resourceCulture);
            }
        }
        
        internal static string _1539_Unit {
            get {
                return ResourceManager.GetString("1539_Unit", resourceCulture);
            }
        }
        
        internal static string _1540_Desc {
            get {
                return ResourceManager.GetString("1540_Desc", resourceCulture);
            }
        }
        
        internal static string _1540_Unit {
            get {
                return ResourceManager.GetString("1540_Unit", resourceCulture);
            }
        }
        
        internal static string _1541_Desc {
            get {
                return ResourceManager.GetString("1541_Desc", resourceCulture);
            }
        }
        
        internal static string _1541_Unit {
            get {
                return ResourceManager.GetString("1541_Unit", resourceCulture);
            }
        }
        
        internal static string _1542_Desc {
            get {
                return ResourceManager.GetString("1542_Desc", resourceCulture);
            }
        }
        
        internal static string _1542_Unit {
            get {
                return ResourceManager.GetString("1542_Unit", resourceCulture);
            }
        }
        
        internal static string _1543_Desc {
            get {
                return ResourceManager.GetString("1543_Desc", resourceCulture);
            }
        }
        
        internal static string _1543_Unit {
            get {
                return ResourceManager.GetString("1543_Unit", resourceCulture);
            }
        }
        
        internal static string _1544_Desc {
            get {
                return ResourceManager.GetString("1544_Desc", resourceCulture);
            }
        }
        
        internal static string _1544_Unit {
            get {
                return ResourceManager.GetString("1544_Unit", resourceCulture);
            }
        }
        
        internal static string _1545_Desc {
            get {
                return ResourceManager.GetString("1545_Desc", resourceCulture);
            }
        }
        
        internal static string _1545_Unit {
            get {
                return ResourceManager.GetString("1545_Unit", resourceCulture);
            }
        }
        
        internal static string _1546_Desc {
            get {
                return ResourceManager.GetString("1546_Desc", resourceCulture);
            }
        }
        
        internal static string _1546_Unit {
            get {
                return ResourceManager.GetString("1546_Unit", resourceCulture);
            }
        }
        
        internal static string _1547_Desc {
            get {
                return ResourceManager.GetString("1547_Desc", resourceCulture);
            }
        }
        
        internal static string _1547_Unit {
            get {
                return ResourceManager.GetString("1547_Unit", resourceCulture);
            }
        }
        
        internal static string _1548_Desc {
            get {
                return ResourceManager.GetString("1548_Desc", resourceCulture);
            }
        }
        
        internal static string _1548_Unit {
            get {
                return ResourceManager.GetString("1548_Unit", resourceCulture);
            }
        }
        
        internal static string _1549_Desc {
            get {
                return ResourceManager.GetString("1549_Desc", resourceCulture);
            }
        }
        
        internal static string _1549_Unit {
            get {
                return ResourceManager.GetString("1549_Unit", resourceCulture);
            }
        }
        
        internal static string _1550_Desc {
            get {
                return ResourceManager.GetString("1550_Desc", resourceCulture);
            }
        }
        
        internal static string _1550_Unit {
            get {
                return ResourceManager.GetString("1550_Unit", resourceCulture);
            }
        }
        
        internal static string _1551_Desc {
            get {
                return ResourceManager.GetString("1551_Desc", resourceCulture);
            }
        }
        
        internal static string _1551_Unit {
            get {
                return ResourceManager.GetString("1551_Unit", resourceCulture);
            }
        }
        
        internal static string _1552_Desc {
            get {
                return ResourceManager.GetString("1552_Desc", resourceCulture);
            }
        }
        
        internal static string _1552_Unit {
            get {
                return ResourceManager.GetString("1552_Unit", resourceCulture);
            }
        }
        
        internal static string _1553_Desc {
            get {
                return ResourceManager.GetString("1553_Desc", resourceCulture);
            }
        }
        
        internal static string _1553_Unit {
            get {
                return ResourceManager.GetString("1553_Unit", resourceCulture);
            }
        }
        
        internal static string _1554_Desc {
            get {
                return ResourceManager.GetString("1554_Desc", resourceCulture);
            }
        }
        
        internal static string _1554_Unit {
            get {
                return ResourceManager.GetString("1554_Unit", resourceCulture);
            }
        }
        
        internal static string _1555_Desc {
            get {
                return ResourceManager.GetString("1555_Desc", resourceCulture);
            }
        }
        
        internal static string _1555_Unit {
            get {
                return ResourceManager.GetString("1555_Unit", resourceCulture);
            }
        }
        
        internal static string _1556_Desc {
            get {
                return ResourceManager.GetString("1556_Desc", resourceCulture);
            }
        }
        
        internal static string _1556_Unit {
            get {
                return ResourceManager.GetString("1556_Unit", resourceCulture);
            }
        }
        
        internal static string _1557_Desc {
            get {
                return ResourceManager.GetString("1557_Desc", resourceCulture);
            }
        }
        
        internal static string _1557_Unit {
            get {
                return ResourceManager.GetString("1557_Unit", resourceCulture);
            }
        }
        
        internal static string _1558_Desc {
            get {
                return ResourceManager.GetString("1558_Desc", resourceCulture);
            }
        }
        
        internal static string _1558_Unit {
            get {
                return ResourceManager.GetString("1558_Unit", resourceCulture);
            }
        }
        
        internal static string _1559_Desc {
            get {
                return ResourceManager.GetString("1559_Desc", resourceCulture);
            }
        }
        
        internal static string _1559_Unit {
            get {
                return ResourceManager.GetString("1559_Unit", resourceCulture);
            }
        }
        
        internal static string _1560_Desc {
            get {
                return ResourceManager.GetString("1560_Desc", resourceCulture);
            }
        }
        
        internal static string _1560_Unit {
            get {
                return ResourceManager.GetString("1560_Unit", resourceCulture);
            }
        }
        
        internal static string _1561_Desc {
            get {
                return ResourceManager.GetString("1561_Desc", resourceCulture);
            }
        }
        
        internal static string _1561_Unit {
            get {
                return ResourceManager.GetString("1561_Unit", resourceCulture);
            }
        }
        
        internal static string _1562_Desc {
            get {
                return ResourceManager.GetString("1562_Desc", resourceCulture);
            }
        }
        
        internal static string _1562_Unit {
            get {
                return ResourceManager.GetString("1562_Unit", resourceCulture);
            }
        }
        
        internal static string _1563_Desc {
            get {
                return ResourceManager.GetString("1563_Desc", resourceCulture);
            }
        }
        
        internal static string _1563_Unit {
            get {
                return ResourceManager.GetString("1563_Unit", resourceCulture);
            }
        }
        
        internal static string _1564_Desc {
            get {
                return ResourceManager.GetString("1564_Desc", resourceCulture);
            }
        }
        
        internal static string _1564_Unit {
            get {
                return ResourceManager.GetString("1564_Unit", resourceCulture);
            }
        }
        
        internal static string _1565_Desc {
            get {
                return ResourceManager.GetString("1565_Desc", resourceCulture);
            }
        }
        
        internal static string _1565_Unit {
            get {
                return ResourceManager.GetString("1565_Unit", resourceCulture);
            }
        }
        
        internal static string _1566_Desc {
            get {
                return ResourceManager.GetString("1566_Desc", resourceCulture);
            }
        }
        
        internal static string _1566_Unit {
            get {
                return ResourceManager.GetString("1566_Unit", resourceCulture);
            }
        }
        
        internal static string _1567_Desc {
            get {
                return ResourceManager.GetString("1567_Desc", resourceCulture);
            }
        }
        
        internal static string _1567_Unit {
            get {
                return ResourceManager.GetString("1567_Unit", resourceCulture);
            }
        }
        
        internal static string _1568_Desc {
            get {
                return ResourceManager.GetString("1568_Desc", resourceCulture);
            }
        }
        
        internal static string _1568_Unit {
            get {
                return ResourceManager.GetString("1568_Unit", resourceCulture);
            }
        }
        
        internal static string _1569_Desc {
            get {
                return ResourceManager.GetString("1569_Desc", resourceCulture);
            }
        }
        
        internal static string _1569_Unit {
            get {
                return ResourceManager.GetString("1569_Unit", resourceCulture);
            }
        }
        
        internal static string _1570_Desc {
            get {
                return ResourceManager.GetString("1570_Desc", resourceCulture);
            }
        }
        
        internal static string _1570_Unit {
            get {
                return ResourceManager.GetString("1570_Unit", resourceCulture);
            }
        }
        
        internal static string _1571_Desc {
            get {
                return ResourceManager.GetString("1571_Desc", resourceCulture);
            }
        }
        
        internal static string _1571_Unit {
            get {
                return ResourceManager.GetString("1571_Unit", resourceCulture);
            }
        }
        
        internal static string _1572_Desc {
            get {
                return ResourceManager.GetString("1572_Desc", resourceCulture);
            }
        }
        
        internal static string _1572_Unit {
            get {
                return ResourceManager.GetString("1572_Unit", resourceCulture);
            }
        }
        
        internal static string _1573_Desc {
            get {
                return ResourceManager.GetString("1573_Desc", resourceCulture);
            }
        }
        
        internal static string _1573_Unit {
            get {
                return ResourceManager.GetString("1573_Unit", resourceCulture);
            }
        }
        
        internal static string _1574_Desc {
            get {
                return ResourceManager.GetString("1574_Desc", resourceCulture);
            }
        }
        
        internal static string _1574_Unit {
            get {
                return ResourceManager.GetString("1574_Unit", resourceCulture);
            }
        }
        
        internal static string _1575_Desc {
            get {
                return ResourceManager.GetString("1575_Desc", resourceCulture);
            }
        }
        
        internal static string _1575_Unit {
            get {
                return ResourceManager.GetString("1575_Unit", resourceCulture);
            }
        }
        
        internal static string _1576_Desc {
            get {
                return ResourceManager.GetString("1576_Desc", resourceCulture);
            }
        }
        
        internal static string _1576_Unit {
            get {
                return ResourceManager.GetString("1576_Unit", resourceCulture);
            }
        }
        
        internal static string _1577_Desc {
            get {
                return ResourceManager.GetString("1577_Desc", resourceCulture);
            }
        }
        
        internal static string _1577_Unit {
            get {
                return ResourceManager.GetString("1577_Unit", resourceCulture);
            }
        }
        
        internal static string _1578_Desc {
            get {
                return ResourceManager.GetString("1578_Desc", resourceCulture);
            }
        }
        
        internal static string _1578_Unit {
            get {
                return ResourceManager.GetString("1578_Unit", resourceCulture);
            }
        }
        
        internal static string _1579_Desc {
            get {
                return ResourceManager.GetString("1579_Desc", resourceCulture);
            }
        }
        
        internal static string _1579_Unit {
            get {
                return ResourceManager.GetString("1579_Unit", resourceCulture);
            }
        }
        
        internal static string _1580_Desc {
            get {
                return ResourceManager.GetString("1580_Desc", resourceCulture);
            }
        }
        
        internal static string _1580_Unit {
            get {
                return ResourceManager.GetString("1580_Unit", resourceCulture);
            }
        }
        
        internal static string _1581_Desc {
            get {
                return ResourceManager.GetString("1581_Desc", resourceCulture);
            }
        }
        
        internal static string _1581_Unit {
            get {
                return ResourceManager.GetString("1581_Unit", resourceCulture);
            }
        }
        
        internal static string _1582_Desc {
            get {
                return ResourceManager.GetString("1582_Desc", resourceCulture);
            }
        }
        
        internal static string _1582_Unit {
            get {
                return ResourceManager.GetString("1582_Unit", resourceCulture);
            }
        }
        
        internal static string _1583_Desc {
            get {
                return ResourceManager.GetString("1583_Desc", resourceCulture);
            }
        }
        
        internal static string _1583_Unit {
            get {
                return ResourceManager.GetString("1583_Unit", resourceCulture);
            }
        }
        
        internal static string _1584_Desc {
            get {
                return ResourceManager.GetString("1584_Desc", resourceCulture);
            }
        }
        
        internal static string _1584_Unit {
            get {
                return ResourceManager.GetString("1584_Unit", resourceCulture);
            }
        }
        
        internal static string _1585_Desc {
            get {
                return ResourceManager.GetString("1585_Desc", resourceCulture);
            }
        }
        
        internal static string _1585_Unit {
            get {
                return ResourceManager.GetString("1585_Unit", resourceCulture);
            }
        }
        
        internal static string _1586_Desc {
            get {
                return ResourceManager.GetString("1586_Desc", resourceCulture);
            }
        }
        
        internal static string _1586_Unit {
            get {
                return ResourceManager.GetString("1586_Unit", resourceCulture);
            }
        }
        
        internal static string _1587_Desc {
            get {
                return ResourceManager.GetString("1587_Desc", resourceCulture);
            }
        }
        
        internal static string _1587_Unit {
            get {
                return ResourceManager.GetString("1587_Unit", resourceCulture);
            }
        }
        
        internal static string _1588_Desc {
            get {
                return ResourceManager.GetString("1588_Desc", resourceCulture);
            }
        }
        
        internal static string _1588_Unit {
            get {
                return ResourceManager.GetString("1588_Unit", resourceCulture);
            }
        }
        
        internal static string _1589_Desc {
            get {
                return ResourceManager.GetString("1589_Desc", resourceCulture);
            }
        }
        
        internal static string _1589_Unit {
            get {
                return ResourceManager.GetString("1589_Unit", resourceCulture);
            }
        }
        
        internal static string _1590_Desc {
            get {
                return ResourceManager.GetString("1590_Desc", resourceCulture);
            }
        }
        
        internal static string _1590_Unit {
            get {
                return ResourceManager.GetString("1590_Unit", resourceCulture);
            }
        }
        
        internal static string _1591_Desc {
            get {
                return ResourceManager.GetString("1591_Desc", resourceCulture);
            }
        }
        
        internal static string _1591_Unit {
            get {
                return ResourceManager.GetString("1591_Unit", resourceCulture);
            }
        }
        
        internal static string _1592_Desc {
            get {
                return ResourceManager.GetString("1592_Desc", resourceCulture);
            }
        }
        
        internal static string _1592_Unit {
            get {
                return ResourceManager.GetString("1592_Unit", resourceCulture);
            }
        }
        
        internal static string _1593_Desc {
            get {
                return ResourceManager.GetString("1593_Desc", resourceCulture);
            }
        }
        
        internal static string _1593_Unit {
            get {
                return ResourceManager.GetString("1593_Unit", resourceCulture);
            }
        }
        
        internal static string _1594_Desc {
            get {
                return ResourceManager.GetString("1594_Desc", resourceCulture);
            }
        }
        
        internal static string _1594_Unit {
            get {
                return ResourceManager.GetString("1594_Unit", resourceCulture);
            }
        }
        
        internal static string _1595_Desc {
            get {
                return ResourceManager.GetString("1595_Desc", resourceCulture);
            }
        }
        
        internal static string _1595_Unit {
            get {
                return ResourceManager.GetString("1595_Unit", resourceCulture);
            }
        }
        
        internal static string _1596_Desc {
            get {
                return ResourceManager.GetString("1596_Desc", resourceCulture);
            }
        }
        
        internal static string _1596_Unit {
            get {
                return ResourceManager.GetString("1596_Unit", resourceCulture);
            }
        }
        
        internal static string _1597_Desc {
            get {
                return ResourceManager.GetString("1597_Desc", resourceCulture);
            }
        }
        
        internal static string _1597_Unit {
            get {
                return ResourceManager.GetString("1597_Unit", resourceCulture);
            }
        }
        
        internal static string _1598_Desc {
            get {
                return ResourceManager.GetString("1598_Desc", resourceCulture);
            }
        }
        
        internal static string _1598_Unit {
            get {
                return ResourceManager.GetString("1598_Unit", resourceCulture);
            }
        }
        
        internal static string _1599_Desc {
            get {
                return ResourceManager.GetString("1599_Desc", resourceCulture);
            }
        }
        
        internal static string _1599_Unit {
            get {
                return ResourceManager.GetString("1599_Unit", resourceCulture);
            }
        }
        
        internal static string _1600_Desc {
            get {
                return ResourceManager.GetString("1600_Desc", resourceCulture);
            }
        }
        
        internal static string _1600_Unit {
            get {
                return ResourceManager.GetString("1600_Unit", resourceCulture);
            }
        }
        
        internal static string _1601_Desc {
            get {
                return ResourceManager.GetString("1601_Desc", resourceCulture);
            }
        }
        
        internal static string _1601_Unit {
            get {
                return ResourceManager.GetString("1601_Unit", resourceCulture);
            }
        }
        
        internal static string _1602_Desc {
            get {
                return ResourceManager.GetString("1602_Desc", resourceCulture);
            }
        }
        
        internal static string _1602_Unit {
            get {
                return ResourceManager.GetString("1602_Unit", resourceCulture);
            }
        }
        
        internal static string _1603_Desc {
            get {
                return ResourceManager.GetString("1603_Desc", resourceCulture);
            }
        }
        
        internal static string _1603_Unit {
            get {
                return ResourceManager.GetString("1603_Unit", resourceCulture);
            }
        }
        
        internal static string _1604_Desc {
            get {
                return ResourceManager.GetString("1604_Desc", resourceCulture);
            }
        }
        
        internal static string _1604_Unit {
            get {
                return ResourceManager.GetString("1604_Unit", resourceCulture);
            }
        }
        
        internal static string _1605_Desc {
            get {
                return ResourceManager.GetString("1605_Desc", resourceCulture);
            }
        }
        
        internal static string _1605_Unit {
            get {
                return ResourceManager.GetString("1605_Unit", resourceCulture);
            }
        }
        
        internal static string _1606_Desc {
            get {
                return ResourceManager.GetString("1606_Desc", resourceCulture);
            }
        }
        
        internal static string _1606_Unit {
            get {
                return ResourceManager.GetString("1606_Unit", resourceCulture);
            }
        }
        
        internal static string _1607_Desc {
            get {
                return ResourceManager.GetString("1607_Desc", resourceCulture);
            }
        }
        
        internal static string _1607_Unit {
            get {
                return ResourceManager.GetString("1607_Unit", resourceCulture);
            }
        }
        
        internal static string _1608_Desc {
            get {
                return ResourceManager.GetString("1608_Desc", resourceCulture);
            }
        }
        
        internal static string _1608_Unit {
            get {
                return ResourceManager.GetString("1608_Unit", resourceCulture);
            }
        }
        
        internal static string _1609_Desc {
            get {
                return ResourceManager.GetString("1609_Desc", resourceCulture);
            }
        }
        
        internal static string _1609_Unit {
            get {
                return ResourceManager.GetString("1609_Unit", resourceCulture);
            }
        }
        
        internal static string _1610_Desc {
            get {
                return ResourceManager.GetString("1610_Desc", resourceCulture);
            }
        }
        
        internal static string _1610_Unit {
            get {
                return ResourceManager.GetString("1610_Unit", resourceCulture);
            }
        }
        
        internal static string _1611_Desc {
            get {
                return ResourceManager.GetString("1611_Desc", resourceCulture);
            }
        }
        
        internal static string _1611_Unit {
            get {
                return ResourceManager.GetString("1611_Unit", resourceCulture);
            }
        }
        
        internal static string _1612_Desc {
            get {
                return ResourceManager.GetString("1612_Desc", resourceCulture);
            }
        }
        
        internal static string _1612_Unit {
            get {
                return ResourceManager.GetString("1612_Unit", resourceCulture);
            }
        }
        
        internal static string _1613_Desc {
            get {
                return ResourceManager.GetString("1613_Desc", resourceCulture);
            }
        }
        
        internal static string _1613_Unit {
            get {
                return ResourceManager.GetString("1613_Unit", resourceCulture);
            }
        }
        
        internal static string _1614_Desc {
            get {
                return ResourceManager.GetString("1614_Desc", resourceCulture);
            }
        }
        
        internal static string _1614_Unit {
            get {
                return ResourceManager.GetString("1614_Unit", resourceCulture);
            }
        }
        
        internal static string _1615_Desc {
            get {
                return ResourceManager.GetString("1615_Desc", resourceCulture);
            }
        }
        
        internal static string _1615_Unit {
            get {
                return ResourceManager.GetString("1615_Unit", resourceCulture);
            }
        }
        
        internal static string _1616_Desc {
            get {
                return ResourceManager.GetString("1616_Desc", resourceCulture);
            }
        }
        
        internal static string _1616_Unit {
            get {
                return ResourceManager.GetString("1616_Unit", resourceCulture);
            }
        }
        
        internal static string _1617_Desc {
            get {
                return ResourceManager.GetString("1617_Desc", resourceCulture);
            }
        }
        
        internal static string _1617_Unit {
            get {
                return ResourceManager.GetString("1617_Unit", resourceCulture);
            }
        }
        
        internal static string _1618_Desc {
            get {
                return ResourceManager.GetString("1618_Desc", resourceCulture);
            }
        }
        
        internal static string _1618_Unit {
            get {
                return ResourceManager.GetString("1618_Unit", resourceCulture);
            }
        }
        
        internal static string _1619_Desc {
            get {
                return ResourceManager.GetString("1619_Desc", resourceCulture);
            }
        }
        
        internal static string _1619_Unit {
            get {
                return ResourceManager.GetString("1619_Unit", resourceCulture);
            }
        }
        
        internal static string _1620_Desc {
            get {
                return ResourceManager.GetString("1620_Desc", resourceCulture);
            }
        }
        
        internal static string _1620_Unit {
            get {
                return ResourceManager.GetString("1620_Unit", resourceCulture);
            }
        }
        
        internal static string _1621_Desc {
            get {
                return ResourceManager.GetString("1621_Desc", resourceCulture);
            }
        }
        
        internal static string _1621_Unit {
            get {
                return ResourceManager.GetString("1621_Unit", resourceCulture);
            }
        }
        
        internal static string _1622_Desc {
            get {
                return ResourceManager.GetString("1622_Desc", resourceCulture);
            }
        }
        
        internal static string _1622_Unit {
            get {
                return ResourceManager.GetString("1622_Unit", resourceCulture);
            }
        }
        
        internal static string _1623_Desc {
            get {
                return ResourceManager.GetString("1623_Desc", resourceCulture);
            }
        }
        
        internal static string _1623_Unit {
            get {
                return ResourceManager.GetString("1623_Unit", resourceCulture);
            }
        }
        
        internal static string _1624_Desc {
            get {
                return ResourceManager.GetString("1624_Desc", resourceCulture);
            }
        }
        
        internal static string _1624_Unit {
            get {
                return ResourceManager.GetString("1624_Unit", resourceCulture);
            }
        }
        
        internal static string _1625_Desc {
            get {
                return ResourceManager.GetString("1625_Desc", resourceCulture);
            }
        }
        
        internal static string _1625_Unit {
            get {
                return ResourceManager.GetString("1625_Unit", resourceCulture);
            }
        }
        
        internal static string _1626_Desc {
            get {
                return ResourceManager.GetString("1626_Desc", resourceCulture);
            }
        }
        
        internal static string _1626_Unit {
            get {
                return ResourceManager.GetString("1626_Unit", resourceCulture);
            }
        }
        
        internal static string _1627_Desc {
            get {
                return ResourceManager.GetString("1627_Desc", resourceCulture);
            }
        }
        
        internal static string _1627_Unit {
            get {
                return ResourceManager.GetString("1627_Unit", resourceCulture);
            }
        }
        
        internal static string _1628_Desc {
            get {
                return ResourceManager.GetString("1628_Desc", resourceCulture);
            }
        }
        
        internal static string _1628_Unit {
            get {
                return ResourceManager.GetString("1628_Unit", resourceCulture);
            }
        }
        
        internal static string _1629_Desc {
            get {
                return ResourceManager.GetString("1629_Desc", resourceCulture);
            }
        }
        
        internal static string _1629_Unit {
            get {
                return ResourceManager.GetString("1629_Unit", resourceCulture);
            }
        }
        
        internal static string _1630_Desc {
            get {
                return ResourceManager.GetString("1630_Desc", resourceCulture);
            }
        }
        
        internal static string _1630_Unit {
            get {
                return ResourceManager.GetString("1630_Unit", resourceCulture);
            }
        }
        
        internal static string _1631_Desc {
            get {
                return ResourceManager.GetString("1631_Desc", resourceCulture);
            }
        }
        
        internal static string _1631_Unit {
            get {
                return ResourceManager.GetString("1631_Unit", resourceCulture);
            }
        }
        
        internal static string _1632_Desc {
            get {
                return ResourceManager.GetString("1632_Desc", resourceCulture);
            }
        }
        
        internal static string _1632_Unit {
            get {
                return ResourceManager.GetString("1632_Unit", resourceCulture);
            }
        }
        
        internal static string _1633_Desc {
            get {
                return ResourceManager.GetString("1633_Desc", resourceCulture);
            }
        }
        
        internal static string _1633_Unit {
            get {
                return ResourceManager.GetString("1633_Unit", resourceCulture);
            }
        }
        
        internal static string _1634_Desc {
            get {
                return ResourceManager.GetString("1634_Desc", resourceCulture);
            }
        }
        
        internal static string _1634_Unit {
            get {
                return ResourceManager.GetString("1634_Unit", resourceCulture);
            }
        }
        
        internal static string _1635_Desc {
            get {
                return ResourceManager.GetString("1635_Desc", resourceCulture);
            }
        }
        
        internal static string _1635_Unit {
            get {
                return ResourceManager.GetString("1635_Unit", resourceCulture);
            }
        }
        
        internal static string _1636_Desc {
            get {
                return ResourceManager.GetString("1636_Desc", resourceCulture);
            }
        }
        
        internal static string _1636_Unit {
            get {
                return ResourceManager.GetString("1636_Unit", resourceCulture);
            }
        }
        
        internal static string _1637_Desc {
            get {
                return ResourceManager.GetString("1637_Desc", resourceCulture);
            }
        }
        
        internal static string _1637_Unit {
            get {
                return ResourceManager.GetString("1637_Unit", resourceCulture);
            }
        }
        
        internal static string _1638_Desc {
            get {
                return ResourceManager.GetString("1638_Desc", resourceCulture);
            }
        }
        
        internal static string _1638_Unit {
            get {
                return ResourceManager.GetString("1638_Unit", resourceCulture);
            }
        }
        
        internal static string _1639_Desc {
            get {
                return ResourceManager.GetString("1639_Desc", resourceCulture);
            }
        }
        
        internal static string _1639_Unit {
            get {
                return ResourceManager.GetString("1639_Unit", resourceCulture);
            }
        }
        
        internal static string _1640_Desc {
            get {
                return ResourceManager.GetString("1640_Desc", resourceCulture);
            }
        }
        
        internal static string _1640_Unit {
            get {
                return ResourceManager.GetString("1640_Unit", resourceCulture);
            }
        }
        
        internal static string _1641_Desc {
            get {
                return ResourceManager.GetString("1641_Desc", resourceCulture);
            }
        }
        
        internal static string _1641_Unit {
            get {
                return ResourceManager.GetString("1641_Unit", resourceCulture);
            }
        }
        
        internal static string _1642_Desc {
            get {
                return ResourceManager.GetString("1642_Desc", resourceCulture);
            }
        }
        
        internal static string _1642_Unit {
            get {
                return ResourceManager.GetString("1642_Unit", resourceCulture);
            }
        }
        
        internal static string _1643_Desc {
            get {
                return ResourceManager.GetString("1643_Desc", resourceCulture);
            }
        }
        
        internal static string _1643_Unit {
            get {
                return ResourceManager.GetString("1643_Unit", resourceCulture);
            }
        }
        
        internal static string _1644_Desc {
            get {
                return ResourceManager.GetString("1644_Desc", resourceCulture);
            }
        }
        
        internal static string _1644_Unit {
            get {
                return ResourceManager.GetString("1644_Unit", resourceCulture);
            }
        }
        
        internal static string _1645_Desc {
            get {
                return ResourceManager.GetString("1645_Desc", resourceCulture);
            }
        }
        
        internal static string _1645_Unit {
            get {
                return ResourceManager.GetString("1645_Unit", resourceCulture);
            }
        }
        
        internal static string _1646_Desc {
            get {
                return ResourceManager.GetString("1646_Desc", resourceCulture);
            }
        }
        
        internal static string _1646_Unit {
            get {
                return ResourceManager.GetString("1646_Unit", resourceCulture);
            }
        }
        
        internal static string _1647_Desc {
            get {
                return ResourceManager.GetString("1647_Desc", resourceCulture);
            }
        }
        
        internal static string _1647_Unit {
            get {
                return ResourceManager.GetString("1647_Unit", resourceCulture);
            }
        }
        
        internal static string _1648_Desc {
            get {
                return ResourceManager.GetString("1648_Desc", resourceCulture);
            }
        }
        
        internal static string _1648_Unit {
            get {
                return ResourceManager.GetString("1648_Unit", resourceCulture);
            }
        }
        
        internal static string _1649_Desc {
            get {
                return ResourceManager.GetString("1649_Desc", resourceCulture);
            }
        }
        
        internal static string _1649_Unit {
            get {
                return ResourceManager.GetString("1649_Unit", resourceCulture);
            }
        }
        
        internal static string _2000_Desc {
            get {
                return ResourceManager.GetString("2000_Desc", resourceCulture);
            }
        }
        
        internal static string _2000_Unit {
            get {
                return ResourceManager.GetString("2000_Unit", resourceCulture);
            }
        }
        
        internal static string _2001_Desc {
            get {
                return ResourceManager.GetString("2001_Desc", resourceCulture);
            }
        }
        
        internal static string _2001_Unit {
            get {
                return ResourceManager.GetString("2001_Unit", resourceCulture);
            }
        }
        
        internal static string _2002_Desc {
            get {
                return ResourceManager.GetString("2002_Desc", resourceCulture);
            }
        }
        
        internal static string _2002_Unit {
            get {
                return ResourceManager.GetString("2002_Unit", resourceCulture);
            }
        }
        
        internal static string _2003_Desc {
            get {
                return ResourceManager.GetString("2003_Desc", resourceCulture);
            }
        }
        
        internal static string _2003_Unit {
            get {
                return ResourceManager.GetString("2003_Unit", resourceCulture);
            }
        }
        
        internal static string _2004_Desc {
            get {
                return ResourceManager.GetString("2004_Desc", resourceCulture);
            }
        }
        
        internal static string _2004_Unit {
            get {
                return ResourceManager.GetString("2004_Unit", resourceCulture);
            }
        }
        
        internal static string _2005_Desc {
            get {
                return ResourceManager.GetString("2005_Desc", resourceCulture);
            }
        }
        
        internal static string _2005_Unit {
            get {
                return ResourceManager.GetString("2005_Unit", resourceCulture);
            }
        }
        
        internal static string _2006_Desc {
            get {
                return ResourceManager.GetString("2006_Desc", resourceCulture);
            }
        }
        
        internal static string _2006_Unit {
            get {
                return ResourceManager.GetString("2006_Unit", resourceCulture);
            }
        }
        
        internal static string _2007_Desc {
            get {
                return ResourceManager.GetString("2007_Desc", resourceCulture);
            }
        }
        
        internal static string _2007_Unit {
            get {
                return ResourceManager.GetString("2007_Unit", resourceCulture);
            }
        }
        
        internal static string _2008_Desc {
            get {
                return ResourceManager.GetString("2008_Desc", resourceCulture);
            }
        }
        
        internal static string _2008_Unit {
            get {
                return ResourceManager.GetString("2008_Unit", resourceCulture);
            }
        }
        
        internal static string _2009_Desc {
            get {
                return ResourceManager.GetString("2009_Desc", resourceCulture);
            }
        }
        
        internal static string _2009_Unit {
            get {
                return ResourceManager.GetString("2009_Unit", resourceCulture);
            }
        }
        
        internal static string _2010_Desc {
            get {
                return ResourceManager.GetString("2010_Desc", resourceCulture);
            }
        }
        
        internal static string _2010_Unit {
            get {
                return ResourceManager.GetString("2010_Unit", resourceCulture);
            }
        }
    }
}
