/*
 * Holds shared System.Drawing colors that are computed once when the type is first initialized,
 * plus one color fetched anew on every read. Most fields are built by ProcessTree.AllocateDevice
 * from three SelectionLoader values at offsets four apart, and each field takes the three offsets
 * after those of the field before it. parentKeywords and namesPosition come from DirectoryScope
 * and Condition instead. Static initializers run in the order written, so the first use of any
 * member triggers every SelectionLoader call in ascending offset order. An exception from any of
 * them surfaces as a TypeInitializationException. The fields are public, static and not readonly,
 * so any code can replace a color after initialization.
 */
using System;
using System.Drawing;
namespace AcrylicWiFiDownloader
{
    public static class NodeProvider
    {
        /// <summary>
        /// Unlike the fields, this property calls GroupTree.AllocateDevice on every read and caches
        /// nothing, so two reads can return different colors. A failure goes to
        /// ReferenceList.UpdateOutline and is rethrown.
        /// </summary>
        public static Color AllocateDevice
        {
            get
            {
                try
                {
                    return GroupTree.AllocateDevice();
                }
                catch (Exception ex)
                {
                    ReferenceList.UpdateOutline(ex);
                    throw;
                }
            }
        }

        /// <summary>
        /// Built by DirectoryScope rather than from SelectionLoader, so it uses none of the
        /// offsets.
        /// </summary>
        public static Color parentKeywords = DirectoryScope.AllocateDevice();

        /// <summary>
        /// First field of the offset run. Offsets 1048, 1052 and 1056 feed the three arguments of
        /// ProcessTree, and the next field goes on at 1060.
        /// </summary>
        public static Color previousSyncObject = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1048), SelectionLoader.AllocateDevice(1052), SelectionLoader.AllocateDevice(1056));

        public static Color currentWindow = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1060), SelectionLoader.AllocateDevice(1064), SelectionLoader.AllocateDevice(1068));

        /// <summary>
        /// Sits between two offset-based fields but uses no offsets. The run goes on at 1072, four
        /// past the 1068 that currentWindow ended on.
        /// </summary>
        public static Color namesPosition = Condition.AllocateDevice();

        public static Color generatorDisposed = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1072), SelectionLoader.AllocateDevice(1076), SelectionLoader.AllocateDevice(1080));

        public static Color propStoreInitialized = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1084), SelectionLoader.AllocateDevice(1088), SelectionLoader.AllocateDevice(1092));

        public static Color childCaption = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1096), SelectionLoader.AllocateDevice(1100), SelectionLoader.AllocateDevice(1104));

        public static Color versionID = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1108), SelectionLoader.AllocateDevice(1112), SelectionLoader.AllocateDevice(1116));

        public static Color urlPosition = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1120), SelectionLoader.AllocateDevice(1124), SelectionLoader.AllocateDevice(1128));

        public static Color handlerPosition = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1132), SelectionLoader.AllocateDevice(1136), SelectionLoader.AllocateDevice(1140));

        public static Color font = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1144), SelectionLoader.AllocateDevice(1148), SelectionLoader.AllocateDevice(1152));

        public static Color rootUri = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1156), SelectionLoader.AllocateDevice(1160), SelectionLoader.AllocateDevice(1164));

        public static Color query = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1168), SelectionLoader.AllocateDevice(1172), SelectionLoader.AllocateDevice(1176));

        public static Color variableHeader = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1180), SelectionLoader.AllocateDevice(1184), SelectionLoader.AllocateDevice(1188));

        /// <summary>
        /// Each offset is written out in full, so moving a field changes when its SelectionLoader
        /// calls run but not which offsets it reads.
        /// </summary>
        public static Color activePath = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1192), SelectionLoader.AllocateDevice(1196), SelectionLoader.AllocateDevice(1200));

        public static Color log = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1204), SelectionLoader.AllocateDevice(1208), SelectionLoader.AllocateDevice(1212));

        public static Color optionsInitialized = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1216), SelectionLoader.AllocateDevice(1220), SelectionLoader.AllocateDevice(1224));

        public static Color captionID = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1228), SelectionLoader.AllocateDevice(1232), SelectionLoader.AllocateDevice(1236));

        public static Color childCategory = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1240), SelectionLoader.AllocateDevice(1244), SelectionLoader.AllocateDevice(1248));

        public static Color childUserData = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1252), SelectionLoader.AllocateDevice(1256), SelectionLoader.AllocateDevice(1260));

        public static Color sessionHandle = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1264), SelectionLoader.AllocateDevice(1268), SelectionLoader.AllocateDevice(1272));

        public static Color firstLog = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1276), SelectionLoader.AllocateDevice(1280), SelectionLoader.AllocateDevice(1284));

        public static Color rootVariable = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1288), SelectionLoader.AllocateDevice(1292), SelectionLoader.AllocateDevice(1296));

        public static Color uriInstance = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1300), SelectionLoader.AllocateDevice(1304), SelectionLoader.AllocateDevice(1308));

        public static Color childWindow = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1312), SelectionLoader.AllocateDevice(1316), SelectionLoader.AllocateDevice(1320));

        public static Color dataSet = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1324), SelectionLoader.AllocateDevice(1328), SelectionLoader.AllocateDevice(1332));

        public static Color nameCount = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1336), SelectionLoader.AllocateDevice(1340), SelectionLoader.AllocateDevice(1344));

        public static Color parentPropStore = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1348), SelectionLoader.AllocateDevice(1352), SelectionLoader.AllocateDevice(1356));

        public static Color currentVersion = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1360), SelectionLoader.AllocateDevice(1364), SelectionLoader.AllocateDevice(1368));

        public static Color propStoreHeader = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1372), SelectionLoader.AllocateDevice(1376), SelectionLoader.AllocateDevice(1380));

        public static Color firstColor = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1384), SelectionLoader.AllocateDevice(1388), SelectionLoader.AllocateDevice(1392));

        public static Color handlerHandle = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1396), SelectionLoader.AllocateDevice(1400), SelectionLoader.AllocateDevice(1404));

        public static Color currentFilter = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1408), SelectionLoader.AllocateDevice(1412), SelectionLoader.AllocateDevice(1416));

        public static Color windowHandle = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1420), SelectionLoader.AllocateDevice(1424), SelectionLoader.AllocateDevice(1428));

        public static Color activeVariable = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1432), SelectionLoader.AllocateDevice(1436), SelectionLoader.AllocateDevice(1440));

        public static Color childPropStore = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1444), SelectionLoader.AllocateDevice(1448), SelectionLoader.AllocateDevice(1452));

        public static Color nodeCache = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1456), SelectionLoader.AllocateDevice(1460), SelectionLoader.AllocateDevice(1464));

        public static Color userDataLength = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1468), SelectionLoader.AllocateDevice(1472), SelectionLoader.AllocateDevice(1476));

        public static Color parentContainer = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1480), SelectionLoader.AllocateDevice(1484), SelectionLoader.AllocateDevice(1488));

        public static Color userData = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1492), SelectionLoader.AllocateDevice(1496), SelectionLoader.AllocateDevice(1500));

        public static Color logID = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1504), SelectionLoader.AllocateDevice(1508), SelectionLoader.AllocateDevice(1512));

        public static Color lastVersion = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1516), SelectionLoader.AllocateDevice(1520), SelectionLoader.AllocateDevice(1524));

        public static Color managerInstance = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1528), SelectionLoader.AllocateDevice(1532), SelectionLoader.AllocateDevice(1536));

        public static Color wrapper = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1540), SelectionLoader.AllocateDevice(1544), SelectionLoader.AllocateDevice(1548));

        public static Color versionInstance = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1552), SelectionLoader.AllocateDevice(1556), SelectionLoader.AllocateDevice(1560));

        public static Color pathID = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1564), SelectionLoader.AllocateDevice(1568), SelectionLoader.AllocateDevice(1572));

        public static Color rootSession = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1576), SelectionLoader.AllocateDevice(1580), SelectionLoader.AllocateDevice(1584));

        public static Color addressDisposed = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1588), SelectionLoader.AllocateDevice(1592), SelectionLoader.AllocateDevice(1596));

        public static Color color = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1600), SelectionLoader.AllocateDevice(1604), SelectionLoader.AllocateDevice(1608));

        public static Color nextTimer = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1612), SelectionLoader.AllocateDevice(1616), SelectionLoader.AllocateDevice(1620));

        public static Color syncObjectCount = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1624), SelectionLoader.AllocateDevice(1628), SelectionLoader.AllocateDevice(1632));

        public static Color uriDisposed = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1636), SelectionLoader.AllocateDevice(1640), SelectionLoader.AllocateDevice(1644));

        public static Color rootColor = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1648), SelectionLoader.AllocateDevice(1652), SelectionLoader.AllocateDevice(1656));

        public static Color activeCategory = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1660), SelectionLoader.AllocateDevice(1664), SelectionLoader.AllocateDevice(1668));

        public static Color activeLog = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1672), SelectionLoader.AllocateDevice(1676), SelectionLoader.AllocateDevice(1680));

        /// <summary>
        /// Last field of the run, reading 1684, 1688 and 1692. Counting from 1048 to 1684 in steps
        /// of 12, the run holds 54 offset-based fields.
        /// </summary>
        public static Color nameToken = ProcessTree.AllocateDevice(SelectionLoader.AllocateDevice(1684), SelectionLoader.AllocateDevice(1688), SelectionLoader.AllocateDevice(1692));
    }
}
