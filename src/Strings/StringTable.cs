/*
 * Serves 640 fixed text entries from one byte array. The static constructor allocates an empty
 * cache and fills EncodedData, then rewrites every byte in place by XOR with its own position and
 * with 170. Each GetStringN getter checks its own cache slot. When the slot is null, the getter
 * calls Decode with its slot number, a byte offset and a byte length. Decode reads that UTF-8
 * range, stores the string in the slot and returns it. The ranges sit back to back, so each offset
 * is the previous offset plus the previous length, and all state is static and shared by every
 * caller.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace Strings
{
    /// <summary>
    /// The class declares no instance fields, so this layout attribute has no instance data to
    /// arrange and leaves the static members below unaffected.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    internal class StringTable
    {
        /// <summary>
        /// Holds the table after the static constructor's XOR pass; before that pass finishes, its
        /// bytes are not the UTF-8 text Decode expects. Being internal and writable, it is shared
        /// with the whole assembly, and a change to it only affects entries whose cache slot is
        /// still null.
        /// </summary>
        internal static byte[] EncodedData;

        /// <summary>
        /// One slot per getter, 640 in all. A null slot means that entry has not been decoded yet;
        /// once filled, its getter returns the stored string and no longer reads EncodedData.
        /// </summary>
        internal static string[] StringCache;

        /// <summary>
        /// Turns length bytes starting at offset into text with UTF-8, so length counts bytes, not
        /// characters, and a multi-byte character uses several of them. If the range runs past the
        /// end of EncodedData, GetString throws and the slot stays null.
        /// </summary>
        private static string Decode(int index, int offset, int length)
        {
            // With length 0 this yields an empty string, which is non-null and so still counts as
            // cached on the next call.
            string on = System.Text.Encoding.UTF8.GetString(EncodedData, offset, length);
            // Storing before returning is what lets the ?? in each getter skip decoding on later
            // calls for the same index.
            StringCache[index] = on;
            return on;
        }

        public static string GetString0()
        {
            // Reads bytes 0 through 57, the start of the table; entry 1 begins right after, at 58.
            return StringCache[0] ?? Decode(0, 0, 58);
        }

        public static string GetString1()
        {
            // Reads bytes 58 through 61, right after entry 0.
            return StringCache[1] ?? Decode(1, 58, 4);
        }

        public static string GetString2()
        {
            // Reads bytes 62 through 76, right after entry 1.
            return StringCache[2] ?? Decode(2, 62, 15);
        }

        public static string GetString3()
        {
            // Reads bytes 77 through 120, right after entry 2.
            return StringCache[3] ?? Decode(3, 77, 44);
        }

        public static string GetString4()
        {
            // Reads bytes 121 through 126, right after entry 3.
            return StringCache[4] ?? Decode(4, 121, 6);
        }

        public static string GetString5()
        {
            // Reads bytes 127 through 138, right after entry 4.
            return StringCache[5] ?? Decode(5, 127, 12);
        }

        public static string GetString6()
        {
            // Reads bytes 139 through 176, right after entry 5.
            return StringCache[6] ?? Decode(6, 139, 38);
        }

        public static string GetString7()
        {
            // Reads bytes 177 through 202, right after entry 6.
            return StringCache[7] ?? Decode(7, 177, 26);
        }

        public static string GetString8()
        {
            // Reads bytes 203 through 231, right after entry 7.
            return StringCache[8] ?? Decode(8, 203, 29);
        }

        public static string GetString9()
        {
            // Reads bytes 232 through 242, right after entry 8.
            return StringCache[9] ?? Decode(9, 232, 11);
        }

        public static string GetString10()
        {
            // Reads bytes 243 through 267, right after entry 9.
            return StringCache[10] ?? Decode(10, 243, 25);
        }

        public static string GetString11()
        {
            // Reads bytes 268 through 270, right after entry 10.
            return StringCache[11] ?? Decode(11, 268, 3);
        }

        public static string GetString12()
        {
            // Reads bytes 271 through 276, right after entry 11.
            return StringCache[12] ?? Decode(12, 271, 6);
        }

        public static string GetString13()
        {
            // Reads bytes 277 through 282, right after entry 12.
            return StringCache[13] ?? Decode(13, 277, 6);
        }

        public static string GetString14()
        {
            // Length 0 reads no bytes, so this entry decodes to an empty string and takes up no
            // room; its offset 283 is shared with entry 15.
            return StringCache[14] ?? Decode(14, 283, 0);
        }

        public static string GetString15()
        {
            // Reads bytes 283 through 319; it starts at the same offset as entry 14 because entry
            // 14 is empty.
            return StringCache[15] ?? Decode(15, 283, 37);
        }

        public static string GetString16()
        {
            // Reads bytes 320 through 356, right after entry 15.
            return StringCache[16] ?? Decode(16, 320, 37);
        }

        public static string GetString17()
        {
            // Reads bytes 357 through 560, the longest range so far at 204 bytes, right after
            // entry 16.
            return StringCache[17] ?? Decode(17, 357, 204);
        }

        public static string GetString18()
        {
            // Reads bytes 561 through 585, right after entry 17.
            return StringCache[18] ?? Decode(18, 561, 25);
        }

        public static string GetString19()
        {
            // Reads bytes 586 through 662, right after entry 18.
            return StringCache[19] ?? Decode(19, 586, 77);
        }

        public static string GetString20()
        {
            // Reads bytes 663 through 677, right after entry 19.
            return StringCache[20] ?? Decode(20, 663, 15);
        }

        public static string GetString21()
        {
            // Reads bytes 678 through 681, right after entry 20.
            return StringCache[21] ?? Decode(21, 678, 4);
        }

        public static string GetString22()
        {
            // Reads bytes 682 through 741, right after entry 21.
            return StringCache[22] ?? Decode(22, 682, 60);
        }

        public static string GetString23()
        {
            // Reads bytes 742 through 744, right after entry 22.
            return StringCache[23] ?? Decode(23, 742, 3);
        }

        public static string GetString24()
        {
            // Reads bytes 745 through 747, right after entry 23.
            return StringCache[24] ?? Decode(24, 745, 3);
        }

        public static string GetString25()
        {
            // Reads bytes 748 through 750, right after entry 24.
            return StringCache[25] ?? Decode(25, 748, 3);
        }

        public static string GetString26()
        {
            // Reads bytes 751 through 754, right after entry 25.
            return StringCache[26] ?? Decode(26, 751, 4);
        }

        public static string GetString27()
        {
            // Reads bytes 755 through 761, right after entry 26.
            return StringCache[27] ?? Decode(27, 755, 7);
        }

        public static string GetString28()
        {
            // Reads bytes 762 through 768, right after entry 27.
            return StringCache[28] ?? Decode(28, 762, 7);
        }

        public static string GetString29()
        {
            // Reads bytes 769 through 794, right after entry 28.
            return StringCache[29] ?? Decode(29, 769, 26);
        }

        public static string GetString30()
        {
            // Reads bytes 795 through 854, right after entry 29.
            return StringCache[30] ?? Decode(30, 795, 60);
        }

        public static string GetString31()
        {
            // Reads bytes 855 through 860, right after entry 30.
            return StringCache[31] ?? Decode(31, 855, 6);
        }

        public static string GetString32()
        {
            // Reads bytes 861 through 863, right after entry 31.
            return StringCache[32] ?? Decode(32, 861, 3);
        }

        public static string GetString33()
        {
            // Reads bytes 864 through 875, right after entry 32.
            return StringCache[33] ?? Decode(33, 864, 12);
        }

        public static string GetString34()
        {
            // Reads bytes 876 through 881, right after entry 33.
            return StringCache[34] ?? Decode(34, 876, 6);
        }

        public static string GetString35()
        {
            // Reads bytes 882 through 887, right after entry 34.
            return StringCache[35] ?? Decode(35, 882, 6);
        }

        public static string GetString36()
        {
            // Reads bytes 888 through 893, right after entry 35.
            return StringCache[36] ?? Decode(36, 888, 6);
        }

        public static string GetString37()
        {
            // Reads bytes 894 through 899, right after entry 36.
            return StringCache[37] ?? Decode(37, 894, 6);
        }

        public static string GetString38()
        {
            // Reads bytes 900 through 905, right after entry 37.
            return StringCache[38] ?? Decode(38, 900, 6);
        }

        public static string GetString39()
        {
            // Reads only byte 906, between entries 38 and 40.
            return StringCache[39] ?? Decode(39, 906, 1);
        }

        public static string GetString40()
        {
            // Reads bytes 907 through 924, right after entry 39.
            return StringCache[40] ?? Decode(40, 907, 18);
        }

        public static string GetString41()
        {
            // Reads bytes 925 through 933, right after entry 40.
            return StringCache[41] ?? Decode(41, 925, 9);
        }

        public static string GetString42()
        {
            // Reads bytes 934 through 942, right after entry 41.
            return StringCache[42] ?? Decode(42, 934, 9);
        }

        public static string GetString43()
        {
            // Reads bytes 943 through 952, right after entry 42.
            return StringCache[43] ?? Decode(43, 943, 10);
        }

        public static string GetString44()
        {
            // Reads bytes 953 through 962, right after entry 43.
            return StringCache[44] ?? Decode(44, 953, 10);
        }

        public static string GetString45()
        {
            // Reads bytes 963 through 986, right after entry 44.
            return StringCache[45] ?? Decode(45, 963, 24);
        }

        public static string GetString46()
        {
            // Reads bytes 987 through 1022, right after entry 45.
            return StringCache[46] ?? Decode(46, 987, 36);
        }

        public static string GetString47()
        {
            // Reads bytes 1023 through 1028, right after entry 46.
            return StringCache[47] ?? Decode(47, 1023, 6);
        }

        public static string GetString48()
        {
            // Reads bytes 1029 through 1070, right after entry 47.
            return StringCache[48] ?? Decode(48, 1029, 42);
        }

        public static string GetString49()
        {
            // Reads bytes 1071 through 1086, right after entry 48.
            return StringCache[49] ?? Decode(49, 1071, 16);
        }

        public static string GetString50()
        {
            // Reads bytes 1087 through 1105, right after entry 49.
            return StringCache[50] ?? Decode(50, 1087, 19);
        }

        public static string GetString51()
        {
            // Reads bytes 1106 through 1124, right after entry 50.
            return StringCache[51] ?? Decode(51, 1106, 19);
        }

        public static string GetString52()
        {
            // Reads bytes 1125 through 1178, right after entry 51.
            return StringCache[52] ?? Decode(52, 1125, 54);
        }

        public static string GetString53()
        {
            // Reads only byte 1179, between entries 52 and 54.
            return StringCache[53] ?? Decode(53, 1179, 1);
        }

        public static string GetString54()
        {
            // Reads bytes 1180 through 1189, right after entry 53.
            return StringCache[54] ?? Decode(54, 1180, 10);
        }

        public static string GetString55()
        {
            // Reads bytes 1190 through 1200, right after entry 54.
            return StringCache[55] ?? Decode(55, 1190, 11);
        }

        public static string GetString56()
        {
            // Reads bytes 1201 through 1212, right after entry 55.
            return StringCache[56] ?? Decode(56, 1201, 12);
        }

        public static string GetString57()
        {
            // Reads bytes 1213 through 1227, right after entry 56.
            return StringCache[57] ?? Decode(57, 1213, 15);
        }

        public static string GetString58()
        {
            // Reads bytes 1228 through 1233, right after entry 57.
            return StringCache[58] ?? Decode(58, 1228, 6);
        }

        public static string GetString59()
        {
            // Reads bytes 1234 through 1269, right after entry 58.
            return StringCache[59] ?? Decode(59, 1234, 36);
        }

        public static string GetString60()
        {
            // Reads bytes 1270 through 1296, right after entry 59.
            return StringCache[60] ?? Decode(60, 1270, 27);
        }

        public static string GetString61()
        {
            // Reads bytes 1297 through 1312, right after entry 60.
            return StringCache[61] ?? Decode(61, 1297, 16);
        }

        public static string GetString62()
        {
            // Reads bytes 1313 through 1315, right after entry 61.
            return StringCache[62] ?? Decode(62, 1313, 3);
        }

        public static string GetString63()
        {
            // Reads bytes 1316 through 1322, right after entry 62.
            return StringCache[63] ?? Decode(63, 1316, 7);
        }

        public static string GetString64()
        {
            // Reads bytes 1323 through 1326, right after entry 63.
            return StringCache[64] ?? Decode(64, 1323, 4);
        }

        public static string GetString65()
        {
            // Reads bytes 1327 and 1328, right after entry 64.
            return StringCache[65] ?? Decode(65, 1327, 2);
        }

        public static string GetString66()
        {
            // Reads bytes 1329 through 1331, right after entry 65.
            return StringCache[66] ?? Decode(66, 1329, 3);
        }

        public static string GetString67()
        {
            // Reads bytes 1332 through 1341, right after entry 66.
            return StringCache[67] ?? Decode(67, 1332, 10);
        }

        public static string GetString68()
        {
            // Reads bytes 1342 through 1404, right after entry 67.
            return StringCache[68] ?? Decode(68, 1342, 63);
        }

        public static string GetString69()
        {
            // Reads bytes 1405 through 1416, right after entry 68.
            return StringCache[69] ?? Decode(69, 1405, 12);
        }

        public static string GetString70()
        {
            // Reads bytes 1417 through 1431, right after entry 69.
            return StringCache[70] ?? Decode(70, 1417, 15);
        }

        public static string GetString71()
        {
            // Reads bytes 1432 through 1434, right after entry 70.
            return StringCache[71] ?? Decode(71, 1432, 3);
        }

        public static string GetString72()
        {
            // Reads only byte 1435, between entries 71 and 73.
            return StringCache[72] ?? Decode(72, 1435, 1);
        }

        public static string GetString73()
        {
            // Reads bytes 1436 and 1437, right after entry 72.
            return StringCache[73] ?? Decode(73, 1436, 2);
        }

        public static string GetString74()
        {
            // Reads bytes 1438 through 1492, right after entry 73.
            return StringCache[74] ?? Decode(74, 1438, 55);
        }

        public static string GetString75()
        {
            // Reads bytes 1493 through 1503, right after entry 74.
            return StringCache[75] ?? Decode(75, 1493, 11);
        }

        public static string GetString76()
        {
            // Reads bytes 1504 through 1506, right after entry 75.
            return StringCache[76] ?? Decode(76, 1504, 3);
        }

        public static string GetString77()
        {
            // Reads bytes 1507 and 1508, right after entry 76.
            return StringCache[77] ?? Decode(77, 1507, 2);
        }

        public static string GetString78()
        {
            // Reads bytes 1509 through 1513, right after entry 77.
            return StringCache[78] ?? Decode(78, 1509, 5);
        }

        public static string GetString79()
        {
            // Reads bytes 1514 through 1523, right after entry 78.
            return StringCache[79] ?? Decode(79, 1514, 10);
        }

        public static string GetString80()
        {
            // Reads bytes 1524 through 1526, right after entry 79.
            return StringCache[80] ?? Decode(80, 1524, 3);
        }

        public static string GetString81()
        {
            // Reads bytes 1527 through 1530, right after entry 80.
            return StringCache[81] ?? Decode(81, 1527, 4);
        }

        public static string GetString82()
        {
            // Reads bytes 1531 through 1540, right after entry 81.
            return StringCache[82] ?? Decode(82, 1531, 10);
        }

        public static string GetString83()
        {
            // Reads bytes 1541 through 1550, right after entry 82.
            return StringCache[83] ?? Decode(83, 1541, 10);
        }

        public static string GetString84()
        {
            // Reads bytes 1551 through 1560, right after entry 83.
            return StringCache[84] ?? Decode(84, 1551, 10);
        }

        public static string GetString85()
        {
            // Reads bytes 1561 through 1693, 133 bytes, right after entry 84.
            return StringCache[85] ?? Decode(85, 1561, 133);
        }

        public static string GetString86()
        {
            // Reads bytes 1694 through 1738, right after entry 85.
            return StringCache[86] ?? Decode(86, 1694, 45);
        }

        public static string GetString87()
        {
            // Reads bytes 1739 through 1762, right after entry 86.
            return StringCache[87] ?? Decode(87, 1739, 24);
        }

        public static string GetString88()
        {
            // Reads bytes 1763 through 1772, right after entry 87.
            return StringCache[88] ?? Decode(88, 1763, 10);
        }

        public static string GetString89()
        {
            // Reads bytes 1773 through 1782, right after entry 88.
            return StringCache[89] ?? Decode(89, 1773, 10);
        }

        public static string GetString90()
        {
            // Reads bytes 1783 through 1789, right after entry 89.
            return StringCache[90] ?? Decode(90, 1783, 7);
        }

        public static string GetString91()
        {
            // Reads bytes 1790 through 1793, right after entry 90.
            return StringCache[91] ?? Decode(91, 1790, 4);
        }

        public static string GetString92()
        {
            // Reads bytes 1794 through 1803, right after entry 91.
            return StringCache[92] ?? Decode(92, 1794, 10);
        }

        public static string GetString93()
        {
            // Reads bytes 1804 through 1845, right after entry 92.
            return StringCache[93] ?? Decode(93, 1804, 42);
        }

        public static string GetString94()
        {
            // Reads bytes 1846 through 1848, right after entry 93.
            return StringCache[94] ?? Decode(94, 1846, 3);
        }

        public static string GetString95()
        {
            // Reads bytes 1849 through 1851, right after entry 94.
            return StringCache[95] ?? Decode(95, 1849, 3);
        }

        public static string GetString96()
        {
            // Reads bytes 1852 through 1854, right after entry 95.
            return StringCache[96] ?? Decode(96, 1852, 3);
        }

        public static string GetString97()
        {
            // Reads bytes 1855 through 1866, right after entry 96.
            return StringCache[97] ?? Decode(97, 1855, 12);
        }

        public static string GetString98()
        {
            // Reads bytes 1867 through 1891, right after entry 97.
            return StringCache[98] ?? Decode(98, 1867, 25);
        }

        public static string GetString99()
        {
            // Reads bytes 1892 through 1903, right after entry 98.
            return StringCache[99] ?? Decode(99, 1892, 12);
        }

        public static string GetString100()
        {
            // Reads bytes 1904 through 1921, right after entry 99.
            return StringCache[100] ?? Decode(100, 1904, 18);
        }

        public static string GetString101()
        {
            // Reads bytes 1922 through 1925, right after entry 100.
            return StringCache[101] ?? Decode(101, 1922, 4);
        }

        public static string GetString102()
        {
            // Reads bytes 1926 through 1935, right after entry 101.
            return StringCache[102] ?? Decode(102, 1926, 10);
        }

        public static string GetString103()
        {
            // Reads bytes 1936 through 2015, right after entry 102.
            return StringCache[103] ?? Decode(103, 1936, 80);
        }

        public static string GetString104()
        {
            // Reads bytes 2016 through 2155, 140 bytes, right after entry 103.
            return StringCache[104] ?? Decode(104, 2016, 140);
        }

        public static string GetString105()
        {
            // Reads bytes 2156 through 2242, right after entry 104.
            return StringCache[105] ?? Decode(105, 2156, 87);
        }

        public static string GetString106()
        {
            // Reads bytes 2243 through 2247, right after entry 105.
            return StringCache[106] ?? Decode(106, 2243, 5);
        }

        public static string GetString107()
        {
            // Reads bytes 2248 through 2252, right after entry 106.
            return StringCache[107] ?? Decode(107, 2248, 5);
        }

        public static string GetString108()
        {
            // Reads bytes 2253 through 2269, right after entry 107.
            return StringCache[108] ?? Decode(108, 2253, 17);
        }

        public static string GetString109()
        {
            // Reads bytes 2270 through 2289, right after entry 108.
            return StringCache[109] ?? Decode(109, 2270, 20);
        }

        public static string GetString110()
        {
            // Reads bytes 2290 through 2301, right after entry 109.
            return StringCache[110] ?? Decode(110, 2290, 12);
        }

        public static string GetString111()
        {
            // Reads bytes 2302 through 2329, right after entry 110.
            return StringCache[111] ?? Decode(111, 2302, 28);
        }

        public static string GetString112()
        {
            // Reads bytes 2330 through 2332, right after entry 111.
            return StringCache[112] ?? Decode(112, 2330, 3);
        }

        public static string GetString113()
        {
            // Reads bytes 2333 through 2341, right after entry 112.
            return StringCache[113] ?? Decode(113, 2333, 9);
        }

        public static string GetString114()
        {
            // Reads bytes 2342 through 2368, right after entry 113.
            return StringCache[114] ?? Decode(114, 2342, 27);
        }

        public static string GetString115()
        {
            // Reads bytes 2369 through 2404, right after entry 114.
            return StringCache[115] ?? Decode(115, 2369, 36);
        }

        public static string GetString116()
        {
            // Reads bytes 2405 through 2449, right after entry 115.
            return StringCache[116] ?? Decode(116, 2405, 45);
        }

        public static string GetString117()
        {
            // Reads bytes 2450 and 2451, right after entry 116.
            return StringCache[117] ?? Decode(117, 2450, 2);
        }

        public static string GetString118()
        {
            // Reads only byte 2452, between entries 117 and 119.
            return StringCache[118] ?? Decode(118, 2452, 1);
        }

        public static string GetString119()
        {
            // Reads only byte 2453, between entries 118 and 120.
            return StringCache[119] ?? Decode(119, 2453, 1);
        }

        public static string GetString120()
        {
            // Reads bytes 2454 through 2471, right after entry 119.
            return StringCache[120] ?? Decode(120, 2454, 18);
        }

        public static string GetString121()
        {
            // Reads bytes 2472 through 2475, right after entry 120.
            return StringCache[121] ?? Decode(121, 2472, 4);
        }

        public static string GetString122()
        {
            // Reads bytes 2476 through 2479, right after entry 121.
            return StringCache[122] ?? Decode(122, 2476, 4);
        }

        public static string GetString123()
        {
            // Reads bytes 2480 through 2483, right after entry 122.
            return StringCache[123] ?? Decode(123, 2480, 4);
        }

        public static string GetString124()
        {
            // Reads bytes 2484 through 2488, right after entry 123.
            return StringCache[124] ?? Decode(124, 2484, 5);
        }

        public static string GetString125()
        {
            // Reads bytes 2489 through 2515, right after entry 124.
            return StringCache[125] ?? Decode(125, 2489, 27);
        }

        public static string GetString126()
        {
            // Reads bytes 2516 through 2548, right after entry 125.
            return StringCache[126] ?? Decode(126, 2516, 33);
        }

        public static string GetString127()
        {
            // Reads bytes 2549 through 2593, right after entry 126.
            return StringCache[127] ?? Decode(127, 2549, 45);
        }

        public static string GetString128()
        {
            // Reads bytes 2594 through 2673, right after entry 127.
            return StringCache[128] ?? Decode(128, 2594, 80);
        }

        public static string GetString129()
        {
            // Reads bytes 2674 through 2676, right after entry 128.
            return StringCache[129] ?? Decode(129, 2674, 3);
        }

        public static string GetString130()
        {
            // Reads bytes 2677 through 2691, right after entry 129.
            return StringCache[130] ?? Decode(130, 2677, 15);
        }

        public static string GetString131()
        {
            // Reads bytes 2692 through 2736, right after entry 130.
            return StringCache[131] ?? Decode(131, 2692, 45);
        }

        public static string GetString132()
        {
            // Reads bytes 2737 through 2793, right after entry 131.
            return StringCache[132] ?? Decode(132, 2737, 57);
        }

        public static string GetString133()
        {
            // Reads bytes 2794 through 2823, right after entry 132.
            return StringCache[133] ?? Decode(133, 2794, 30);
        }

        public static string GetString134()
        {
            // Reads bytes 2824 through 2826, right after entry 133.
            return StringCache[134] ?? Decode(134, 2824, 3);
        }

        public static string GetString135()
        {
            // Reads bytes 2827 through 2833, right after entry 134.
            return StringCache[135] ?? Decode(135, 2827, 7);
        }

        public static string GetString136()
        {
            // Reads bytes 2834 through 2839, right after entry 135.
            return StringCache[136] ?? Decode(136, 2834, 6);
        }

        public static string GetString137()
        {
            // Reads bytes 2840 through 2843, right after entry 136.
            return StringCache[137] ?? Decode(137, 2840, 4);
        }

        public static string GetString138()
        {
            // Reads only byte 2844, between entries 137 and 139.
            return StringCache[138] ?? Decode(138, 2844, 1);
        }

        public static string GetString139()
        {
            // Reads only byte 2845, between entries 138 and 140.
            return StringCache[139] ?? Decode(139, 2845, 1);
        }

        public static string GetString140()
        {
            // Reads bytes 2846 through 2848, right after entry 139.
            return StringCache[140] ?? Decode(140, 2846, 3);
        }

        public static string GetString141()
        {
            // Reads bytes 2849 through 2851, right after entry 140.
            return StringCache[141] ?? Decode(141, 2849, 3);
        }

        public static string GetString142()
        {
            // Reads bytes 2852 through 2857, the first of thirteen 6-byte entries in a row.
            return StringCache[142] ?? Decode(142, 2852, 6);
        }

        public static string GetString143()
        {
            // Reads bytes 2858 through 2863, right after entry 142.
            return StringCache[143] ?? Decode(143, 2858, 6);
        }

        public static string GetString144()
        {
            // Reads bytes 2864 through 2869, right after entry 143.
            return StringCache[144] ?? Decode(144, 2864, 6);
        }

        public static string GetString145()
        {
            // Reads bytes 2870 through 2875, right after entry 144.
            return StringCache[145] ?? Decode(145, 2870, 6);
        }

        public static string GetString146()
        {
            // Reads bytes 2876 through 2881, right after entry 145.
            return StringCache[146] ?? Decode(146, 2876, 6);
        }

        public static string GetString147()
        {
            // Reads bytes 2882 through 2887, right after entry 146.
            return StringCache[147] ?? Decode(147, 2882, 6);
        }

        public static string GetString148()
        {
            // Reads bytes 2888 through 2893, right after entry 147.
            return StringCache[148] ?? Decode(148, 2888, 6);
        }

        public static string GetString149()
        {
            // Reads bytes 2894 through 2899, right after entry 148.
            return StringCache[149] ?? Decode(149, 2894, 6);
        }

        public static string GetString150()
        {
            // Reads bytes 2900 through 2905, right after entry 149.
            return StringCache[150] ?? Decode(150, 2900, 6);
        }

        public static string GetString151()
        {
            // Reads bytes 2906 through 2911, right after entry 150.
            return StringCache[151] ?? Decode(151, 2906, 6);
        }

        public static string GetString152()
        {
            // Reads bytes 2912 through 2917, right after entry 151.
            return StringCache[152] ?? Decode(152, 2912, 6);
        }

        public static string GetString153()
        {
            // Reads bytes 2918 through 2923, right after entry 152.
            return StringCache[153] ?? Decode(153, 2918, 6);
        }

        public static string GetString154()
        {
            // Reads bytes 2924 through 2929, the last of the 6-byte run that began at entry 142.
            return StringCache[154] ?? Decode(154, 2924, 6);
        }

        public static string GetString155()
        {
            // Reads bytes 2930 through 2932, right after entry 154.
            return StringCache[155] ?? Decode(155, 2930, 3);
        }

        public static string GetString156()
        {
            // Reads bytes 2933 through 2936, right after entry 155.
            return StringCache[156] ?? Decode(156, 2933, 4);
        }

        public static string GetString157()
        {
            // Reads bytes 2937 through 2940, right after entry 156.
            return StringCache[157] ?? Decode(157, 2937, 4);
        }

        public static string GetString158()
        {
            // Reads bytes 2941 through 2944, right after entry 157.
            return StringCache[158] ?? Decode(158, 2941, 4);
        }

        public static string GetString159()
        {
            // Reads bytes 2945 through 2950, right after entry 158.
            return StringCache[159] ?? Decode(159, 2945, 6);
        }

        public static string GetString160()
        {
            // Reads bytes 2951 through 2957, right after entry 159.
            return StringCache[160] ?? Decode(160, 2951, 7);
        }

        public static string GetString161()
        {
            // Reads bytes 2958 through 2964, right after entry 160.
            return StringCache[161] ?? Decode(161, 2958, 7);
        }

        public static string GetString162()
        {
            // Reads bytes 2965 through 2967, right after entry 161.
            return StringCache[162] ?? Decode(162, 2965, 3);
        }

        public static string GetString163()
        {
            // Reads bytes 2968 through 2975, right after entry 162.
            return StringCache[163] ?? Decode(163, 2968, 8);
        }

        public static string GetString164()
        {
            // Reads bytes 2976 through 2986, right after entry 163.
            return StringCache[164] ?? Decode(164, 2976, 11);
        }

        public static string GetString165()
        {
            // Reads bytes 2987 through 2992, right after entry 164.
            return StringCache[165] ?? Decode(165, 2987, 6);
        }

        public static string GetString166()
        {
            // Reads bytes 2993 through 2996, right after entry 165.
            return StringCache[166] ?? Decode(166, 2993, 4);
        }

        public static string GetString167()
        {
            // Reads bytes 2997 through 3000, right after entry 166.
            return StringCache[167] ?? Decode(167, 2997, 4);
        }

        public static string GetString168()
        {
            // Reads bytes 3001 through 3012, right after entry 167.
            return StringCache[168] ?? Decode(168, 3001, 12);
        }

        public static string GetString169()
        {
            // Reads bytes 3013 through 3021, right after entry 168.
            return StringCache[169] ?? Decode(169, 3013, 9);
        }

        public static string GetString170()
        {
            // Reads bytes 3022 through 3033, right after entry 169.
            return StringCache[170] ?? Decode(170, 3022, 12);
        }

        public static string GetString171()
        {
            // Reads bytes 3034 through 3042, right after entry 170.
            return StringCache[171] ?? Decode(171, 3034, 9);
        }

        public static string GetString172()
        {
            // Reads bytes 3043 through 3054, right after entry 171.
            return StringCache[172] ?? Decode(172, 3043, 12);
        }

        public static string GetString173()
        {
            // Reads bytes 3055 through 3060, right after entry 172.
            return StringCache[173] ?? Decode(173, 3055, 6);
        }

        public static string GetString174()
        {
            // Reads bytes 3061 through 3072, right after entry 173.
            return StringCache[174] ?? Decode(174, 3061, 12);
        }

        public static string GetString175()
        {
            // Reads bytes 3073 through 3084, right after entry 174.
            return StringCache[175] ?? Decode(175, 3073, 12);
        }

        public static string GetString176()
        {
            // Reads bytes 3085 through 3096, right after entry 175.
            return StringCache[176] ?? Decode(176, 3085, 12);
        }

        public static string GetString177()
        {
            // Reads bytes 3097 through 3106, right after entry 176.
            return StringCache[177] ?? Decode(177, 3097, 10);
        }

        public static string GetString178()
        {
            // Reads bytes 3107 and 3108, right after entry 177.
            return StringCache[178] ?? Decode(178, 3107, 2);
        }

        public static string GetString179()
        {
            // Reads bytes 3109 through 3120, right after entry 178.
            return StringCache[179] ?? Decode(179, 3109, 12);
        }

        public static string GetString180()
        {
            // Reads bytes 3121 through 3132, right after entry 179.
            return StringCache[180] ?? Decode(180, 3121, 12);
        }

        public static string GetString181()
        {
            // Reads bytes 3133 through 3136, right after entry 180.
            return StringCache[181] ?? Decode(181, 3133, 4);
        }

        public static string GetString182()
        {
            // Reads bytes 3137 through 3141, right after entry 181.
            return StringCache[182] ?? Decode(182, 3137, 5);
        }

        public static string GetString183()
        {
            // Reads bytes 3142 through 3150, right after entry 182.
            return StringCache[183] ?? Decode(183, 3142, 9);
        }

        public static string GetString184()
        {
            // Reads bytes 3151 through 3159, right after entry 183.
            return StringCache[184] ?? Decode(184, 3151, 9);
        }

        public static string GetString185()
        {
            // Reads bytes 3160 through 3167, right after entry 184.
            return StringCache[185] ?? Decode(185, 3160, 8);
        }

        public static string GetString186()
        {
            // Reads bytes 3168 through 3197, right after entry 185.
            return StringCache[186] ?? Decode(186, 3168, 30);
        }

        public static string GetString187()
        {
            // Reads bytes 3198 through 3256, right after entry 186.
            return StringCache[187] ?? Decode(187, 3198, 59);
        }

        public static string GetString188()
        {
            // Reads bytes 3257 through 3262, right after entry 187.
            return StringCache[188] ?? Decode(188, 3257, 6);
        }

        public static string GetString189()
        {
            // Reads bytes 3263 through 3268, right after entry 188.
            return StringCache[189] ?? Decode(189, 3263, 6);
        }

        public static string GetString190()
        {
            // Reads bytes 3269 through 3313, right after entry 189.
            return StringCache[190] ?? Decode(190, 3269, 45);
        }

        public static string GetString191()
        {
            // Reads bytes 3314 through 3349, right after entry 190.
            return StringCache[191] ?? Decode(191, 3314, 36);
        }

        public static string GetString192()
        {
            // Reads bytes 3350 through 3386, right after entry 191.
            return StringCache[192] ?? Decode(192, 3350, 37);
        }

        public static string GetString193()
        {
            // Reads bytes 3387 through 3425, right after entry 192.
            return StringCache[193] ?? Decode(193, 3387, 39);
        }

        public static string GetString194()
        {
            // Reads bytes 3426 through 3494, right after entry 193.
            return StringCache[194] ?? Decode(194, 3426, 69);
        }

        public static string GetString195()
        {
            // Reads bytes 3495 through 3530, right after entry 194.
            return StringCache[195] ?? Decode(195, 3495, 36);
        }

        public static string GetString196()
        {
            // Reads bytes 3531 through 3596, right after entry 195.
            return StringCache[196] ?? Decode(196, 3531, 66);
        }

        public static string GetString197()
        {
            // Reads bytes 3597 through 3599, right after entry 196.
            return StringCache[197] ?? Decode(197, 3597, 3);
        }

        public static string GetString198()
        {
            // Reads only byte 3600, between entries 197 and 199.
            return StringCache[198] ?? Decode(198, 3600, 1);
        }

        public static string GetString199()
        {
            // Reads bytes 3601 through 3603, right after entry 198.
            return StringCache[199] ?? Decode(199, 3601, 3);
        }

        public static string GetString200()
        {
            // Reads bytes 3604 through 3609, right after entry 199.
            return StringCache[200] ?? Decode(200, 3604, 6);
        }

        public static string GetString201()
        {
            // Reads bytes 3610 through 3617, right after entry 200.
            return StringCache[201] ?? Decode(201, 3610, 8);
        }

        public static string GetString202()
        {
            // Reads bytes 3618 through 3629, right after entry 201.
            return StringCache[202] ?? Decode(202, 3618, 12);
        }

        public static string GetString203()
        {
            // Reads bytes 3630 through 3647, right after entry 202.
            return StringCache[203] ?? Decode(203, 3630, 18);
        }

        public static string GetString204()
        {
            // Reads bytes 3648 through 3667, right after entry 203.
            return StringCache[204] ?? Decode(204, 3648, 20);
        }

        public static string GetString205()
        {
            // Reads bytes 3668 through 3686, right after entry 204.
            return StringCache[205] ?? Decode(205, 3668, 19);
        }

        public static string GetString206()
        {
            // Reads bytes 3687 through 3710, right after entry 205.
            return StringCache[206] ?? Decode(206, 3687, 24);
        }

        public static string GetString207()
        {
            // Reads bytes 3711 through 3731, right after entry 206.
            return StringCache[207] ?? Decode(207, 3711, 21);
        }

        public static string GetString208()
        {
            // Reads bytes 3732 through 3752, right after entry 207.
            return StringCache[208] ?? Decode(208, 3732, 21);
        }

        public static string GetString209()
        {
            // Reads bytes 3753 through 3786, right after entry 208.
            return StringCache[209] ?? Decode(209, 3753, 34);
        }

        public static string GetString210()
        {
            // Reads bytes 3787 through 3801, right after entry 209.
            return StringCache[210] ?? Decode(210, 3787, 15);
        }

        public static string GetString211()
        {
            // Reads bytes 3802 through 3844, right after entry 210.
            return StringCache[211] ?? Decode(211, 3802, 43);
        }

        public static string GetString212()
        {
            // Reads bytes 3845 through 3859, right after entry 211.
            return StringCache[212] ?? Decode(212, 3845, 15);
        }

        public static string GetString213()
        {
            // Reads bytes 3860 through 3871, right after entry 212.
            return StringCache[213] ?? Decode(213, 3860, 12);
        }

        public static string GetString214()
        {
            // Reads bytes 3872 through 3876, right after entry 213.
            return StringCache[214] ?? Decode(214, 3872, 5);
        }

        public static string GetString215()
        {
            // Reads bytes 3877 through 3880, right after entry 214.
            return StringCache[215] ?? Decode(215, 3877, 4);
        }

        public static string GetString216()
        {
            // Reads bytes 3881 through 3886, right after entry 215.
            return StringCache[216] ?? Decode(216, 3881, 6);
        }

        public static string GetString217()
        {
            // Reads bytes 3887 through 3895, right after entry 216.
            return StringCache[217] ?? Decode(217, 3887, 9);
        }

        public static string GetString218()
        {
            // Reads bytes 3896 through 3909, right after entry 217.
            return StringCache[218] ?? Decode(218, 3896, 14);
        }

        public static string GetString219()
        {
            // Reads bytes 3910 through 3944, right after entry 218.
            return StringCache[219] ?? Decode(219, 3910, 35);
        }

        public static string GetString220()
        {
            // Reads bytes 3945 through 4076, 132 bytes, right after entry 219.
            return StringCache[220] ?? Decode(220, 3945, 132);
        }

        public static string GetString221()
        {
            // Reads bytes 4077 through 4130, right after entry 220.
            return StringCache[221] ?? Decode(221, 4077, 54);
        }

        public static string GetString222()
        {
            // Reads bytes 4131 through 4152, right after entry 221.
            return StringCache[222] ?? Decode(222, 4131, 22);
        }

        public static string GetString223()
        {
            // Reads bytes 4153 through 4244, right after entry 222.
            return StringCache[223] ?? Decode(223, 4153, 92);
        }

        public static string GetString224()
        {
            // Reads bytes 4245 through 4262, right after entry 223.
            return StringCache[224] ?? Decode(224, 4245, 18);
        }

        public static string GetString225()
        {
            // Reads bytes 4263 through 4319, right after entry 224.
            return StringCache[225] ?? Decode(225, 4263, 57);
        }

        public static string GetString226()
        {
            // Reads bytes 4320 through 4396, right after entry 225.
            return StringCache[226] ?? Decode(226, 4320, 77);
        }

        public static string GetString227()
        {
            // Reads bytes 4397 through 4411, right after entry 226.
            return StringCache[227] ?? Decode(227, 4397, 15);
        }

        public static string GetString228()
        {
            // Reads bytes 4412 through 4420, right after entry 227.
            return StringCache[228] ?? Decode(228, 4412, 9);
        }

        public static string GetString229()
        {
            // Reads bytes 4421 through 4427, right after entry 228.
            return StringCache[229] ?? Decode(229, 4421, 7);
        }

        public static string GetString230()
        {
            // Reads bytes 4428 through 4435, right after entry 229.
            return StringCache[230] ?? Decode(230, 4428, 8);
        }

        public static string GetString231()
        {
            // Reads bytes 4436 through 4444, right after entry 230.
            return StringCache[231] ?? Decode(231, 4436, 9);
        }

        public static string GetString232()
        {
            // Reads bytes 4445 through 4453, right after entry 231.
            return StringCache[232] ?? Decode(232, 4445, 9);
        }

        public static string GetString233()
        {
            // Reads bytes 4454 through 4507, right after entry 232.
            return StringCache[233] ?? Decode(233, 4454, 54);
        }

        public static string GetString234()
        {
            // Reads bytes 4508 through 4532, right after entry 233.
            return StringCache[234] ?? Decode(234, 4508, 25);
        }

        public static string GetString235()
        {
            // Reads only byte 4533, between entries 234 and 236.
            return StringCache[235] ?? Decode(235, 4533, 1);
        }

        public static string GetString236()
        {
            // Reads bytes 4534 and 4535, right after entry 235.
            return StringCache[236] ?? Decode(236, 4534, 2);
        }

        public static string GetString237()
        {
            // Reads bytes 4536 through 4539, right after entry 236.
            return StringCache[237] ?? Decode(237, 4536, 4);
        }

        public static string GetString238()
        {
            // Reads bytes 4540 through 4545, right after entry 237.
            return StringCache[238] ?? Decode(238, 4540, 6);
        }

        public static string GetString239()
        {
            // Reads bytes 4546 through 4551, right after entry 238.
            return StringCache[239] ?? Decode(239, 4546, 6);
        }

        public static string GetString240()
        {
            // Reads bytes 4552 through 4568, right after entry 239.
            return StringCache[240] ?? Decode(240, 4552, 17);
        }

        public static string GetString241()
        {
            // Reads only byte 4569, between entries 240 and 242.
            return StringCache[241] ?? Decode(241, 4569, 1);
        }

        public static string GetString242()
        {
            // Reads only byte 4570, between entries 241 and 243.
            return StringCache[242] ?? Decode(242, 4570, 1);
        }

        public static string GetString243()
        {
            // Reads bytes 4571 through 4627, right after entry 242.
            return StringCache[243] ?? Decode(243, 4571, 57);
        }

        public static string GetString244()
        {
            // Reads bytes 4628 through 4650, right after entry 243.
            return StringCache[244] ?? Decode(244, 4628, 23);
        }

        public static string GetString245()
        {
            // Reads bytes 4651 through 4672, right after entry 244.
            return StringCache[245] ?? Decode(245, 4651, 22);
        }

        public static string GetString246()
        {
            // Reads bytes 4673 through 4690, right after entry 245.
            return StringCache[246] ?? Decode(246, 4673, 18);
        }

        public static string GetString247()
        {
            // Reads bytes 4691 through 4717, right after entry 246.
            return StringCache[247] ?? Decode(247, 4691, 27);
        }

        public static string GetString248()
        {
            // Reads bytes 4718 through 4762, right after entry 247.
            return StringCache[248] ?? Decode(248, 4718, 45);
        }

        public static string GetString249()
        {
            // Reads bytes 4763 through 4807, right after entry 248.
            return StringCache[249] ?? Decode(249, 4763, 45);
        }

        public static string GetString250()
        {
            // Reads bytes 4808 through 4835, right after entry 249.
            return StringCache[250] ?? Decode(250, 4808, 28);
        }

        public static string GetString251()
        {
            // Reads bytes 4836 through 4879, right after entry 250.
            return StringCache[251] ?? Decode(251, 4836, 44);
        }

        public static string GetString252()
        {
            // Reads bytes 4880 through 4894, right after entry 251.
            return StringCache[252] ?? Decode(252, 4880, 15);
        }

        public static string GetString253()
        {
            // Reads bytes 4895 through 4924, right after entry 252.
            return StringCache[253] ?? Decode(253, 4895, 30);
        }

        public static string GetString254()
        {
            // Reads bytes 4925 through 4948, right after entry 253.
            return StringCache[254] ?? Decode(254, 4925, 24);
        }

        public static string GetString255()
        {
            // Reads bytes 4949 through 4970, right after entry 254.
            return StringCache[255] ?? Decode(255, 4949, 22);
        }

        public static string GetString256()
        {
            // Reads bytes 4971 through 4982, right after entry 255.
            return StringCache[256] ?? Decode(256, 4971, 12);
        }

        public static string GetString257()
        {
            // Reads bytes 4983 through 4997, right after entry 256.
            return StringCache[257] ?? Decode(257, 4983, 15);
        }

        public static string GetString258()
        {
            // Reads bytes 4998 through 5053, right after entry 257.
            return StringCache[258] ?? Decode(258, 4998, 56);
        }

        public static string GetString259()
        {
            // Reads bytes 5054 through 5059, right after entry 258.
            return StringCache[259] ?? Decode(259, 5054, 6);
        }

        public static string GetString260()
        {
            // Reads bytes 5060 through 5068, right after entry 259.
            return StringCache[260] ?? Decode(260, 5060, 9);
        }

        public static string GetString261()
        {
            // Reads bytes 5069 through 5077, right after entry 260.
            return StringCache[261] ?? Decode(261, 5069, 9);
        }

        public static string GetString262()
        {
            // Reads bytes 5078 through 5083, right after entry 261.
            return StringCache[262] ?? Decode(262, 5078, 6);
        }

        public static string GetString263()
        {
            // Reads bytes 5084 through 5094, right after entry 262.
            return StringCache[263] ?? Decode(263, 5084, 11);
        }

        public static string GetString264()
        {
            // Reads bytes 5095 through 5099, right after entry 263.
            return StringCache[264] ?? Decode(264, 5095, 5);
        }

        public static string GetString265()
        {
            // Reads bytes 5100 through 5151, right after entry 264.
            return StringCache[265] ?? Decode(265, 5100, 52);
        }

        public static string GetString266()
        {
            // Reads bytes 5152 through 5165, right after entry 265.
            return StringCache[266] ?? Decode(266, 5152, 14);
        }

        public static string GetString267()
        {
            // Reads bytes 5166 through 5220, right after entry 266.
            return StringCache[267] ?? Decode(267, 5166, 55);
        }

        public static string GetString268()
        {
            // Reads bytes 5221 through 5223, right after entry 267.
            return StringCache[268] ?? Decode(268, 5221, 3);
        }

        public static string GetString269()
        {
            // Reads bytes 5224 through 5259, right after entry 268.
            return StringCache[269] ?? Decode(269, 5224, 36);
        }

        public static string GetString270()
        {
            // Reads bytes 5260 through 5295, right after entry 269.
            return StringCache[270] ?? Decode(270, 5260, 36);
        }

        public static string GetString271()
        {
            // Reads bytes 5296 through 5350, right after entry 270.
            return StringCache[271] ?? Decode(271, 5296, 55);
        }

        public static string GetString272()
        {
            // Reads bytes 5351 through 5358, right after entry 271.
            return StringCache[272] ?? Decode(272, 5351, 8);
        }

        public static string GetString273()
        {
            // Reads bytes 5359 through 5366, right after entry 272.
            return StringCache[273] ?? Decode(273, 5359, 8);
        }

        public static string GetString274()
        {
            // Reads bytes 5367 through 5371, right after entry 273.
            return StringCache[274] ?? Decode(274, 5367, 5);
        }

        public static string GetString275()
        {
            // Reads bytes 5372 and 5373, right after entry 274.
            return StringCache[275] ?? Decode(275, 5372, 2);
        }

        public static string GetString276()
        {
            // Reads bytes 5374 through 5376, right after entry 275.
            return StringCache[276] ?? Decode(276, 5374, 3);
        }

        public static string GetString277()
        {
            // Reads bytes 5377 through 5380, right after entry 276.
            return StringCache[277] ?? Decode(277, 5377, 4);
        }

        public static string GetString278()
        {
            // Reads bytes 5381 through 5383, right after entry 277.
            return StringCache[278] ?? Decode(278, 5381, 3);
        }

        public static string GetString279()
        {
            // Reads bytes 5384 through 5387, right after entry 278.
            return StringCache[279] ?? Decode(279, 5384, 4);
        }

        public static string GetString280()
        {
            // Reads bytes 5388 through 5394, right after entry 279.
            return StringCache[280] ?? Decode(280, 5388, 7);
        }

        public static string GetString281()
        {
            // Reads bytes 5395 through 5400, right after entry 280.
            return StringCache[281] ?? Decode(281, 5395, 6);
        }

        public static string GetString282()
        {
            // Reads bytes 5401 through 5409, right after entry 281.
            return StringCache[282] ?? Decode(282, 5401, 9);
        }

        public static string GetString283()
        {
            // Reads bytes 5410 through 5418, right after entry 282.
            return StringCache[283] ?? Decode(283, 5410, 9);
        }

        public static string GetString284()
        {
            // Reads bytes 5419 through 5427, right after entry 283.
            return StringCache[284] ?? Decode(284, 5419, 9);
        }

        public static string GetString285()
        {
            // Reads bytes 5428 through 5436, right after entry 284.
            return StringCache[285] ?? Decode(285, 5428, 9);
        }

        public static string GetString286()
        {
            // Reads bytes 5437 through 5487, right after entry 285.
            return StringCache[286] ?? Decode(286, 5437, 51);
        }

        public static string GetString287()
        {
            // Reads bytes 5488 through 5556, right after entry 286.
            return StringCache[287] ?? Decode(287, 5488, 69);
        }

        public static string GetString288()
        {
            // Reads bytes 5557 through 5573, right after entry 287.
            return StringCache[288] ?? Decode(288, 5557, 17);
        }

        public static string GetString289()
        {
            // Reads bytes 5574 through 5588, right after entry 288.
            return StringCache[289] ?? Decode(289, 5574, 15);
        }

        public static string GetString290()
        {
            // Reads bytes 5589 through 5633, right after entry 289.
            return StringCache[290] ?? Decode(290, 5589, 45);
        }

        public static string GetString291()
        {
            // Reads bytes 5634 through 5645, right after entry 290.
            return StringCache[291] ?? Decode(291, 5634, 12);
        }

        public static string GetString292()
        {
            // Reads bytes 5646 through 5654, right after entry 291.
            return StringCache[292] ?? Decode(292, 5646, 9);
        }

        public static string GetString293()
        {
            // Reads bytes 5655 through 5670, right after entry 292.
            return StringCache[293] ?? Decode(293, 5655, 16);
        }

        public static string GetString294()
        {
            // Reads bytes 5671 through 5757, right after entry 293.
            return StringCache[294] ?? Decode(294, 5671, 87);
        }

        public static string GetString295()
        {
            // Reads bytes 5758 through 5772, right after entry 294.
            return StringCache[295] ?? Decode(295, 5758, 15);
        }

        public static string GetString296()
        {
            // Reads bytes 5773 through 5855, right after entry 295.
            return StringCache[296] ?? Decode(296, 5773, 83);
        }

        public static string GetString297()
        {
            // Reads bytes 5856 through 5861, right after entry 296.
            return StringCache[297] ?? Decode(297, 5856, 6);
        }

        public static string GetString298()
        {
            // Reads bytes 5862 through 5867, right after entry 297.
            return StringCache[298] ?? Decode(298, 5862, 6);
        }

        public static string GetString299()
        {
            // Reads bytes 5868 through 5873, right after entry 298.
            return StringCache[299] ?? Decode(299, 5868, 6);
        }

        public static string GetString300()
        {
            // Reads bytes 5874 through 5879, right after entry 299.
            return StringCache[300] ?? Decode(300, 5874, 6);
        }

        public static string GetString301()
        {
            // Reads bytes 5880 through 5886, right after entry 300.
            return StringCache[301] ?? Decode(301, 5880, 7);
        }

        public static string GetString302()
        {
            // Reads bytes 5887 through 5892, right after entry 301.
            return StringCache[302] ?? Decode(302, 5887, 6);
        }

        public static string GetString303()
        {
            // Reads bytes 5893 through 5897, right after entry 302.
            return StringCache[303] ?? Decode(303, 5893, 5);
        }

        public static string GetString304()
        {
            // Reads bytes 5898 through 5903, right after entry 303.
            return StringCache[304] ?? Decode(304, 5898, 6);
        }

        public static string GetString305()
        {
            // Reads bytes 5904 through 5912, right after entry 304.
            return StringCache[305] ?? Decode(305, 5904, 9);
        }

        public static string GetString306()
        {
            // Reads bytes 5913 through 5916, right after entry 305.
            return StringCache[306] ?? Decode(306, 5913, 4);
        }

        public static string GetString307()
        {
            // Reads bytes 5917 through 5920, right after entry 306.
            return StringCache[307] ?? Decode(307, 5917, 4);
        }

        public static string GetString308()
        {
            // Reads bytes 5921 through 5924, right after entry 307.
            return StringCache[308] ?? Decode(308, 5921, 4);
        }

        public static string GetString309()
        {
            // Reads bytes 5925 through 5929, right after entry 308.
            return StringCache[309] ?? Decode(309, 5925, 5);
        }

        public static string GetString310()
        {
            // Reads bytes 5930 through 5933, right after entry 309.
            return StringCache[310] ?? Decode(310, 5930, 4);
        }

        public static string GetString311()
        {
            // Reads bytes 5934 through 5938, right after entry 310.
            return StringCache[311] ?? Decode(311, 5934, 5);
        }

        public static string GetString312()
        {
            // Reads bytes 5939 through 5942, right after entry 311.
            return StringCache[312] ?? Decode(312, 5939, 4);
        }

        public static string GetString313()
        {
            // Reads bytes 5943 through 5946, right after entry 312.
            return StringCache[313] ?? Decode(313, 5943, 4);
        }

        public static string GetString314()
        {
            // Reads bytes 5947 through 5949, right after entry 313.
            return StringCache[314] ?? Decode(314, 5947, 3);
        }

        public static string GetString315()
        {
            // Reads bytes 5950 through 5953, right after entry 314.
            return StringCache[315] ?? Decode(315, 5950, 4);
        }

        public static string GetString316()
        {
            // Reads bytes 5954 through 5958, right after entry 315.
            return StringCache[316] ?? Decode(316, 5954, 5);
        }

        public static string GetString317()
        {
            // Reads bytes 5959 through 5965, right after entry 316.
            return StringCache[317] ?? Decode(317, 5959, 7);
        }

        public static string GetString318()
        {
            // Reads bytes 5966 through 5972, right after entry 317.
            return StringCache[318] ?? Decode(318, 5966, 7);
        }

        public static string GetString319()
        {
            // Reads bytes 5973 through 5979, right after entry 318.
            return StringCache[319] ?? Decode(319, 5973, 7);
        }

        public static string GetString320()
        {
            // Reads only byte 5980, between entries 319 and 321.
            return StringCache[320] ?? Decode(320, 5980, 1);
        }

        public static string GetString321()
        {
            // Reads bytes 5981 through 5998, right after entry 320.
            return StringCache[321] ?? Decode(321, 5981, 18);
        }

        public static string GetString322()
        {
            // Reads bytes 5999 through 6008, right after entry 321.
            return StringCache[322] ?? Decode(322, 5999, 10);
        }

        public static string GetString323()
        {
            // Reads bytes 6009 through 6093, right after entry 322.
            return StringCache[323] ?? Decode(323, 6009, 85);
        }

        public static string GetString324()
        {
            // Reads bytes 6094 through 6153, right after entry 323.
            return StringCache[324] ?? Decode(324, 6094, 60);
        }

        public static string GetString325()
        {
            // Reads bytes 6154 through 6234, right after entry 324.
            return StringCache[325] ?? Decode(325, 6154, 81);
        }

        public static string GetString326()
        {
            // Reads bytes 6235 through 6240, right after entry 325.
            return StringCache[326] ?? Decode(326, 6235, 6);
        }

        public static string GetString327()
        {
            // Reads bytes 6241 through 6246, right after entry 326.
            return StringCache[327] ?? Decode(327, 6241, 6);
        }

        public static string GetString328()
        {
            // Reads bytes 6247 through 6258, right after entry 327.
            return StringCache[328] ?? Decode(328, 6247, 12);
        }

        public static string GetString329()
        {
            // Reads bytes 6259 through 6264, right after entry 328.
            return StringCache[329] ?? Decode(329, 6259, 6);
        }

        public static string GetString330()
        {
            // Reads bytes 6265 through 6270, right after entry 329.
            return StringCache[330] ?? Decode(330, 6265, 6);
        }

        public static string GetString331()
        {
            // Reads bytes 6271 through 6306, right after entry 330.
            return StringCache[331] ?? Decode(331, 6271, 36);
        }

        public static string GetString332()
        {
            // Reads bytes 6307 through 6330, right after entry 331.
            return StringCache[332] ?? Decode(332, 6307, 24);
        }

        public static string GetString333()
        {
            // Reads bytes 6331 through 6358, right after entry 332.
            return StringCache[333] ?? Decode(333, 6331, 28);
        }

        public static string GetString334()
        {
            // Reads bytes 6359 through 6374, right after entry 333.
            return StringCache[334] ?? Decode(334, 6359, 16);
        }

        public static string GetString335()
        {
            // Reads bytes 6375 through 6397, right after entry 334.
            return StringCache[335] ?? Decode(335, 6375, 23);
        }

        public static string GetString336()
        {
            // Reads bytes 6398 through 6413, right after entry 335.
            return StringCache[336] ?? Decode(336, 6398, 16);
        }

        public static string GetString337()
        {
            // Reads bytes 6414 through 6437, right after entry 336.
            return StringCache[337] ?? Decode(337, 6414, 24);
        }

        public static string GetString338()
        {
            // Reads bytes 6438 through 6460, right after entry 337.
            return StringCache[338] ?? Decode(338, 6438, 23);
        }

        public static string GetString339()
        {
            // Reads only byte 6461, between entries 338 and 340.
            return StringCache[339] ?? Decode(339, 6461, 1);
        }

        public static string GetString340()
        {
            // Reads bytes 6462 through 6491, right after entry 339.
            return StringCache[340] ?? Decode(340, 6462, 30);
        }

        public static string GetString341()
        {
            // Reads bytes 6492 through 6503, right after entry 340.
            return StringCache[341] ?? Decode(341, 6492, 12);
        }

        public static string GetString342()
        {
            // Reads bytes 6504 through 6554, right after entry 341.
            return StringCache[342] ?? Decode(342, 6504, 51);
        }

        public static string GetString343()
        {
            // Reads bytes 6555 through 6557, right after entry 342.
            return StringCache[343] ?? Decode(343, 6555, 3);
        }

        public static string GetString344()
        {
            // Reads bytes 6558 through 6560, right after entry 343.
            return StringCache[344] ?? Decode(344, 6558, 3);
        }

        public static string GetString345()
        {
            // Reads bytes 6561 through 6563, right after entry 344.
            return StringCache[345] ?? Decode(345, 6561, 3);
        }

        public static string GetString346()
        {
            // Reads bytes 6564 through 6566, right after entry 345.
            return StringCache[346] ?? Decode(346, 6564, 3);
        }

        public static string GetString347()
        {
            // Reads bytes 6567 through 6570, right after entry 346.
            return StringCache[347] ?? Decode(347, 6567, 4);
        }

        public static string GetString348()
        {
            // Reads bytes 6571 through 6574, right after entry 347.
            return StringCache[348] ?? Decode(348, 6571, 4);
        }

        public static string GetString349()
        {
            // Reads bytes 6575 and 6576, right after entry 348.
            return StringCache[349] ?? Decode(349, 6575, 2);
        }

        public static string GetString350()
        {
            // Reads bytes 6577 through 6579, right after entry 349.
            return StringCache[350] ?? Decode(350, 6577, 3);
        }

        public static string GetString351()
        {
            // Reads bytes 6580 through 6585, right after entry 350.
            return StringCache[351] ?? Decode(351, 6580, 6);
        }

        public static string GetString352()
        {
            // Reads bytes 6586 through 6599, right after entry 351.
            return StringCache[352] ?? Decode(352, 6586, 14);
        }

        public static string GetString353()
        {
            // Reads bytes 6600 through 6612, right after entry 352.
            return StringCache[353] ?? Decode(353, 6600, 13);
        }

        public static string GetString354()
        {
            // Reads bytes 6613 through 6625, right after entry 353.
            return StringCache[354] ?? Decode(354, 6613, 13);
        }

        public static string GetString355()
        {
            // Reads bytes 6626 through 6654, right after entry 354.
            return StringCache[355] ?? Decode(355, 6626, 29);
        }

        public static string GetString356()
        {
            // Reads bytes 6655 through 6659, right after entry 355.
            return StringCache[356] ?? Decode(356, 6655, 5);
        }

        public static string GetString357()
        {
            // Reads bytes 6660 through 6671, right after entry 356.
            return StringCache[357] ?? Decode(357, 6660, 12);
        }

        public static string GetString358()
        {
            // Reads bytes 6672 through 6691, right after entry 357.
            return StringCache[358] ?? Decode(358, 6672, 20);
        }

        public static string GetString359()
        {
            // Reads bytes 6692 through 6706, right after entry 358.
            return StringCache[359] ?? Decode(359, 6692, 15);
        }

        public static string GetString360()
        {
            // Reads bytes 6707 through 6722, right after entry 359.
            return StringCache[360] ?? Decode(360, 6707, 16);
        }

        public static string GetString361()
        {
            // Reads bytes 6723 through 6755, right after entry 360.
            return StringCache[361] ?? Decode(361, 6723, 33);
        }

        public static string GetString362()
        {
            // Reads bytes 6756 through 6774, right after entry 361.
            return StringCache[362] ?? Decode(362, 6756, 19);
        }

        public static string GetString363()
        {
            // Reads bytes 6775 through 6779, right after entry 362.
            return StringCache[363] ?? Decode(363, 6775, 5);
        }

        public static string GetString364()
        {
            // Reads bytes 6780 through 6791, right after entry 363.
            return StringCache[364] ?? Decode(364, 6780, 12);
        }

        public static string GetString365()
        {
            // Reads bytes 6792 through 6813, right after entry 364.
            return StringCache[365] ?? Decode(365, 6792, 22);
        }

        public static string GetString366()
        {
            // Reads bytes 6814 through 6825, right after entry 365.
            return StringCache[366] ?? Decode(366, 6814, 12);
        }

        public static string GetString367()
        {
            // Reads bytes 6826 through 6875, right after entry 366.
            return StringCache[367] ?? Decode(367, 6826, 50);
        }

        public static string GetString368()
        {
            // Reads bytes 6876 through 6878, right after entry 367.
            return StringCache[368] ?? Decode(368, 6876, 3);
        }

        public static string GetString369()
        {
            // Reads bytes 6879 through 6894, right after entry 368.
            return StringCache[369] ?? Decode(369, 6879, 16);
        }

        public static string GetString370()
        {
            // Reads only byte 6895, between entries 369 and 371.
            return StringCache[370] ?? Decode(370, 6895, 1);
        }

        public static string GetString371()
        {
            // Reads bytes 6896 through 6898, right after entry 370.
            return StringCache[371] ?? Decode(371, 6896, 3);
        }

        public static string GetString372()
        {
            // Reads bytes 6899 through 6904, right after entry 371.
            return StringCache[372] ?? Decode(372, 6899, 6);
        }

        public static string GetString373()
        {
            // Reads bytes 6905 through 6910, right after entry 372.
            return StringCache[373] ?? Decode(373, 6905, 6);
        }

        public static string GetString374()
        {
            // Reads bytes 6911 through 6916, right after entry 373.
            return StringCache[374] ?? Decode(374, 6911, 6);
        }

        public static string GetString375()
        {
            // Reads bytes 6917 through 6921, right after entry 374.
            return StringCache[375] ?? Decode(375, 6917, 5);
        }

        public static string GetString376()
        {
            // Reads bytes 6922 through 6924, right after entry 375.
            return StringCache[376] ?? Decode(376, 6922, 3);
        }

        public static string GetString377()
        {
            // Reads bytes 6925 through 6927, right after entry 376.
            return StringCache[377] ?? Decode(377, 6925, 3);
        }

        public static string GetString378()
        {
            // Reads bytes 6928 through 6935, right after entry 377.
            return StringCache[378] ?? Decode(378, 6928, 8);
        }

        public static string GetString379()
        {
            // Reads bytes 6936 through 6941, right after entry 378.
            return StringCache[379] ?? Decode(379, 6936, 6);
        }

        public static string GetString380()
        {
            // Reads only byte 6942, between entries 379 and 381.
            return StringCache[380] ?? Decode(380, 6942, 1);
        }

        public static string GetString381()
        {
            // Reads bytes 6943 through 6948, right after entry 380.
            return StringCache[381] ?? Decode(381, 6943, 6);
        }

        public static string GetString382()
        {
            // Reads bytes 6949 through 6971, right after entry 381.
            return StringCache[382] ?? Decode(382, 6949, 23);
        }

        public static string GetString383()
        {
            // Reads bytes 6972 through 7064, right after entry 382.
            return StringCache[383] ?? Decode(383, 6972, 93);
        }

        public static string GetString384()
        {
            // Reads bytes 7065 through 7076, right after entry 383.
            return StringCache[384] ?? Decode(384, 7065, 12);
        }

        public static string GetString385()
        {
            // Reads bytes 7077 through 7084, right after entry 384.
            return StringCache[385] ?? Decode(385, 7077, 8);
        }

        public static string GetString386()
        {
            // Reads bytes 7085 through 7087, right after entry 385.
            return StringCache[386] ?? Decode(386, 7085, 3);
        }

        public static string GetString387()
        {
            // Reads bytes 7088 through 7128, right after entry 386.
            return StringCache[387] ?? Decode(387, 7088, 41);
        }

        public static string GetString388()
        {
            // Reads bytes 7129 through 7165, right after entry 387.
            return StringCache[388] ?? Decode(388, 7129, 37);
        }

        public static string GetString389()
        {
            // Reads bytes 7166 through 7183, right after entry 388.
            return StringCache[389] ?? Decode(389, 7166, 18);
        }

        public static string GetString390()
        {
            // Reads bytes 7184 through 7189, right after entry 389.
            return StringCache[390] ?? Decode(390, 7184, 6);
        }

        public static string GetString391()
        {
            // Reads bytes 7190 through 7236, right after entry 390.
            return StringCache[391] ?? Decode(391, 7190, 47);
        }

        public static string GetString392()
        {
            // Reads bytes 7237 through 7258, right after entry 391.
            return StringCache[392] ?? Decode(392, 7237, 22);
        }

        public static string GetString393()
        {
            // Reads bytes 7259 through 7350, right after entry 392.
            return StringCache[393] ?? Decode(393, 7259, 92);
        }

        public static string GetString394()
        {
            // Reads bytes 7351 through 7372, right after entry 393.
            return StringCache[394] ?? Decode(394, 7351, 22);
        }

        public static string GetString395()
        {
            // Reads bytes 7373 through 7447, right after entry 394.
            return StringCache[395] ?? Decode(395, 7373, 75);
        }

        public static string GetString396()
        {
            // Reads bytes 7448 through 7473, right after entry 395.
            return StringCache[396] ?? Decode(396, 7448, 26);
        }

        public static string GetString397()
        {
            // Reads bytes 7474 through 7500, right after entry 396.
            return StringCache[397] ?? Decode(397, 7474, 27);
        }

        public static string GetString398()
        {
            // Reads bytes 7501 through 7602, 102 bytes, right after entry 397.
            return StringCache[398] ?? Decode(398, 7501, 102);
        }

        public static string GetString399()
        {
            // Reads bytes 7603 through 7617, right after entry 398.
            return StringCache[399] ?? Decode(399, 7603, 15);
        }

        public static string GetString400()
        {
            // Reads bytes 7618 through 7638, right after entry 399.
            return StringCache[400] ?? Decode(400, 7618, 21);
        }

        public static string GetString401()
        {
            // Reads bytes 7639 through 7662, right after entry 400.
            return StringCache[401] ?? Decode(401, 7639, 24);
        }

        public static string GetString402()
        {
            // Reads bytes 7663 through 7666, right after entry 401.
            return StringCache[402] ?? Decode(402, 7663, 4);
        }

        public static string GetString403()
        {
            // Reads bytes 7667 through 7687, right after entry 402.
            return StringCache[403] ?? Decode(403, 7667, 21);
        }

        public static string GetString404()
        {
            // Reads bytes 7688 through 7696, right after entry 403.
            return StringCache[404] ?? Decode(404, 7688, 9);
        }

        public static string GetString405()
        {
            // Reads bytes 7697 through 7742, right after entry 404.
            return StringCache[405] ?? Decode(405, 7697, 46);
        }

        public static string GetString406()
        {
            // Reads bytes 7743 through 7763, right after entry 405.
            return StringCache[406] ?? Decode(406, 7743, 21);
        }

        public static string GetString407()
        {
            // Reads bytes 7764 through 7771, right after entry 406.
            return StringCache[407] ?? Decode(407, 7764, 8);
        }

        public static string GetString408()
        {
            // Reads bytes 7772 through 7792, right after entry 407.
            return StringCache[408] ?? Decode(408, 7772, 21);
        }

        public static string GetString409()
        {
            // Reads bytes 7793 through 7876, right after entry 408.
            return StringCache[409] ?? Decode(409, 7793, 84);
        }

        public static string GetString410()
        {
            // Reads bytes 7877 through 8004, 128 bytes, right after entry 409.
            return StringCache[410] ?? Decode(410, 7877, 128);
        }

        public static string GetString411()
        {
            // Reads bytes 8005 through 8010, right after entry 410.
            return StringCache[411] ?? Decode(411, 8005, 6);
        }

        public static string GetString412()
        {
            // Reads bytes 8011 through 8019, right after entry 411.
            return StringCache[412] ?? Decode(412, 8011, 9);
        }

        public static string GetString413()
        {
            // Reads bytes 8020 through 8028, right after entry 412.
            return StringCache[413] ?? Decode(413, 8020, 9);
        }

        public static string GetString414()
        {
            // Reads bytes 8029 through 8034, right after entry 413.
            return StringCache[414] ?? Decode(414, 8029, 6);
        }

        public static string GetString415()
        {
            // Reads bytes 8035 through 8046, right after entry 414.
            return StringCache[415] ?? Decode(415, 8035, 12);
        }

        public static string GetString416()
        {
            // Reads bytes 8047 through 8058, right after entry 415.
            return StringCache[416] ?? Decode(416, 8047, 12);
        }

        public static string GetString417()
        {
            // Reads bytes 8059 through 8076, right after entry 416.
            return StringCache[417] ?? Decode(417, 8059, 18);
        }

        public static string GetString418()
        {
            // Reads bytes 8077 through 8094, right after entry 417.
            return StringCache[418] ?? Decode(418, 8077, 18);
        }

        public static string GetString419()
        {
            // Reads bytes 8095 through 8100, right after entry 418.
            return StringCache[419] ?? Decode(419, 8095, 6);
        }

        public static string GetString420()
        {
            // Reads bytes 8101 through 8187, right after entry 419.
            return StringCache[420] ?? Decode(420, 8101, 87);
        }

        public static string GetString421()
        {
            // Reads bytes 8188 through 8194, right after entry 420.
            return StringCache[421] ?? Decode(421, 8188, 7);
        }

        public static string GetString422()
        {
            // Reads bytes 8195 through 8211, right after entry 421.
            return StringCache[422] ?? Decode(422, 8195, 17);
        }

        public static string GetString423()
        {
            // Reads bytes 8212 through 8287, right after entry 422.
            return StringCache[423] ?? Decode(423, 8212, 76);
        }

        public static string GetString424()
        {
            // Reads bytes 8288 through 8305, right after entry 423.
            return StringCache[424] ?? Decode(424, 8288, 18);
        }

        public static string GetString425()
        {
            // Reads bytes 8306 through 8347, right after entry 424.
            return StringCache[425] ?? Decode(425, 8306, 42);
        }

        public static string GetString426()
        {
            // Reads bytes 8348 through 8458, 111 bytes, right after entry 425.
            return StringCache[426] ?? Decode(426, 8348, 111);
        }

        public static string GetString427()
        {
            // Reads bytes 8459 through 8496, right after entry 426.
            return StringCache[427] ?? Decode(427, 8459, 38);
        }

        public static string GetString428()
        {
            // Reads bytes 8497 through 8601, 105 bytes, right after entry 427.
            return StringCache[428] ?? Decode(428, 8497, 105);
        }

        public static string GetString429()
        {
            // Reads bytes 8602 through 8641, right after entry 428.
            return StringCache[429] ?? Decode(429, 8602, 40);
        }

        public static string GetString430()
        {
            // Reads bytes 8642 through 8736, right after entry 429.
            return StringCache[430] ?? Decode(430, 8642, 95);
        }

        public static string GetString431()
        {
            // Reads bytes 8737 through 8834, right after entry 430.
            return StringCache[431] ?? Decode(431, 8737, 98);
        }

        public static string GetString432()
        {
            // Reads bytes 8835 through 8985, 151 bytes, right after entry 431.
            return StringCache[432] ?? Decode(432, 8835, 151);
        }

        public static string GetString433()
        {
            // Reads bytes 8986 through 9003, right after entry 432.
            return StringCache[433] ?? Decode(433, 8986, 18);
        }

        public static string GetString434()
        {
            // Reads bytes 9004 through 9018, right after entry 433.
            return StringCache[434] ?? Decode(434, 9004, 15);
        }

        public static string GetString435()
        {
            // Reads only byte 9019, between entries 434 and 436.
            return StringCache[435] ?? Decode(435, 9019, 1);
        }

        public static string GetString436()
        {
            // Reads bytes 9020 through 9026, right after entry 435.
            return StringCache[436] ?? Decode(436, 9020, 7);
        }

        public static string GetString437()
        {
            // Reads bytes 9027 through 9029, right after entry 436.
            return StringCache[437] ?? Decode(437, 9027, 3);
        }

        public static string GetString438()
        {
            // Reads bytes 9030 through 9033, right after entry 437.
            return StringCache[438] ?? Decode(438, 9030, 4);
        }

        public static string GetString439()
        {
            // Reads bytes 9034 through 9038, right after entry 438.
            return StringCache[439] ?? Decode(439, 9034, 5);
        }

        public static string GetString440()
        {
            // Reads bytes 9039 through 9045, right after entry 439.
            return StringCache[440] ?? Decode(440, 9039, 7);
        }

        public static string GetString441()
        {
            // Reads bytes 9046 through 9050, right after entry 440.
            return StringCache[441] ?? Decode(441, 9046, 5);
        }

        public static string GetString442()
        {
            // Reads bytes 9051 through 9059, right after entry 441.
            return StringCache[442] ?? Decode(442, 9051, 9);
        }

        public static string GetString443()
        {
            // Reads bytes 9060 through 9089, right after entry 442.
            return StringCache[443] ?? Decode(443, 9060, 30);
        }

        public static string GetString444()
        {
            // Reads bytes 9090 through 9115, right after entry 443.
            return StringCache[444] ?? Decode(444, 9090, 26);
        }

        public static string GetString445()
        {
            // Reads bytes 9116 through 9130, right after entry 444.
            return StringCache[445] ?? Decode(445, 9116, 15);
        }

        public static string GetString446()
        {
            // Reads bytes 9131 through 9149, right after entry 445.
            return StringCache[446] ?? Decode(446, 9131, 19);
        }

        public static string GetString447()
        {
            // Reads bytes 9150 through 9161, right after entry 446.
            return StringCache[447] ?? Decode(447, 9150, 12);
        }

        public static string GetString448()
        {
            // Reads bytes 9162 through 9200, right after entry 447.
            return StringCache[448] ?? Decode(448, 9162, 39);
        }

        public static string GetString449()
        {
            // Reads bytes 9201 through 9221, right after entry 448.
            return StringCache[449] ?? Decode(449, 9201, 21);
        }

        public static string GetString450()
        {
            // Reads bytes 9222 through 9228, right after entry 449.
            return StringCache[450] ?? Decode(450, 9222, 7);
        }

        public static string GetString451()
        {
            // Reads bytes 9229 through 9242, right after entry 450.
            return StringCache[451] ?? Decode(451, 9229, 14);
        }

        public static string GetString452()
        {
            // Reads bytes 9243 through 9301, right after entry 451.
            return StringCache[452] ?? Decode(452, 9243, 59);
        }

        public static string GetString453()
        {
            // Reads bytes 9302 through 9313, right after entry 452.
            return StringCache[453] ?? Decode(453, 9302, 12);
        }

        public static string GetString454()
        {
            // Reads bytes 9314 through 9343, right after entry 453.
            return StringCache[454] ?? Decode(454, 9314, 30);
        }

        public static string GetString455()
        {
            // Reads bytes 9344 through 9364, right after entry 454.
            return StringCache[455] ?? Decode(455, 9344, 21);
        }

        public static string GetString456()
        {
            // Reads bytes 9365 through 9403, right after entry 455.
            return StringCache[456] ?? Decode(456, 9365, 39);
        }

        public static string GetString457()
        {
            // Reads bytes 9404 through 9415, right after entry 456.
            return StringCache[457] ?? Decode(457, 9404, 12);
        }

        public static string GetString458()
        {
            // Reads bytes 9416 through 9430, right after entry 457.
            return StringCache[458] ?? Decode(458, 9416, 15);
        }

        public static string GetString459()
        {
            // Reads bytes 9431 through 9460, right after entry 458.
            return StringCache[459] ?? Decode(459, 9431, 30);
        }

        public static string GetString460()
        {
            // Reads bytes 9461 through 9525, right after entry 459.
            return StringCache[460] ?? Decode(460, 9461, 65);
        }

        public static string GetString461()
        {
            // Reads bytes 9526 through 9537, right after entry 460.
            return StringCache[461] ?? Decode(461, 9526, 12);
        }

        public static string GetString462()
        {
            // Reads bytes 9538 through 9563, right after entry 461.
            return StringCache[462] ?? Decode(462, 9538, 26);
        }

        public static string GetString463()
        {
            // Reads bytes 9564 through 9575, right after entry 462.
            return StringCache[463] ?? Decode(463, 9564, 12);
        }

        public static string GetString464()
        {
            // Reads bytes 9576 through 9590, right after entry 463.
            return StringCache[464] ?? Decode(464, 9576, 15);
        }

        public static string GetString465()
        {
            // Reads bytes 9591 through 9770; at 180 bytes this is the longest range in the table,
            // right after entry 464.
            return StringCache[465] ?? Decode(465, 9591, 180);
        }

        public static string GetString466()
        {
            // Reads bytes 9771 through 9841, right after entry 465.
            return StringCache[466] ?? Decode(466, 9771, 71);
        }

        public static string GetString467()
        {
            // Reads bytes 9842 through 9850, right after entry 466.
            return StringCache[467] ?? Decode(467, 9842, 9);
        }

        public static string GetString468()
        {
            // Reads bytes 9851 through 9871, right after entry 467.
            return StringCache[468] ?? Decode(468, 9851, 21);
        }

        public static string GetString469()
        {
            // Reads bytes 9872 through 9877, right after entry 468.
            return StringCache[469] ?? Decode(469, 9872, 6);
        }

        public static string GetString470()
        {
            // Reads bytes 9878 through 9889, right after entry 469.
            return StringCache[470] ?? Decode(470, 9878, 12);
        }

        public static string GetString471()
        {
            // Reads bytes 9890 through 9893, right after entry 470.
            return StringCache[471] ?? Decode(471, 9890, 4);
        }

        public static string GetString472()
        {
            // Reads bytes 9894 through 9915, right after entry 471.
            return StringCache[472] ?? Decode(472, 9894, 22);
        }

        public static string GetString473()
        {
            // Reads bytes 9916 through 9925, right after entry 472.
            return StringCache[473] ?? Decode(473, 9916, 10);
        }

        public static string GetString474()
        {
            // Reads bytes 9926 through 9936, right after entry 473.
            return StringCache[474] ?? Decode(474, 9926, 11);
        }

        public static string GetString475()
        {
            // Reads bytes 9937 through 9944, right after entry 474.
            return StringCache[475] ?? Decode(475, 9937, 8);
        }

        public static string GetString476()
        {
            // Reads bytes 9945 through 9953, right after entry 475.
            return StringCache[476] ?? Decode(476, 9945, 9);
        }

        public static string GetString477()
        {
            // Reads bytes 9954 through 9962, right after entry 476.
            return StringCache[477] ?? Decode(477, 9954, 9);
        }

        public static string GetString478()
        {
            // Reads bytes 9963 through 9970, right after entry 477.
            return StringCache[478] ?? Decode(478, 9963, 8);
        }

        public static string GetString479()
        {
            // Reads bytes 9971 through 9973, right after entry 478.
            return StringCache[479] ?? Decode(479, 9971, 3);
        }

        public static string GetString480()
        {
            // Reads bytes 9974 through 9976, right after entry 479.
            return StringCache[480] ?? Decode(480, 9974, 3);
        }

        public static string GetString481()
        {
            // Reads bytes 9977 through 9979, right after entry 480.
            return StringCache[481] ?? Decode(481, 9977, 3);
        }

        public static string GetString482()
        {
            // Reads bytes 9980 and 9981, right after entry 481.
            return StringCache[482] ?? Decode(482, 9980, 2);
        }

        public static string GetString483()
        {
            // Reads bytes 9982 through 9984, right after entry 482.
            return StringCache[483] ?? Decode(483, 9982, 3);
        }

        public static string GetString484()
        {
            // Reads bytes 9985 through 9987, right after entry 483.
            return StringCache[484] ?? Decode(484, 9985, 3);
        }

        public static string GetString485()
        {
            // Reads bytes 9988 through 9991, right after entry 484.
            return StringCache[485] ?? Decode(485, 9988, 4);
        }

        public static string GetString486()
        {
            // Reads bytes 9992 through 9997, right after entry 485.
            return StringCache[486] ?? Decode(486, 9992, 6);
        }

        public static string GetString487()
        {
            // Reads bytes 9998 through 10006, right after entry 486.
            return StringCache[487] ?? Decode(487, 9998, 9);
        }

        public static string GetString488()
        {
            // Reads bytes 10007 through 10013, right after entry 487.
            return StringCache[488] ?? Decode(488, 10007, 7);
        }

        public static string GetString489()
        {
            // Reads only byte 10014, between entries 488 and 490.
            return StringCache[489] ?? Decode(489, 10014, 1);
        }

        public static string GetString490()
        {
            // Reads bytes 10015 through 10072, right after entry 489.
            return StringCache[490] ?? Decode(490, 10015, 58);
        }

        public static string GetString491()
        {
            // Reads bytes 10073 through 10084, right after entry 490.
            return StringCache[491] ?? Decode(491, 10073, 12);
        }

        public static string GetString492()
        {
            // Reads bytes 10085 through 10097, right after entry 491.
            return StringCache[492] ?? Decode(492, 10085, 13);
        }

        public static string GetString493()
        {
            // Reads bytes 10098 through 10107, right after entry 492.
            return StringCache[493] ?? Decode(493, 10098, 10);
        }

        public static string GetString494()
        {
            // Reads bytes 10108 through 10117, right after entry 493.
            return StringCache[494] ?? Decode(494, 10108, 10);
        }

        public static string GetString495()
        {
            // Reads bytes 10118 through 10127, right after entry 494.
            return StringCache[495] ?? Decode(495, 10118, 10);
        }

        public static string GetString496()
        {
            // Reads bytes 10128 through 10136, right after entry 495.
            return StringCache[496] ?? Decode(496, 10128, 9);
        }

        public static string GetString497()
        {
            // Reads bytes 10137 through 10140, right after entry 496.
            return StringCache[497] ?? Decode(497, 10137, 4);
        }

        public static string GetString498()
        {
            // Reads bytes 10141 through 10144, right after entry 497.
            return StringCache[498] ?? Decode(498, 10141, 4);
        }

        public static string GetString499()
        {
            // Reads bytes 10145 through 10148, right after entry 498.
            return StringCache[499] ?? Decode(499, 10145, 4);
        }

        public static string GetString500()
        {
            // Reads bytes 10149 through 10152, right after entry 499.
            return StringCache[500] ?? Decode(500, 10149, 4);
        }

        public static string GetString501()
        {
            // Reads bytes 10153 through 10155, right after entry 500.
            return StringCache[501] ?? Decode(501, 10153, 3);
        }

        public static string GetString502()
        {
            // Reads bytes 10156 through 10159, right after entry 501.
            return StringCache[502] ?? Decode(502, 10156, 4);
        }

        public static string GetString503()
        {
            // Reads bytes 10160 through 10163, right after entry 502.
            return StringCache[503] ?? Decode(503, 10160, 4);
        }

        public static string GetString504()
        {
            // Reads bytes 10164 through 10168, right after entry 503.
            return StringCache[504] ?? Decode(504, 10164, 5);
        }

        public static string GetString505()
        {
            // Reads bytes 10169 through 10175, right after entry 504.
            return StringCache[505] ?? Decode(505, 10169, 7);
        }

        public static string GetString506()
        {
            // Reads bytes 10176 through 10185, right after entry 505.
            return StringCache[506] ?? Decode(506, 10176, 10);
        }

        public static string GetString507()
        {
            // Reads bytes 10186 through 10193, right after entry 506.
            return StringCache[507] ?? Decode(507, 10186, 8);
        }

        public static string GetString508()
        {
            // Reads bytes 10194 through 10200, right after entry 507.
            return StringCache[508] ?? Decode(508, 10194, 7);
        }

        public static string GetString509()
        {
            // Reads bytes 10201 through 10207, right after entry 508.
            return StringCache[509] ?? Decode(509, 10201, 7);
        }

        public static string GetString510()
        {
            // Reads bytes 10208 through 10258, right after entry 509.
            return StringCache[510] ?? Decode(510, 10208, 51);
        }

        public static string GetString511()
        {
            // Reads bytes 10259 through 10262, right after entry 510.
            return StringCache[511] ?? Decode(511, 10259, 4);
        }

        public static string GetString512()
        {
            // Reads bytes 10263 through 10267, right after entry 511.
            return StringCache[512] ?? Decode(512, 10263, 5);
        }

        public static string GetString513()
        {
            // Reads bytes 10268 through 10272, right after entry 512.
            return StringCache[513] ?? Decode(513, 10268, 5);
        }

        public static string GetString514()
        {
            // Reads bytes 10273 through 10308, right after entry 513.
            return StringCache[514] ?? Decode(514, 10273, 36);
        }

        public static string GetString515()
        {
            // Reads bytes 10309 through 10320, right after entry 514.
            return StringCache[515] ?? Decode(515, 10309, 12);
        }

        public static string GetString516()
        {
            // Reads bytes 10321 through 10354, right after entry 515.
            return StringCache[516] ?? Decode(516, 10321, 34);
        }

        public static string GetString517()
        {
            // Reads bytes 10355 through 10375, right after entry 516.
            return StringCache[517] ?? Decode(517, 10355, 21);
        }

        public static string GetString518()
        {
            // Reads bytes 10376 through 10411, right after entry 517.
            return StringCache[518] ?? Decode(518, 10376, 36);
        }

        public static string GetString519()
        {
            // Reads bytes 10412 through 10445, right after entry 518.
            return StringCache[519] ?? Decode(519, 10412, 34);
        }

        public static string GetString520()
        {
            // Reads bytes 10446 through 10466, right after entry 519.
            return StringCache[520] ?? Decode(520, 10446, 21);
        }

        public static string GetString521()
        {
            // Reads bytes 10467 through 10516, right after entry 520.
            return StringCache[521] ?? Decode(521, 10467, 50);
        }

        public static string GetString522()
        {
            // Reads only byte 10517, between entries 521 and 523.
            return StringCache[522] ?? Decode(522, 10517, 1);
        }

        public static string GetString523()
        {
            // Reads bytes 10518 and 10519, right after entry 522.
            return StringCache[523] ?? Decode(523, 10518, 2);
        }

        public static string GetString524()
        {
            // Reads only byte 10520, between entries 523 and 525.
            return StringCache[524] ?? Decode(524, 10520, 1);
        }

        public static string GetString525()
        {
            // Reads bytes 10521 through 10569, right after entry 524.
            return StringCache[525] ?? Decode(525, 10521, 49);
        }

        public static string GetString526()
        {
            // Reads bytes 10570 through 10587, right after entry 525.
            return StringCache[526] ?? Decode(526, 10570, 18);
        }

        public static string GetString527()
        {
            // Reads bytes 10588 through 10600, right after entry 526.
            return StringCache[527] ?? Decode(527, 10588, 13);
        }

        public static string GetString528()
        {
            // Reads bytes 10601 through 10633, right after entry 527.
            return StringCache[528] ?? Decode(528, 10601, 33);
        }

        public static string GetString529()
        {
            // Reads bytes 10634 through 10652, right after entry 528.
            return StringCache[529] ?? Decode(529, 10634, 19);
        }

        public static string GetString530()
        {
            // Reads bytes 10653 through 10656, right after entry 529.
            return StringCache[530] ?? Decode(530, 10653, 4);
        }

        public static string GetString531()
        {
            // Reads bytes 10657 through 10672, right after entry 530.
            return StringCache[531] ?? Decode(531, 10657, 16);
        }

        public static string GetString532()
        {
            // Reads bytes 10673 through 10688, right after entry 531.
            return StringCache[532] ?? Decode(532, 10673, 16);
        }

        public static string GetString533()
        {
            // Reads bytes 10689 through 10701, right after entry 532.
            return StringCache[533] ?? Decode(533, 10689, 13);
        }

        public static string GetString534()
        {
            // Reads bytes 10702 through 10708, right after entry 533.
            return StringCache[534] ?? Decode(534, 10702, 7);
        }

        public static string GetString535()
        {
            // Reads bytes 10709 through 10712, right after entry 534.
            return StringCache[535] ?? Decode(535, 10709, 4);
        }

        public static string GetString536()
        {
            // Reads bytes 10713 through 10726, right after entry 535.
            return StringCache[536] ?? Decode(536, 10713, 14);
        }

        public static string GetString537()
        {
            // Reads bytes 10727 through 10752, right after entry 536.
            return StringCache[537] ?? Decode(537, 10727, 26);
        }

        public static string GetString538()
        {
            // Reads bytes 10753 through 10792, right after entry 537.
            return StringCache[538] ?? Decode(538, 10753, 40);
        }

        public static string GetString539()
        {
            // Reads bytes 10793 through 10806, right after entry 538.
            return StringCache[539] ?? Decode(539, 10793, 14);
        }

        public static string GetString540()
        {
            // Reads bytes 10807 through 10816, right after entry 539.
            return StringCache[540] ?? Decode(540, 10807, 10);
        }

        public static string GetString541()
        {
            // Reads bytes 10817 through 10826, right after entry 540.
            return StringCache[541] ?? Decode(541, 10817, 10);
        }

        public static string GetString542()
        {
            // Reads bytes 10827 through 10858, right after entry 541.
            return StringCache[542] ?? Decode(542, 10827, 32);
        }

        public static string GetString543()
        {
            // Reads bytes 10859 through 10869, right after entry 542.
            return StringCache[543] ?? Decode(543, 10859, 11);
        }

        public static string GetString544()
        {
            // Reads bytes 10870 through 10875, right after entry 543.
            return StringCache[544] ?? Decode(544, 10870, 6);
        }

        public static string GetString545()
        {
            // Reads bytes 10876 through 10884, right after entry 544.
            return StringCache[545] ?? Decode(545, 10876, 9);
        }

        public static string GetString546()
        {
            // Reads bytes 10885 through 10894, right after entry 545.
            return StringCache[546] ?? Decode(546, 10885, 10);
        }

        public static string GetString547()
        {
            // Reads bytes 10895 through 10906, right after entry 546.
            return StringCache[547] ?? Decode(547, 10895, 12);
        }

        public static string GetString548()
        {
            // Reads bytes 10907 through 10927, right after entry 547.
            return StringCache[548] ?? Decode(548, 10907, 21);
        }

        public static string GetString549()
        {
            // Reads bytes 10928 through 10932, right after entry 548.
            return StringCache[549] ?? Decode(549, 10928, 5);
        }

        public static string GetString550()
        {
            // Reads bytes 10933 through 10966, right after entry 549.
            return StringCache[550] ?? Decode(550, 10933, 34);
        }

        public static string GetString551()
        {
            // Reads bytes 10967 through 11001, right after entry 550.
            return StringCache[551] ?? Decode(551, 10967, 35);
        }

        public static string GetString552()
        {
            // Reads bytes 11002 through 11011, right after entry 551.
            return StringCache[552] ?? Decode(552, 11002, 10);
        }

        public static string GetString553()
        {
            // Reads bytes 11012 through 11017, right after entry 552.
            return StringCache[553] ?? Decode(553, 11012, 6);
        }

        public static string GetString554()
        {
            // Reads bytes 11018 through 11024, right after entry 553.
            return StringCache[554] ?? Decode(554, 11018, 7);
        }

        public static string GetString555()
        {
            // Reads bytes 11025 through 11039, right after entry 554.
            return StringCache[555] ?? Decode(555, 11025, 15);
        }

        public static string GetString556()
        {
            // Reads bytes 11040 through 11093, right after entry 555.
            return StringCache[556] ?? Decode(556, 11040, 54);
        }

        public static string GetString557()
        {
            // Reads bytes 11094 through 11135, right after entry 556.
            return StringCache[557] ?? Decode(557, 11094, 42);
        }

        public static string GetString558()
        {
            // Reads bytes 11136 through 11139, right after entry 557.
            return StringCache[558] ?? Decode(558, 11136, 4);
        }

        public static string GetString559()
        {
            // Reads bytes 11140 through 11171, right after entry 558.
            return StringCache[559] ?? Decode(559, 11140, 32);
        }

        public static string GetString560()
        {
            // Reads bytes 11172 through 11210, right after entry 559.
            return StringCache[560] ?? Decode(560, 11172, 39);
        }

        public static string GetString561()
        {
            // Reads bytes 11211 through 11217, right after entry 560.
            return StringCache[561] ?? Decode(561, 11211, 7);
        }

        public static string GetString562()
        {
            // Reads bytes 11218 through 11281, right after entry 561.
            return StringCache[562] ?? Decode(562, 11218, 64);
        }

        public static string GetString563()
        {
            // Reads bytes 11282 through 11314, right after entry 562.
            return StringCache[563] ?? Decode(563, 11282, 33);
        }

        public static string GetString564()
        {
            // Reads only byte 11315, between entries 563 and 565.
            return StringCache[564] ?? Decode(564, 11315, 1);
        }

        public static string GetString565()
        {
            // Reads bytes 11316 through 11319, right after entry 564.
            return StringCache[565] ?? Decode(565, 11316, 4);
        }

        public static string GetString566()
        {
            // Reads bytes 11320 through 11330, right after entry 565.
            return StringCache[566] ?? Decode(566, 11320, 11);
        }

        public static string GetString567()
        {
            // Reads bytes 11331 through 11393, right after entry 566.
            return StringCache[567] ?? Decode(567, 11331, 63);
        }

        public static string GetString568()
        {
            // Reads bytes 11394 and 11395, right after entry 567.
            return StringCache[568] ?? Decode(568, 11394, 2);
        }

        public static string GetString569()
        {
            // Reads bytes 11396 through 11446, right after entry 568.
            return StringCache[569] ?? Decode(569, 11396, 51);
        }

        public static string GetString570()
        {
            // Reads bytes 11447 through 11462, right after entry 569.
            return StringCache[570] ?? Decode(570, 11447, 16);
        }

        public static string GetString571()
        {
            // Reads bytes 11463 through 11465, right after entry 570.
            return StringCache[571] ?? Decode(571, 11463, 3);
        }

        public static string GetString572()
        {
            // Reads bytes 11466 through 11470, right after entry 571.
            return StringCache[572] ?? Decode(572, 11466, 5);
        }

        public static string GetString573()
        {
            // Reads bytes 11471 through 11486, right after entry 572.
            return StringCache[573] ?? Decode(573, 11471, 16);
        }

        public static string GetString574()
        {
            // Reads bytes 11487 through 11505, right after entry 573.
            return StringCache[574] ?? Decode(574, 11487, 19);
        }

        public static string GetString575()
        {
            // Reads bytes 11506 through 11528, right after entry 574.
            return StringCache[575] ?? Decode(575, 11506, 23);
        }

        public static string GetString576()
        {
            // Reads bytes 11529 through 11563, right after entry 575.
            return StringCache[576] ?? Decode(576, 11529, 35);
        }

        public static string GetString577()
        {
            // Reads bytes 11564 and 11565, right after entry 576.
            return StringCache[577] ?? Decode(577, 11564, 2);
        }

        public static string GetString578()
        {
            // Reads bytes 11566 through 11574, right after entry 577.
            return StringCache[578] ?? Decode(578, 11566, 9);
        }

        public static string GetString579()
        {
            // Reads bytes 11575 through 11586, right after entry 578.
            return StringCache[579] ?? Decode(579, 11575, 12);
        }

        public static string GetString580()
        {
            // Reads bytes 11587 through 11598, right after entry 579.
            return StringCache[580] ?? Decode(580, 11587, 12);
        }

        public static string GetString581()
        {
            // Reads bytes 11599 through 11610, right after entry 580.
            return StringCache[581] ?? Decode(581, 11599, 12);
        }

        public static string GetString582()
        {
            // Reads bytes 11611 through 11641, right after entry 581.
            return StringCache[582] ?? Decode(582, 11611, 31);
        }

        public static string GetString583()
        {
            // Reads bytes 11642 through 11742, 101 bytes, right after entry 582.
            return StringCache[583] ?? Decode(583, 11642, 101);
        }

        public static string GetString584()
        {
            // Reads bytes 11743 through 11757, right after entry 583.
            return StringCache[584] ?? Decode(584, 11743, 15);
        }

        public static string GetString585()
        {
            // Reads bytes 11758 through 11787, right after entry 584.
            return StringCache[585] ?? Decode(585, 11758, 30);
        }

        public static string GetString586()
        {
            // Reads bytes 11788 through 11799, right after entry 585.
            return StringCache[586] ?? Decode(586, 11788, 12);
        }

        public static string GetString587()
        {
            // Reads bytes 11800 through 11829, right after entry 586.
            return StringCache[587] ?? Decode(587, 11800, 30);
        }

        public static string GetString588()
        {
            // Reads bytes 11830 through 11909, right after entry 587.
            return StringCache[588] ?? Decode(588, 11830, 80);
        }

        public static string GetString589()
        {
            // Reads bytes 11910 through 11918, right after entry 588.
            return StringCache[589] ?? Decode(589, 11910, 9);
        }

        public static string GetString590()
        {
            // Reads bytes 11919 through 11933, right after entry 589.
            return StringCache[590] ?? Decode(590, 11919, 15);
        }

        public static string GetString591()
        {
            // Reads bytes 11934 through 11946, right after entry 590.
            return StringCache[591] ?? Decode(591, 11934, 13);
        }

        public static string GetString592()
        {
            // Reads bytes 11947 through 11958, right after entry 591.
            return StringCache[592] ?? Decode(592, 11947, 12);
        }

        public static string GetString593()
        {
            // Reads bytes 11959 through 11970, right after entry 592.
            return StringCache[593] ?? Decode(593, 11959, 12);
        }

        public static string GetString594()
        {
            // Reads bytes 11971 through 11984, right after entry 593.
            return StringCache[594] ?? Decode(594, 11971, 14);
        }

        public static string GetString595()
        {
            // Reads bytes 11985 through 12003, right after entry 594.
            return StringCache[595] ?? Decode(595, 11985, 19);
        }

        public static string GetString596()
        {
            // Reads bytes 12004 through 12022, right after entry 595.
            return StringCache[596] ?? Decode(596, 12004, 19);
        }

        public static string GetString597()
        {
            // Reads bytes 12023 through 12034, right after entry 596.
            return StringCache[597] ?? Decode(597, 12023, 12);
        }

        public static string GetString598()
        {
            // Reads bytes 12035 through 12052, right after entry 597.
            return StringCache[598] ?? Decode(598, 12035, 18);
        }

        public static string GetString599()
        {
            // Reads bytes 12053 through 12059, right after entry 598.
            return StringCache[599] ?? Decode(599, 12053, 7);
        }

        public static string GetString600()
        {
            // Reads bytes 12060 through 12072, right after entry 599.
            return StringCache[600] ?? Decode(600, 12060, 13);
        }

        public static string GetString601()
        {
            // Reads bytes 12073 through 12081, right after entry 600.
            return StringCache[601] ?? Decode(601, 12073, 9);
        }

        public static string GetString602()
        {
            // Reads bytes 12082 through 12114, right after entry 601.
            return StringCache[602] ?? Decode(602, 12082, 33);
        }

        public static string GetString603()
        {
            // Reads bytes 12115 through 12144, right after entry 602.
            return StringCache[603] ?? Decode(603, 12115, 30);
        }

        public static string GetString604()
        {
            // Reads bytes 12145 through 12153, right after entry 603.
            return StringCache[604] ?? Decode(604, 12145, 9);
        }

        public static string GetString605()
        {
            // Reads bytes 12154 through 12162, right after entry 604.
            return StringCache[605] ?? Decode(605, 12154, 9);
        }

        public static string GetString606()
        {
            // Reads bytes 12163 through 12188, right after entry 605.
            return StringCache[606] ?? Decode(606, 12163, 26);
        }

        public static string GetString607()
        {
            // Reads bytes 12189 through 12214, right after entry 606.
            return StringCache[607] ?? Decode(607, 12189, 26);
        }

        public static string GetString608()
        {
            // Reads bytes 12215 through 12223, right after entry 607.
            return StringCache[608] ?? Decode(608, 12215, 9);
        }

        public static string GetString609()
        {
            // Reads bytes 12224 through 12228, right after entry 608.
            return StringCache[609] ?? Decode(609, 12224, 5);
        }

        public static string GetString610()
        {
            // Reads bytes 12229 through 12241, right after entry 609.
            return StringCache[610] ?? Decode(610, 12229, 13);
        }

        public static string GetString611()
        {
            // Reads bytes 12242 through 12254, right after entry 610.
            return StringCache[611] ?? Decode(611, 12242, 13);
        }

        public static string GetString612()
        {
            // Reads bytes 12255 through 12258, right after entry 611.
            return StringCache[612] ?? Decode(612, 12255, 4);
        }

        public static string GetString613()
        {
            // Reads bytes 12259 through 12276, right after entry 612.
            return StringCache[613] ?? Decode(613, 12259, 18);
        }

        public static string GetString614()
        {
            // Reads bytes 12277 through 12286, right after entry 613.
            return StringCache[614] ?? Decode(614, 12277, 10);
        }

        public static string GetString615()
        {
            // Reads bytes 12287 through 12296, right after entry 614.
            return StringCache[615] ?? Decode(615, 12287, 10);
        }

        public static string GetString616()
        {
            // Reads bytes 12297 through 12326, right after entry 615.
            return StringCache[616] ?? Decode(616, 12297, 30);
        }

        public static string GetString617()
        {
            // Reads bytes 12327 through 12339, right after entry 616.
            return StringCache[617] ?? Decode(617, 12327, 13);
        }

        public static string GetString618()
        {
            // Reads bytes 12340 through 12349, right after entry 617.
            return StringCache[618] ?? Decode(618, 12340, 10);
        }

        public static string GetString619()
        {
            // Reads bytes 12350 through 12394, right after entry 618.
            return StringCache[619] ?? Decode(619, 12350, 45);
        }

        public static string GetString620()
        {
            // Reads bytes 12395 through 12465, right after entry 619.
            return StringCache[620] ?? Decode(620, 12395, 71);
        }

        public static string GetString621()
        {
            // Reads bytes 12466 through 12495, right after entry 620.
            return StringCache[621] ?? Decode(621, 12466, 30);
        }

        public static string GetString622()
        {
            // Reads bytes 12496 through 12528, right after entry 621.
            return StringCache[622] ?? Decode(622, 12496, 33);
        }

        public static string GetString623()
        {
            // Reads bytes 12529 through 12552, right after entry 622.
            return StringCache[623] ?? Decode(623, 12529, 24);
        }

        public static string GetString624()
        {
            // Reads bytes 12553 through 12584, right after entry 623.
            return StringCache[624] ?? Decode(624, 12553, 32);
        }

        public static string GetString625()
        {
            // Reads bytes 12585 through 12653, right after entry 624.
            return StringCache[625] ?? Decode(625, 12585, 69);
        }

        public static string GetString626()
        {
            // Reads bytes 12654 through 12657, right after entry 625.
            return StringCache[626] ?? Decode(626, 12654, 4);
        }

        public static string GetString627()
        {
            // Reads bytes 12658 through 12668, right after entry 626.
            return StringCache[627] ?? Decode(627, 12658, 11);
        }

        public static string GetString628()
        {
            // Reads bytes 12669 through 12678, right after entry 627.
            return StringCache[628] ?? Decode(628, 12669, 10);
        }

        public static string GetString629()
        {
            // Reads bytes 12679 through 12705, right after entry 628.
            return StringCache[629] ?? Decode(629, 12679, 27);
        }

        public static string GetString630()
        {
            // Reads bytes 12706 through 12731, right after entry 629.
            return StringCache[630] ?? Decode(630, 12706, 26);
        }

        public static string GetString631()
        {
            // Reads bytes 12732 through 12797, right after entry 630.
            return StringCache[631] ?? Decode(631, 12732, 66);
        }

        public static string GetString632()
        {
            // Reads bytes 12798 through 12812, right after entry 631.
            return StringCache[632] ?? Decode(632, 12798, 15);
        }

        public static string GetString633()
        {
            // Reads bytes 12813 through 12824, right after entry 632.
            return StringCache[633] ?? Decode(633, 12813, 12);
        }

        public static string GetString634()
        {
            // Reads bytes 12825 through 12830, right after entry 633.
            return StringCache[634] ?? Decode(634, 12825, 6);
        }

        public static string GetString635()
        {
            // Reads bytes 12831 through 12899, right after entry 634.
            return StringCache[635] ?? Decode(635, 12831, 69);
        }

        public static string GetString636()
        {
            // Reads bytes 12900 through 12911, right after entry 635.
            return StringCache[636] ?? Decode(636, 12900, 12);
        }

        public static string GetString637()
        {
            // Reads bytes 12912 through 12966, right after entry 636.
            return StringCache[637] ?? Decode(637, 12912, 55);
        }

        public static string GetString638()
        {
            // Reads bytes 12967 through 12987, right after entry 637.
            return StringCache[638] ?? Decode(638, 12967, 21);
        }

        public static string GetString639()
        {
            // Reads bytes 12988 through 13131, right after entry 638; no getter reads beyond byte
            // 13131, so this is the highest position any entry uses.
            return StringCache[639] ?? Decode(639, 12988, 144);
        }

        /// <summary>
        /// Runs once, before the first getter call or field access, so every getter finds the cache
        /// array allocated and the bytes fully transformed.
        /// </summary>
        static StringTable()
        {
            // One slot per getter, numbered 0 through 639; an index of 640 or more would throw.
            StringCache = new string[640];
            // The raw table before transformation; the offsets passed to Decode are positions in
            // this array.
            EncodedData = new byte[]
            {
                209, 208, 136, 251, 193, 216, 229, 195, 198, 198,
                216, 129, 155, 135, 223, 149, 199, 151, 152, 250, 209, 211,
                245, 211, 214, 214, 200, 145, 139, 151, 207, 132, 247, 167,
                168, 251, 225, 248, 172, 176, 162, 248, 178, 252, 170, 167,
                231, 234, 246, 187, 165, 185, 229, 172, 225, 189, 239, 238,
                190, 245, 250, 251, 217, 244, 131, 133, 191, 128, 128, 139,
                131, 154, 204, 155, 129, 140, 138, 200, 12, 88, 86, 30,
                99, 71, 24, 95, 68, 24, 93, 74, 23, 122, 90, 16,
                95, 126, 45, 66, 64, 150, 152, 251, 247, 174, 173, 174,
                176, 174, 168, 162, 170, 177, 245, 186, 168, 169, 240, 167,
                189, 176, 190, 53, 71, 116, 51, 104, 67, 151, 69, 70,
                107, 65, 75, 76, 71, 97, 77, 68, 83, 201, 155, 139,
                193, 190, 132, 221, 152, 129, 219, 144, 133, 98, 215, 157,
                145, 217, 152, 150, 107, 78, 58, 49, 113, 112, 119, 118,
                33, 64, 79, 46, 100, 101, 123, 41, 104, 106, 125, 96,
                40, 35, 86, 87, 38, 112, 127, 41, 99, 98, 56, 113,
                114, 115, 23, 75, 51, 18, 95, 18, 49, 77, 25, 81,
                29, 135, 203, 194, 141, 207, 222, 148, 196, 227, 5, 79,
                1, 93, 82, 155, 240, 230, 144, 224, 194, 154, 246, 209,
                51, 120, 51, 111, 33, 62, 98, 99, 165, 229, 193, 161,
                247, 237, 181, 231, 194, 177, 227, 243, 185, 198, 236, 181,
                240, 233, 179, 248, 237, 10, 79, 5, 9, 65, 0, 14,
                243, 135, 140, 207, 207, 198, 199, 203, 200, 230, 215, 203,
                247, 213, 218, 252, 209, 205, 252, 214, 199, 88, 54, 62,
                82, 62, 35, 109, 31, 46, 174, 205, 195, 192, 109, 63,
                8, 103, 18, 62, 96, 60, 17, 126, 17, 20, 121, 5,
                24, 116, 16, 48, 119, 24, 30, 120, 40, 28, 3, 107,
                97, 15, 101, 70, 10, 123, 82, 195, 162, 174, 171, 8,
                88, 109, 28, 111, 65, 29, 71, 116, 25, 109, 124, 20,
                106, 117, 31, 117, 87, 18, 67, 67, 39, 117, 71, 138,
                180, 174, 167, 175, 224, 36, 84, 75, 34, 83, 93, 61,
                68, 117, 56, 73, 91, 57, 105, 101, 240, 249, 252, 249,
                172, 185, 89, 83, 19, 3, 0, 87, 64, 94, 25, 9,
                14, 85, 94, 83, 31, 15, 20, 88, 75, 79, 23, 67,
                22, 19, 74, 95, 67, 73, 13, 29, 26, 77, 102, 120,
                51, 35, 32, 123, 116, 121, 57, 41, 46, 98, 117, 113,
                120, 64, 98, 120, 125, 117, 62, 249, 138, 154, 246, 168,
                166, 49, 62, 61, 58, 109, 6, 24, 16, 64, 18, 69,
                66, 21, 14, 16, 24, 29, 35, 31, 7, 0, 22, 91,
                158, 239, 249, 155, 199, 203, 82, 91, 90, 95, 14, 27,
                7, 92, 54, 97, 102, 49, 34, 60, 48, 171, 212, 196,
                166, 221, 234, 161, 210, 194, 190, 224, 238, 121, 118, 117,
                114, 41, 42, 39, 121, 45, 124, 121, 32, 45, 222, 215,
                235, 250, 248, 143, 74, 59, 37, 71, 27, 23, 134, 143,
                142, 139, 217, 200, 206, 144, 194, 149, 146, 222, 193, 197,
                204, 87, 63, 55, 82, 41, 3, 109, 30, 14, 106, 52,
                58, 173, 170, 169, 174, 171, 175, 251, 174, 171, 176, 115,
                39, 0, 122, 39, 54, 123, 4, 20, 116, 42, 32, 112,
                0, 61, 14, 83, 101, 13, 84, 105, 3, 81, 120, 233,
                234, 235, 3, 104, 78, 3, 110, 84, 30, 117, 127, 223,
                132, 145, 129, 139, 208, 222, 214, 143, 152, 134, 234, 228,
                232, 170, 189, 185, 47, 77, 64, 201, 40, 65, 71, 32,
                77, 77, 250, 245, 188, 182, 189, 255, 52, 114, 101, 54,
                85, 89, 49, 67, 124, 245, 111, 83, 75, 76, 66, 15,
                201, 162, 132, 198, 141, 185, 194, 159, 158, 5, 66, 87,
                75, 65, 221, 191, 190, 219, 146, 143, 213, 141, 185, 211,
                140, 184, 236, 159, 167, 239, 130, 142, 100, 100, 101, 107,
                227, 129, 134, 232, 184, 141, 242, 180, 158, 252, 150, 180,
                249, 163, 133, 247, 168, 156, 243, 179, 190, 240, 237, 237,
                135, 213, 226, 136, 215, 254, 132, 253, 252, 132, 233, 200,
                140, 230, 199, 147, 222, 248, 150, 248, 214, 152, 197, 194,
                150, 209, 206, 147, 204, 245, 174, 243, 195, 166, 242, 198,
                45, 41, 38, 39, 37, 45, 43, 40, 32, 54, 59, 54,
                61, 58, 54, 62, 50, 58, 55, 55, 115, 96, 99, 96,
                99, 17, 152, 78, 45, 24, 142, 212, 156, 208, 130, 75,
                1, 45, 73, 27, 40, 64, 63, 19, 81, 58, 22, 89,
                36, 3, 85, 23, 10, 87, 46, 9, 83, 17, 48, 171,
                243, 185, 243, 175, 100, 44, 14, 163, 175, 161, 99, 2,
                53, 165, 225, 170, 229, 185, 118, 62, 16, 114, 46, 27,
                118, 5, 32, 127, 33, 34, 14, 81, 110, 201, 149, 221,
                145, 205, 10, 66, 108, 7, 84, 70, 1, 106, 98, 28,
                98, 125, 17, 67, 117, 26, 78, 101, 21, 126, 65, 21,
                116, 83, 47, 68, 98, 46, 82, 68, 41, 66, 90, 38,
                76, 87, 35, 66, 108, 44, 89, 115, 62, 79, 110, 58,
                126, 67, 55, 91, 112, 55, 88, 94, 50, 65, 147, 207,
                146, 175, 200, 157, 141, 200, 173, 187, 0, 196, 189, 153,
                193, 170, 141, 27, 23, 25, 217, 131, 170, 218, 146, 178,
                223, 141, 172, 210, 164, 184, 237, 172, 184, 230, 178, 149,
                233, 130, 154, 230, 140, 151, 233, 187, 158, 227, 141, 188,
                56, 91, 81, 82, 243, 161, 136, 245, 134, 161, 54, 85,
                91, 88, 133, 215, 242, 129, 209, 246, 136, 213, 226, 139,
                193, 237, 129, 253, 224, 141, 213, 221, 159, 194, 248, 154,
                211, 196, 149, 246, 215, 153, 201, 239, 146, 199, 235, 173,
                212, 192, 171, 224, 245, 171, 237, 215, 167, 250, 213, 161,
                218, 217, 191, 212, 247, 189, 229, 250, 185, 242, 238, 182,
                215, 235, 181, 215, 214, 179, 37, 59, 79, 13, 20, 71,
                19, 52, 68, 15, 1, 68, 9, 30, 66, 10, 46, 93,
                10, 24, 88, 35, 53, 88, 61, 43, 85, 61, 32, 88,
                8, 57, 110, 51, 5, 110, 26, 39, 105, 34, 62, 102,
                7, 59, 101, 7, 6, 198, 201, 205, 184, 127, 8, 24,
                120, 38, 36, 239, 186, 191, 245, 228, 226, 215, 165, 166,
                13, 70, 87, 9, 67, 121, 5, 88, 115, 7, 120, 123,
                202, 134, 137, 141, 186, 182, 179, 26, 115, 101, 23, 127,
                102, 23, 78, 114, 17, 120, 95, 229, 171, 186, 184, 42,
                118, 66, 39, 76, 119, 237, 35, 72, 92, 32, 86, 77,
                244, 62, 98, 73, 57, 82, 101, 255, 53, 65, 91, 48,
                115, 101, 6, 205, 191, 142, 108, 96, 97, 1, 196, 181,
                144, 99, 105, 106, 8, 195, 174, 130, 221, 179, 150, 217,
                164, 179, 213, 136, 182, 29, 211, 128, 134, 208, 165, 183,
                237, 142, 180, 47, 44, 229, 163, 143, 229, 137, 182, 232,
                184, 159, 16, 254, 183, 165, 251, 152, 166, 248, 188, 159,
                246, 153, 134, 242, 187, 169, 143, 236, 210, 140, 202, 222,
                132, 217, 199, 140, 220, 251, 143, 243, 253, 141, 213, 212,
                144, 198, 230, 153, 206, 220, 148, 239, 249, 148, 217, 206,
                146, 218, 222, 172, 243, 218, 168, 209, 208, 168, 205, 236,
                164, 250, 227, 162, 224, 200, 191, 211, 238, 186, 222, 221,
                180, 226, 203, 181, 252, 240, 179, 248, 237, 179, 5, 63,
                78, 27, 15, 73, 48, 36, 71, 44, 56, 68, 42, 49,
                71, 37, 56, 249, 247, 244, 158, 90, 19, 4, 84, 28,
                36, 86, 13, 36, 82, 43, 22, 104, 8, 25, 109, 15,
                29, 104, 7, 50, 160, 161, 111, 38, 61, 165, 186, 116,
                36, 3, 123, 40, 46, 120, 54, 30, 117, 25, 32, 183,
                180, 115, 119, 74, 13, 102, 118, 10, 96, 123, 7, 107,
                80, 4, 111, 77, 12, 81, 78, 29, 101, 70, 17, 67,
                112, 247, 21, 104, 68, 23, 120, 82, 19, 71, 82, 35,
                124, 125, 43, 71, 124, 40, 124, 109, 36, 126, 103, 232,
                149, 148, 250, 62, 104, 104, 54, 92, 97, 56, 93, 66,
                51, 81, 84, 50, 112, 88, 207, 163, 158, 204, 139, 146,
                200, 151, 164, 198, 132, 172, 195, 175, 146, 192, 158, 138,
                208, 141, 155, 208, 128, 167, 221, 143, 171, 19, 20, 21,
                27, 221, 183, 167, 237, 146, 176, 233, 172, 181, 231, 172,
                185, 230, 141, 171, 227, 174, 145, 252, 145, 145, 65, 73,
                40, 38, 113, 124, 125, 97, 121, 121, 113, 123, 30, 68,
                10, 6, 3, 12, 3, 0, 18, 2, 18, 4, 22, 6,
                3, 0, 84, 3, 25, 20, 18, 55, 21, 26, 26, 31,
                25, 22, 30, 3, 59, 27, 25, 46, 57, 7, 33, 28,
                56, 44, 54, 38, 19, 53, 39, 51, 49, 54, 14, 62,
                32, 45, 21, 58, 37, 19, 51, 62, 53, 30, 58, 51,
                7, 32, 199, 198, 201, 219, 215, 225, 201, 218, 241, 214,
                205, 204, 199, 213, 221, 230, 210, 218, 214, 222, 219, 235,
                217, 197, 198, 91, 15, 40, 82, 15, 16, 80, 54, 43,
                96, 40, 38, 104, 22, 9, 103, 11, 23, 100, 22, 10,
                97, 42, 35, 127, 32, 20, 122, 39, 22, 114, 46, 31,
                118, 35, 55, 113, 29, 43, 15, 99, 88, 12, 97, 64,
                8, 86, 71, 6, 79, 88, 0, 72, 112, 2, 96, 127,
                29, 113, 105, 28, 124, 127, 248, 21, 104, 94, 18, 79,
                121, 19, 82, 100, 33, 73, 71, 38, 88, 84, 36, 85,
                71, 37, 125, 113, 32, 127, 92, 52, 100, 70, 56, 87,
                74, 53, 82, 86, 52, 105, 114, 51, 108, 127, 194, 138,
                128, 206, 180, 171, 196, 140, 138, 198, 132, 149, 195, 161,
                189, 195, 137, 174, 220, 129, 179, 219, 132, 189, 212, 147,
                135, 222, 138, 168, 210, 135, 171, 237, 187, 156, 235, 160,
                181, 235, 173, 151, 239, 189, 156, 227, 188, 161, 255, 167,
                184, 241, 191, 183, 250, 175, 179, 245, 140, 152, 243, 146,
                165, 240, 250, 231, 143, 243, 234, 138, 228, 250, 129, 227,
                226, 134, 253, 223, 130, 202, 238, 157, 239, 222, 94, 61,
                51, 48, 157, 207, 252, 151, 224, 199, 84, 55, 5, 6,
                104, 175, 216, 255, 169, 239, 220, 167, 250, 199, 102, 162,
                204, 229, 188, 213, 209, 189, 228, 217, 124, 187, 198, 234,
                180, 235, 208, 119, 116, 176, 14, 47, 136, 64, 15, 22,
                74, 31, 3, 70, 47, 57, 66, 31, 0, 64, 6, 27,
                80, 24, 22, 91, 4, 61, 84, 27, 17, 85, 14, 55,
                82, 21, 61, 100, 52, 5, 104, 61, 45, 107, 30, 10,
                100, 58, 61, 99, 57, 16, 127, 20, 0, 124, 18, 9,
                127, 29, 19, 112, 16, 29, 117, 23, 25, 115, 127, 95,
                0, 72, 98, 10, 106, 104, 7, 77, 89, 9, 97, 77,
                1, 111, 82, 19, 87, 127, 27, 119, 87, 18, 78, 105,
                24, 80, 94, 18, 80, 65, 45, 103, 100, 233, 238, 39,
                109, 65, 226, 1, 119, 225, 32, 75, 77, 229, 250, 61,
                119, 77, 59, 112, 101, 253, 16, 100, 240, 55, 121, 67,
                48, 111, 172, 11, 8, 204, 166, 184, 195, 145, 185, 198,
                175, 135, 192, 187, 173, 5, 26, 222, 151, 128, 221, 191,
                176, 219, 164, 131, 213, 147, 168, 28, 209, 189, 170, 237,
                134, 128, 237, 143, 129, 229, 160, 168, 232, 175, 162, 226,
                131, 191, 252, 131, 183, 252, 142, 147, 248, 165, 146, 251,
                177, 157, 241, 141, 144, 241, 213, 197, 142, 253, 215, 128,
                208, 225, 135, 212, 210, 132, 246, 239, 129, 220, 204, 159,
                192, 195, 157, 255, 240, 155, 230, 202, 148, 203, 240, 148,
                244, 248, 172, 249, 233, 175, 199, 241, 169, 197, 242, 160,
                192, 205, 163, 220, 250, 160, 213, 236, 119, 190, 226, 201,
                187, 253, 211, 176, 208, 220, 190, 232, 205, 178, 27, 16,
                77, 61, 1, 75, 20, 45, 71, 43, 55, 78, 26, 43,
                66, 49, 3, 93, 48, 41, 88, 51, 53, 91, 39, 7,
                88, 16, 58, 82, 50, 48, 111, 37, 49, 111, 33, 27,
                105, 34, 59, 103, 58, 7, 101, 7, 6, 143, 127, 61,
                26, 127, 0, 3, 120, 37, 54, 119, 40, 59, 126, 54,
                60, 114, 112, 111, 13, 97, 121, 6, 77, 87, 7, 89,
                111, 5, 94, 106, 0, 93, 122, 29, 88, 78, 17, 67,
                112, 26, 73, 96, 22, 111, 106, 18, 123, 90, 34, 72,
                117, 45, 118, 66, 41, 74, 68, 32, 64, 67, 34, 127,
                96, 45, 100, 98, 63, 67, 90, 58, 90, 68, 52, 96,
                69, 53, 110, 90, 49, 123, 166, 206, 173, 129, 202, 151,
                172, 203, 130, 148, 207, 157, 170, 194, 162, 160, 223, 149,
                129, 223, 166, 144, 216, 133, 178, 213, 144, 134, 209, 173,
                176, 218, 182, 131, 237, 175, 140, 232, 165, 183, 228, 163,
                188, 226, 134, 134, 225, 128, 178, 243, 191, 139, 251, 146,
                150, 245, 181, 129, 245, 166, 184, 242, 168, 151, 133, 215,
                225, 73, 140, 233, 254, 77, 66, 132, 205, 232, 70, 129,
                243, 194, 90, 57, 55, 52, 94, 150, 251, 241, 148, 193,
                209, 151, 234, 254, 146, 227, 250, 107, 10, 6, 3, 111,
                165, 202, 206, 165, 242, 224, 160, 219, 205, 161, 224, 221,
                183, 229, 214, 184, 245, 231, 186, 242, 220, 190, 234, 222,
                124, 124, 69, 23, 32, 70, 18, 38, 247, 240, 65, 35,
                48, 66, 38, 54, 75, 25, 32, 129, 146, 90, 62, 62,
                147, 147, 159, 236, 144, 158, 150, 88, 8, 61, 109, 34,
                50, 102, 50, 6, 106, 63, 35, 107, 47, 58, 99, 15,
                52, 97, 33, 32, 124, 36, 11, 122, 43, 56, 118, 46,
                12, 121, 55, 63, 119, 21, 104, 14, 97, 67, 6, 91,
                88, 11, 127, 92, 4, 89, 92, 0, 77, 95, 28, 115,
                110, 29, 70, 114, 26, 101, 93, 27, 81, 89, 16, 87,
                72, 19, 95, 123, 46, 68, 96, 42, 69, 103, 42, 119,
                116, 39, 91, 120, 45, 66, 86, 61, 106, 120, 56, 67,
                85, 56, 93, 124, 56, 126, 80, 50, 92, 126, 205, 177,
                172, 193, 143, 135, 202, 141, 158, 197, 181, 145, 192, 170,
                138, 198, 186, 185, 53, 51, 52, 50, 218, 171, 181, 215,
                139, 135, 210, 143, 185, 208, 167, 147, 237, 149, 166, 224,
                176, 151, 44, 96, 115, 119, 40, 115, 124, 113, 52, 99,
                116, 106, 48, 103, 112, 110, 106, 247, 168, 156, 240, 131,
                187, 243, 230, 234, 143, 243, 234, 137, 250, 234, 134, 216,
                214, 134, 215, 220, 129, 251, 241, 148, 196, 227, 116, 153,
                232, 210, 148, 255, 241, 81, 14, 27, 7, 13, 106, 100,
                104, 49, 34, 60, 108, 98, 98, 32, 51, 55, 102, 104,
                100, 49, 34, 47, 187, 217, 220, 183, 227, 196, 182, 235,
                250, 183, 192, 208, 176, 238, 28, 66, 47, 37, 72, 29,
                13, 75, 62, 42, 72, 14, 29, 66, 44, 21, 92, 39,
                49, 95, 43, 15, 90, 48, 28, 84, 42, 53, 94, 22,
                28, 86, 10, 9, 110, 31, 9, 107, 55, 59, 100, 10,
                19, 101, 62, 10, 97, 57, 26, 116, 36, 21, 123, 16,
                51, 117, 17, 46, 120, 51, 61, 183, 209, 237, 137, 142,
                132, 201, 8, 102, 127, 8, 94, 99, 7, 124, 102, 4,
                100, 103, 240, 19, 87, 78, 27, 122, 116, 24, 119, 64,
                25, 102, 91, 215, 177, 141, 169, 174, 164, 233, 43, 73,
                65, 37, 109, 86, 35, 65, 68, 205, 206, 42, 102, 83,
                55, 101, 87, 55, 115, 102, 58, 114, 120, 52, 114, 102,
                60, 97, 143, 196, 148, 179, 198, 144, 181, 201, 154, 137,
                200, 128, 142, 193, 188, 138, 221, 146, 130, 222, 164, 187,
                211, 129, 190, 213, 130, 144, 222, 152, 143, 208, 130, 187,
                236, 178, 181, 235, 177, 152, 231, 133, 133, 228, 168, 190,
                231, 133, 152, 253, 170, 184, 246, 176, 154, 248, 154, 184,
                245, 150, 172, 255, 181, 189, 143, 207, 220, 134, 210, 227,
                132, 210, 251, 135, 216, 203, 142, 198, 204, 128, 245, 212,
                144, 250, 195, 153, 220, 193, 151, 207, 255, 151, 217, 227,
                156, 203, 201, 172, 193, 240, 168, 225, 198, 174, 194, 193,
                168, 224, 238, 162, 224, 241, 190, 227, 211, 176, 195, 253,
                186, 239, 243, 181, 204, 216, 176, 194, 228, 179, 39, 5,
                64, 8, 34, 76, 44, 47, 206, 204, 215, 230, 228, 150,
                156, 149, 137, 139, 93, 41, 51, 88, 27, 13, 220, 210,
                221, 212, 158, 158, 91, 9, 6, 204, 185, 188, 107, 20,
                50, 104, 13, 52, 100, 58, 37, 98, 11, 50, 125, 39,
                14, 126, 62, 30, 123, 20, 59, 117, 6, 8, 112, 2,
                36, 124, 109, 100, 0, 78, 106, 9, 76, 81, 4, 126,
                112, 7, 112, 126, 0, 94, 76, 30, 119, 78, 27, 108,
                125, 24, 98, 126, 21, 98, 119, 18, 123, 66, 47, 80,
                118, 44, 94, 66, 41, 105, 69, 37, 115, 105, 35, 74,
                81, 33, 103, 86, 169, 173, 167, 182, 168, 184, 191, 176,
                191, 181, 179, 167, 181, 167, 94, 91, 73, 91, 90, 65,
                67, 93, 67, 81, 84, 1, 72, 72, 64, 87, 91, 76,
                81, 87, 89, 91, 75, 90, 95, 82, 68, 84, 68, 94,
                85, 89, 110, 110, 123, 106, 124, 102, 124, 121, 107, 108,
                110, 115, 99, 106, 101, 119, 113, 110, 118, 112, 106, 108,
                108, 120, 113, 250, 139, 167, 242, 172, 162, 240, 250, 230,
                143, 206, 222, 134, 247, 219, 134, 216, 214, 132, 246, 234,
                141, 230, 210, 159, 195, 207, 155, 239, 241, 154, 213, 195,
                153, 242, 222, 147, 207, 195, 175, 219, 197, 161, 233, 203,
                170, 237, 254, 166, 222, 202, 163, 200, 243, 160, 196, 208,
                189, 214, 233, 184, 213, 244, 180, 197, 201, 182, 234, 193,
                179, 245, 43, 76, 33, 0, 72, 57, 53, 73, 25, 0,
                71, 1, 39, 66, 63, 27, 95, 52, 15, 94, 2, 41,
                91, 29, 51, 195, 209, 195, 194, 217, 193, 216, 232, 238,
                250, 231, 225, 104, 5, 36, 100, 21, 25, 100, 22, 10,
                99, 34, 42, 127, 34, 62, 123, 12, 29, 120, 2, 30,
                119, 54, 38, 243, 241, 230, 137, 159, 129, 157, 130, 138,
                11, 65, 78, 152, 208, 156, 3, 111, 115, 190, 129, 203,
                133, 164, 222, 132, 205, 128, 218, 23, 72, 124, 31, 119,
                125, 220, 34, 100, 127, 32, 78, 70, 42, 70, 107, 39,
                120, 65, 34, 127, 110, 32, 86, 98, 49, 92, 83, 54,
                72, 115, 55, 91, 71, 50, 86, 85, 251, 61, 151, 135,
                205, 178, 144, 201, 140, 149, 199, 140, 153, 198, 173, 139,
                195, 142, 177, 220, 177, 177, 97, 105, 8, 6, 81, 92,
                93, 65, 89, 89, 81, 91, 126, 36, 107, 102, 98, 122,
                97, 99, 114, 106, 99, 106, 99, 117, 115, 108, 116, 127,
                119, 110, 48, 103, 125, 112, 126, 86, 104, 101, 68, 114,
                114, 80, 18, 31, 38, 12, 25, 134, 236, 228, 132, 232,
                201, 132, 233, 229, 140, 229, 249, 147, 217, 209, 145, 195,
                244, 152, 226, 216, 149, 223, 250, 145, 225, 193, 174, 244,
                233, 175, 207, 224, 171, 215, 198, 170, 194, 226, 162, 252,
                249, 170, 230, 210, 177, 217, 215, 185, 215, 244, 180, 197,
                224, 185, 247, 255, 187, 233, 34, 78, 22, 44, 70, 14,
                9, 72, 39, 11, 71, 59, 34, 78, 38, 6, 94, 0,
                5, 86, 2, 54, 182, 183, 87, 60, 26, 87, 34, 24,
                82, 57, 11, 171, 240, 229, 253, 247, 172, 162, 162, 251,
                236, 242, 166, 168, 164, 230, 233, 237, 184, 182, 190, 235,
                228, 233, 113, 19, 18, 116, 25, 21, 124, 21, 105, 3,
                73, 65, 8, 93, 77, 11, 126, 106, 8, 78, 93, 2,
                108, 85, 31, 116, 87, 30, 106, 87, 27, 103, 118, 21,
                101, 65, 16, 122, 90, 22, 74, 73, 45, 70, 76, 39,
                76, 78, 42, 98, 104, 46, 122, 93, 191, 245, 167, 251,
                60, 97, 116, 58, 107, 120, 54, 110, 76, 57, 119, 127,
                59, 105, 166, 206, 173, 152, 14, 84, 29, 80, 2, 203,
                129, 173, 201, 155, 191, 205, 189, 145, 221, 179, 150, 218,
                185, 142, 219, 167, 158, 212, 190, 160, 215, 181, 134, 112,
                58, 116, 237, 143, 129, 235, 148, 179, 232, 160, 174, 225,
                182, 164, 252, 135, 145, 241, 177, 164, 249, 149, 162, 246,
                159, 190, 241, 131, 188, 242, 240, 239, 142, 252, 222, 137,
                225, 195, 129, 227, 226, 135, 240, 215, 140, 196, 210, 148,
                196, 227, 5, 79, 1, 93, 150, 203, 218, 148, 193, 210,
                144, 200, 214, 163, 233, 225, 161, 243, 192, 168, 199, 242,
                96, 58, 119, 58, 100, 173, 251, 215, 183, 229, 197, 183,
                219, 247, 183, 217, 248, 180, 211, 228, 189, 193, 4, 78,
                32, 62, 77, 47, 32, 214, 144, 222, 67, 33, 43, 68,
                36, 37, 229, 84, 4, 49, 90, 4, 10, 91, 39, 3,
                193, 196, 215, 217, 192, 220, 254, 242, 110, 28, 62, 105,
                1, 35, 100, 12, 16, 100, 9, 17, 97, 57, 26, 126,
                63, 18, 113, 35, 6, 120, 29, 17, 120, 17, 21, 116,
                20, 25, 9, 107, 101, 201, 12, 105, 124, 15, 100, 113,
                192, 7, 112, 87, 12, 68, 82, 24, 120, 117, 29, 127,
                113, 18, 78, 127, 20, 74, 115, 31, 85, 80, 45, 98,
                114, 44, 78, 115, 236, 37, 109, 116, 37, 68, 78, 46,
                68, 76, 60, 80, 113, 60, 81, 93, 52, 93, 81, 59,
                113, 121, 53, 87, 86, 61, 133, 156, 205, 172, 166, 198,
                172, 164, 196, 168, 137, 199, 176, 151, 204, 132, 146, 216,
                184, 187, 219, 175, 180, 216, 139, 133, 213, 190, 180, 223,
                180, 182, 226, 170, 160, 236, 163, 152, 233, 136, 186, 230,
                143, 131, 238, 135, 135, 237, 187, 179, 56, 98, 46, 98,
                60, 248, 174, 179, 255, 173, 154, 241, 137, 180, 141, 240,
                198, 73, 21, 94, 17, 77, 134, 219, 202, 135, 215, 224,
                130, 229, 193, 158, 240, 238, 155, 198, 202, 148, 233, 245,
                150, 231, 198, 159, 213, 221, 175, 195, 223, 105, 53, 127,
                49, 109, 166, 251, 234, 174, 250, 203, 172, 250, 231, 190,
                210, 249, 187, 208, 222, 181, 210, 208, 181, 217, 193, 119,
                47, 100, 215, 139, 76, 17, 4, 73, 49, 8, 68, 25,
                48, 68, 17, 2, 64, 24, 38, 83, 25, 17, 88, 48,
                44, 88, 61, 37, 87, 59, 0, 81, 52, 52, 213, 228,
                250, 224, 233, 208, 254, 232, 228, 102, 12, 56, 111, 2,
                9, 99, 6, 49, 125, 21, 39, 118, 25, 16, 186, 117,
                12, 59, 115, 6, 41, 112, 122, 102, 0, 72, 70, 198,
                46, 90, 194, 152, 208, 156, 9, 91, 126, 0, 118, 66,
                17, 124, 115, 223, 135, 204, 143, 211, 223, 209, 16, 107,
                94, 16, 70, 114, 33, 76, 67, 239, 183, 255, 191, 38,
                79, 67, 46, 71, 71, 45, 123, 115, 248, 162, 238, 162,
                252, 57, 106, 121, 53, 102, 115, 51, 105, 73, 194, 138,
                128, 198, 146, 163, 202, 187, 146, 203, 129, 137, 6, 92,
                21, 88, 26, 223, 128, 147, 219, 136, 153, 217, 143, 175,
                216, 144, 158, 216, 136, 175, 239, 135, 177, 224, 139, 130,
                44, 118, 48, 126, 32, 233, 167, 139, 36, 42, 58, 253,
                132, 179, 251, 147, 165, 244, 151, 158, 48, 106, 37, 106,
                52, 253, 203, 231, 135, 213, 230, 138, 233, 220, 66, 24,
                84, 28, 70, 143, 197, 233, 149, 199, 244, 145, 193, 194,
                153, 247, 210, 150, 255, 243, 158, 247, 247, 144, 194, 220,
                104, 50, 123, 50, 108, 169, 250, 233, 175, 253, 207, 161,
                209, 245, 179, 220, 215, 188, 214, 200, 185, 234, 224, 187,
                231, 226, 190, 232, 211, 177, 18, 38, 77, 50, 48, 74,
                13, 6, 77, 31, 40, 69, 29, 2, 66, 57, 58, 93,
                46, 9, 86, 30, 20, 89, 10, 9, 85, 54, 48, 88,
                8, 60, 101, 55, 18, 108, 6, 9, 100, 44, 42, 107,
                33, 36, 99, 2, 1, 99, 2, 21, 127, 34, 24, 112,
                32, 7, 152, 117, 31, 1, 115, 24, 2, 112, 68, 103,
                14, 97, 126, 0, 80, 119, 153, 211, 157, 193, 3, 107,
                93, 12, 127, 118, 216, 214, 222, 132, 205, 128, 210, 21,
                108, 91, 19, 123, 77, 28, 79, 70, 39, 117, 70, 42,
                67, 79, 42, 67, 67, 225, 189, 245, 185, 229, 50, 122,
                112, 249, 29, 72, 252, 59, 68, 99, 56, 112, 126, 247,
                175, 230, 87, 11, 192, 136, 134, 192, 144, 164, 205, 159,
                172, 198, 178, 143, 194, 178, 140, 27, 67, 13, 67, 214,
                188, 173, 218, 146, 188, 215, 185, 167, 209, 186, 156, 238,
                147, 151, 235, 174, 167, 235, 148, 179, 232, 160, 174, 39,
                127, 53, 103, 59, 253, 165, 190, 240, 160, 145, 247, 150,
                161, 49, 109, 38, 105, 53, 130, 202, 228, 134, 210, 227,
                137, 225, 219, 138, 229, 236, 70, 28, 86, 24, 90, 84,
                88, 159, 226, 213, 153, 241, 203, 154, 245, 252, 86, 12,
                71, 8, 173, 240, 219, 175, 211, 208, 163, 241, 216, 165,
                192, 250, 161, 211, 236, 163, 205, 237, 120, 34, 110, 34,
                179, 225, 222, 182, 220, 232, 191, 210, 217, 117, 209, 154,
                213, 137, 129, 143, 74, 49, 8, 70, 44, 24, 79, 34,
                41, 133, 193, 137, 197, 86, 2, 51, 84, 2, 15, 86,
                58, 17, 83, 56, 54, 93, 10, 8, 109, 1, 25, 175,
                247, 190, 255, 163, 100, 57, 44, 97, 11, 21, 127, 20,
                14, 124, 58, 46, 116, 41, 55, 124, 44, 11, 115, 18,
                60, 124, 105, 67, 7, 85, 102, 207, 4, 76, 110, 12,
                92, 104, 161, 143, 139, 150, 142, 185, 140, 151, 191, 156,
                159, 152, 156, 135, 178, 133, 152, 18, 123, 95, 45, 87,
                67, 42, 78, 67, 47, 77, 79, 36, 90, 69, 32, 82,
                116, 35, 87, 117, 55, 101, 86, 55, 125, 117, 55, 119,
                100, 53, 111, 72, 48, 105, 176, 195, 159, 182, 201, 178,
                172, 203, 175, 129, 198, 169, 182, 207, 155, 188, 223, 135,
                152, 209, 159, 151, 219, 167, 182, 220, 140, 184, 109, 209,
                169, 144, 236, 177, 152, 236, 185, 170, 232, 176, 158, 235,
                161, 169, 91, 39, 57, 37, 61, 96, 40, 100, 57, 56,
                59, 58, 77, 122, 116, 105, 243, 173, 155, 240, 229, 220,
                51, 54, 7, 11, 20, 48, 57, 133, 253, 196, 128, 221,
                244, 128, 205, 222, 156, 196, 226, 151, 221, 213, 47, 40,
                45, 153, 201, 239, 146, 199, 235, 173, 212, 192, 171, 192,
                227, 168, 237, 255, 165, 198, 252, 160, 222, 193, 189, 224,
                203, 191, 192, 195, 179, 225, 222, 187, 255, 230, 179, 210,
                220, 182, 42, 39, 77, 21, 46, 74, 11, 38, 68, 44,
                48, 68, 41, 49, 71, 37, 55, 88, 56, 59, 88, 42,
                12, 91, 63, 29, 86, 62, 38, 82, 59, 35, 109, 48,
                27, 111, 16, 19, 162, 245, 238, 240, 248, 196, 254, 228,
                225, 233, 186, 126, 47, 60, 122, 34, 0, 122, 34, 44,
                236, 187, 184, 239, 248, 230, 146, 13, 125, 89, 8, 98,
                66, 11, 109, 115, 5, 110, 112, 0, 95, 118, 28, 101,
                100, 28, 73, 77, 25, 82, 78, 22, 119, 75, 214, 140,
                196, 136, 234, 35, 105, 69, 43, 71, 124, 34, 126, 89,
                202, 186, 247, 186, 44, 106, 109, 62, 93, 81, 55, 95,
                85, 59, 89, 122, 51, 81, 90, 50, 91, 87, 194, 171,
                171, 193, 143, 135, 207, 173, 175, 198, 178, 173, 197, 167,
                168, 195, 172, 139, 208, 152, 150, 220, 188, 176, 209, 179,
                178, 215, 191, 137, 208, 141, 135, 238, 128, 185, 235, 129,
                147, 232, 165, 136, 230, 151, 182, 239, 165, 173, 252, 141,
                159, 253, 165, 169, 243, 161, 158, 245, 135, 177, 240, 164,
                129, 240, 241, 245, 141, 200, 197, 140, 236, 239, 135, 211,
                230, 134, 253, 211, 130, 235, 223, 147, 222, 255, 153, 228,
                234, 152, 252, 236, 150, 231, 241, 147, 207, 195, 165, 247,
                210, 67, 68, 160, 240, 197, 166, 251, 205, 165, 250, 221,
                163, 209, 197, 189, 208, 201, 184, 201, 236, 187, 196, 212,
                180, 234, 224, 184, 232, 220, 160, 76, 9, 7, 75, 1,
                54, 74, 25, 4, 71, 26, 11, 72, 24, 58, 95, 32,
                38, 92, 31, 20, 89, 53, 2, 86, 62, 46, 94, 22,
                28, 80, 61, 57, 110, 5, 7, 106, 2, 18, 106, 34,
                40, 102, 61, 20, 98, 27, 30, 126, 3, 7, 123, 62,
                55, 120, 26, 35, 127, 45, 12, 120, 40, 29, 15, 92,
                90, 1, 72, 105, 11, 118, 116, 6, 110, 126, 0, 113,
                99, 1, 65, 77, 23, 69, 119, 26, 75, 79, 23, 104,
                110, 20, 87, 92, 17, 125, 122, 46, 70, 86, 38, 110,
                100, 34, 126, 89, 202, 36, 93, 89, 33, 100, 113, 62,
                118, 85, 56, 87, 76, 56, 73, 77, 53, 112, 125, 50,
                112, 100, 194, 159, 141, 198, 146, 181, 3, 197, 159, 143,
                197, 186, 152, 193, 132, 157, 223, 148, 129, 222, 181, 147,
                219, 150, 185, 212, 185, 185, 105, 97, 0, 14, 105, 100,
                101, 121, 97, 97, 105, 99, 118, 44, 100, 96, 114, 102,
                97, 125, 110, 105, 121, 122, 106, 111, 125, 122, 119, 61,
                104, 112, 123, 123, 241, 137, 252, 131, 241, 246, 139, 244,
                210, 138, 216, 219, 133, 238, 209, 130, 255, 219, 147, 230,
                218, 156, 241, 200, 154, 235, 235, 150, 255, 198, 6, 22,
                6, 1, 106, 37, 61, 36, 44, 42, 62, 32, 45, 39,
                37, 45, 21, 40, 34, 49, 45, 58, 42, 60, 2, 11,
                57, 51, 49, 54, 62, 37, 10, 38, 37, 57, 195, 221,
                205, 245, 236, 192, 193, 238, 202, 198, 195, 202, 231, 215,
                212, 243, 136, 231, 254, 208, 210, 218, 232, 196, 194, 214,
                243, 217, 211, 212, 223, 198, 201, 227, 237, 234, 229, 234,
                232, 203, 237, 241, 237, 224, 242, 244, 215, 234, 252, 239,
                239, 248, 236, 250, 192, 201, 247, 253, 243, 244, 248, 227,
                200, 228, 155, 135, 129, 159, 139, 179, 174, 130, 143, 160,
                136, 132, 133, 140, 165, 149, 138, 173, 202, 165, 184, 150,
                144, 152, 166, 138, 128, 148, 181, 130, 135, 129, 165, 166,
                141, 177, 186, 138, 180, 185, 134, 128, 241, 130, 243, 134,
                253, 134, 247, 158, 224, 225, 159, 242, 232, 153, 150, 150,
                253, 144, 227, 150, 229, 248, 28, 27, 110, 17, 28, 110,
                30, 29, 99, 102, 102, 22, 18, 20, 28, 23, 12, 127,
                9, 124, 19, 122, 11, 12, 10, 30, 4, 3, 115, 114,
                25, 119, 73, 62, 61, 36, 79, 62, 73, 63, 52, 50,
                67, 50, 49, 69, 66, 64, 53, 243, 165, 181, 251, 132,
                162, 251, 178, 171, 245, 190, 175, 240, 159, 185, 141, 192,
                227, 142, 231, 231, 51, 59, 86, 88, 3, 14, 11, 23,
                11, 11, 31, 21, 12, 86, 24, 16, 16, 17, 29, 4,
                5, 2, 1, 30, 26, 17, 37, 60, 102, 49, 47, 34,
                32, 11, 43, 47, 37, 15, 39, 42, 33, 23, 53, 44,
                11, 45, 63, 43, 57, 30, 55, 63, 60, 34, 57, 60,
                38, 48, 218, 198, 193, 218, 221, 203, 217, 221, 196, 194,
                201, 205, 214, 194, 202, 193, 211, 213, 223, 95, 4, 47,
                83, 1, 40, 84, 43, 31, 80, 23, 51, 90, 54, 17,
                207, 232, 250, 231, 233, 255, 209, 241, 227, 198, 231, 243,
                236, 224, 232, 223, 235, 237, 217, 254, 232, 245, 247, 225,
                210, 254, 251, 126, 20, 28, 12, 96, 65, 12, 117, 81,
                11, 87, 90, 4, 123, 79, 3, 90, 113, 10, 70, 115,
                29, 73, 120, 22, 124, 111, 23, 78, 98, 23, 127, 92,
                18, 122, 69, 46, 77, 127, 43, 98, 92, 42, 89, 109,
                37, 124, 83, 40, 120, 76, 51, 91, 81, 63, 85, 118,
                57, 112, 74, 54, 75, 111, 62, 96, 123, 48, 148, 175,
                199, 149, 166, 203, 148, 160, 199, 142, 184, 196, 186, 143,
                195, 191, 190, 220, 163, 151, 219, 130, 169, 217, 142, 169,
                213, 173, 158, 209, 189, 146, 226, 170, 132, 239, 153, 185,
                228, 138, 168, 230, 138, 169, 227, 143, 159, 224, 161, 161,
                247, 165, 151, 246, 156, 148, 244, 152, 185, 49, 84, 88,
                89, 53, 140, 211, 237, 140, 227, 250, 137, 228, 200, 139,
                212, 213, 128, 250, 219, 130, 200, 227, 144, 205, 202, 154,
                245, 215, 154, 199, 196, 151, 235, 200, 157, 242, 198, 173,
                250, 232, 168, 211, 197, 168, 205, 236, 168, 238, 192, 162,
                204, 238, 189, 193, 220, 191, 230, 218, 185, 208, 199, 181,
                197, 225, 176, 218, 250, 182, 42, 41, 79, 27, 54, 71,
                24, 25, 71, 7, 17, 73, 18, 2, 65, 27, 63, 93,
                53, 39, 91, 36, 2, 95, 40, 19, 144, 84, 51, 4,
                93, 33, 36, 110, 0, 30, 109, 15, 0, 110, 2, 14,
                102, 51, 39, 97, 13, 59, 127, 19, 40, 127, 2, 22,
                122, 8, 26, 118, 22, 20, 115, 57, 45, 122, 86, 103,
                0, 70, 89, 8, 77, 67, 10, 77, 68, 4, 111, 77,
                12, 81, 78, 29, 101, 70, 23, 120, 112, 26, 104, 119,
                22, 73, 115, 18, 121, 96, 47, 91, 99, 44, 85, 113,
                41, 66, 117, 227, 239, 225, 33, 78, 109, 35, 76, 66,
                63, 101, 72, 56, 124, 92, 55, 91, 71, 50, 86, 85,
                51, 103, 178, 195, 156, 157, 203, 139, 157, 197, 150, 134,
                207, 157, 188, 45, 46, 192, 181, 145, 222, 173, 145, 217,
                176, 188, 18, 75, 92, 66, 78, 23, 27, 21, 114, 103,
                123, 41, 33, 47, 111, 126, 116, 35, 47, 33, 114, 127,
                112, 230, 154, 153, 18, 241, 158, 158, 251, 148, 154, 51,
                62, 117, 121, 116, 52, 253, 197, 220, 141, 236, 230, 136,
                248, 197, 66, 38, 24, 2, 3, 11, 68, 128, 245, 221,
                157, 212, 230, 155, 196, 199, 82, 11, 28, 2, 14, 148,
                244, 247, 41, 35, 35, 25, 42, 41, 47, 37, 41, 7,
                55, 38, 37, 47, 47, 1, 34, 61, 59, 49, 53, 11,
                36, 41, 49, 59, 59, 21, 57, 52, 44, 54, 194, 192,
                251, 221, 222, 204, 196, 198, 250, 215, 195, 201, 205, 238,
                195, 214, 217, 211, 211, 234, 210, 219, 204, 207, 198, 157,
                192, 213, 208, 153, 208, 194, 237, 165, 236, 241, 232, 161,
                232, 226, 225, 251, 174, 229, 233, 228, 170, 246, 238, 254,
                232, 183, 237, 235, 236, 179, 234, 204, 228, 191, 238, 227,
                186, 252, 141, 152, 198, 128, 137, 130, 159, 195, 145, 143,
                132, 145, 148, 147, 202, 150, 150, 159, 153, 138, 147, 209,
                143, 145, 150, 151, 130, 134, 216, 18, 111, 75, 47, 68,
                127, 233, 225, 239, 42, 91, 69, 39, 123, 119, 35, 87,
                73, 190, 234, 166, 135, 162, 239, 162, 167, 239, 175, 52,
                75, 127, 48, 119, 83, 51, 188, 172, 204, 146, 152, 201,
                180, 130, 193, 163, 172, 196, 169, 141, 204, 138, 129, 216,
                184, 180, 217, 165, 184, 210, 142, 191, 216, 151, 176, 208,
                175, 163, 238, 179, 133, 237, 180, 137, 227, 177, 138, 230,
                143, 178, 239, 147, 170, 37, 248, 157, 138, 57, 251, 174,
                130, 251, 146, 180, 48, 243, 144, 133, 52, 240, 228, 208,
                142, 231, 231, 138, 227, 199, 138, 204, 219, 142, 218, 238,
                130, 215, 219, 157, 229, 250, 151, 230, 236, 152, 244, 234,
                149, 244, 211, 152, 200, 253, 173, 208, 230, 175, 238, 200,
                164, 239, 233, 166, 205, 225, 161, 211, 236, 170, 230, 215,
                190, 209, 200, 183, 243, 248, 181, 200, 254, 180, 235, 194,
                176, 237, 39, 78, 39, 6, 75, 41, 53, 66, 30, 42,
                71, 58, 8, 65, 4, 34, 92, 45, 63, 93, 5, 9,
                90, 16, 17, 91, 18, 26, 83, 58, 20, 82, 30, 35,
                110, 1, 24, 103, 35, 54, 102, 59, 13, 100, 12, 47,
                107, 57, 18, 126, 29, 17, 123, 26, 47, 123, 28, 26,
                118, 24, 5, 114, 40, 21, 15, 69, 107, 14, 116, 107,
                4, 80, 77, 7, 91, 87, 9, 91, 104, 0, 124, 118,
                17, 126, 115, 23, 83, 104, 29, 79, 121, 24, 87, 78,
                18, 89, 107, 45, 85, 89, 38, 123, 100, 37, 99, 107,
                41, 92, 100, 34, 96, 65, 61, 75, 94, 63, 118, 126,
                59, 102, 86, 54, 67, 80, 49, 94, 88, 139, 113, 106,
                5, 115, 79, 2, 86, 112, 121, 98, 13, 123, 71, 10,
                94, 21, 23, 2, 101, 19, 101, 18, 99, 96, 105, 114,
                29, 107, 87, 26, 78, 5, 39, 50, 85, 239, 188, 174,
                234, 145, 139, 228, 187, 146, 224, 153, 152, 224, 149, 180,
                253, 182, 162, 250, 155, 167, 241, 147, 146, 82, 69, 65,
                104, 63, 68, 8, 27, 31, 18, 137, 250, 234, 132, 255,
                204, 135, 240, 224, 128, 222, 204, 7, 82, 87, 10, 7,
                8, 155, 255, 237, 149, 234, 200, 144, 207, 230, 172, 213,
                212, 103, 45, 60, 58, 168, 248, 204, 165, 206, 241, 107,
                161, 222, 228, 190, 215, 238, 113, 185, 202, 218, 182, 232,
                230, 180, 198, 218, 177, 226, 24, 78, 7, 21, 75, 40,
                22, 72, 42, 19, 79, 29, 60, 173, 66, 23, 27, 93,
                36, 48, 89, 4, 47, 91, 44, 47, 85, 62, 25, 82,
                16, 56, 111, 3, 62, 106, 14, 13, 105, 55, 13, 102,
                15, 54, 143, 98, 31, 59, 127, 20, 47, 182, 120, 9,
                27, 121, 41, 37, 117, 1, 27, 158, 115, 46, 121, 13,
                118, 117, 11, 88, 94, 8, 70, 110, 5, 105, 80, 2,
                108, 85, 31, 114, 82, 17, 74, 75, 26, 96, 77, 16,
                112, 115, 19, 83, 121, 16, 66, 125, 45, 103, 66, 41,
                68, 93, 237, 43, 125, 109, 35, 92, 122, 35, 122, 99,
                61, 118, 103, 56, 87, 113, 53, 120, 91, 54, 95, 95,
                139, 131, 30, 16, 75, 70, 67, 95, 67, 67, 71, 77,
                84, 14, 65, 70, 80, 77, 95, 73, 72, 88, 89, 90,
                18, 69, 83, 94, 92, 97, 114, 113, 112, 98, 77, 79,
                80, 79, 90, 87, 88, 73, 77, 64, 88, 82, 82, 66,
                84, 93, 78, 82, 95, 74, 77, 83, 88, 77, 64, 71,
                248, 172, 186, 242, 143, 171, 6, 4, 15, 6, 64, 31,
                2, 10, 21, 6, 3, 9, 7, 19, 59, 20, 8, 85,
                8, 23, 25, 27, 19, 8, 11, 26, 30, 46, 7, 5,
                90, 5, 36, 44, 56, 40, 45, 36, 118, 98, 109, 34,
                48, 49, 42, 46, 39, 36, 46, 50, 55, 55, 100, 115,
                112, 113, 125, 58, 61, 48, 49, 50, 123, 60, 199, 202,
                207, 204, 75, 34, 57, 72, 21, 6, 68, 28, 58, 79,
                5, 13, 95, 20, 4, 92, 59, 26, 156, 255, 253, 254,
                144, 84, 18, 6, 92, 1, 47, 100, 52, 19, 107, 32,
                48, 104, 7, 38, 101, 37, 55, 111, 48, 32, 117, 39,
                2, 124, 23, 53, 116, 41, 38, 117, 13, 46, 113, 37,
                12, 125, 94, 95, 200, 15, 92, 78, 4, 66, 89, 6,
                104, 81, 0, 123, 109, 3, 111, 75, 30, 116, 80, 24,
                102, 121, 23, 68, 85, 21, 75, 107, 28, 84, 98, 40,
                72, 75, 43, 74, 100, 36, 65, 107, 47, 125, 78, 188,
                244, 184, 250, 63, 96, 115, 49, 99, 85, 142, 186, 182,
                181, 165, 51, 115, 78, 49, 151, 178, 205, 178, 144, 200,
                150, 149, 89, 19, 93, 1, 6, 229, 147, 5, 26, 222,
                169, 132, 218, 135, 145, 29, 73, 2, 10, 1, 75, 18,
                220, 136, 166, 238, 147, 183, 232, 175, 180, 232, 173, 186,
                229, 141, 191, 238, 129, 136, 255, 147, 143, 252, 155, 131,
                249, 167, 135, 252, 172, 153, 243, 146, 188, 252, 233, 195,
                141, 248, 211, 139, 212, 192, 133, 237, 231, 65, 86, 136,
                216, 236, 149, 199, 226, 144, 254, 246, 153, 211, 232, 144,
                240, 253, 144, 224, 212, 150, 202, 198, 167, 245, 194, 170,
                204, 212, 171, 195, 201, 164, 206, 208, 121, 106, 191, 225,
                215, 177, 255, 211, 185, 210, 229, 187, 241, 221, 179, 237,
                219, 188, 11, 17, 77, 19, 33, 198, 194, 201, 199, 219,
                201, 197, 222, 212, 193, 212, 201, 222, 201, 204, 219, 209,
                223, 216, 220, 198, 221, 211, 211, 197, 151, 149, 170, 73,
                63, 169, 174, 106, 9, 37, 107, 0, 40, 161, 253, 183,
                249, 165, 126, 35, 50, 124, 41, 58, 120, 32, 14, 123,
                49, 57, 115, 32, 38, 112, 69, 87, 13, 108, 75, 207,
                151, 221, 159, 195, 6, 124, 71, 2, 112, 74, 30, 67,
                120, 17, 80, 79, 25, 64, 103, 28, 76, 121, 19, 114,
                69, 213, 177, 250, 181, 233, 38, 110, 64, 43, 87, 115,
                38, 76, 104, 40, 120, 76, 57, 91, 90, 211, 59, 83,
                101, 52, 87, 94, 53, 89, 65, 56, 104, 79, 201, 171,
                164, 82, 28, 82, 207, 173, 175, 41, 197, 150, 131, 195,
                153, 185, 210, 154, 144, 214, 130, 165, 71, 14, 79, 214,
                159, 141, 211, 178, 145, 208, 164, 135, 238, 129, 158, 92,
                88, 93, 45, 80, 84, 68, 86, 95, 91, 81, 87, 47,
                54, 44, 50, 43, 50, 40, 50, 95, 33, 32, 56, 34,
                56, 33, 68, 94, 72, 37, 95, 94, 66, 88, 78, 82,
                81, 79, 83, 71, 40, 81, 84, 78, 84, 72, 79, 81,
                73, 93, 40, 62, 70, 93, 66, 87, 56, 68, 120, 103,
                124, 105, 2, 126, 126, 97, 115, 115, 96, 12, 114, 107,
                114, 101, 22, 106, 104, 117, 104, 127, 16, 108, 98, 127,
                97, 99, 118, 13, 178, 201, 42, 78, 12, 14, 75, 35,
                58, 141, 141, 131, 72, 30, 62, 66, 42, 58, 82, 4,
                32, 92, 48, 32, 89, 1, 50, 86, 23, 58, 80, 23,
                12, 80, 37, 50, 103, 53, 6, 238, 249, 249, 237, 190,
                251, 177, 251, 171, 164, 199, 213, 214, 165, 226, 175, 226,
                176, 189, 119, 8, 46, 118, 44, 47, 169, 238, 216, 150,
                7, 85, 103, 173, 163, 160, 194, 11, 79, 90, 2, 95,
                105, 0, 125, 65, 30, 108, 78, 25, 113, 83, 29, 79,
                106, 251, 30, 88, 67, 18, 107, 101, 32, 103, 106, 32,
                112, 87, 32, 82, 96, 225, 32, 95, 107, 229, 244, 163,
                180, 170, 166, 255, 243, 253, 252, 171, 188, 162, 246, 49,
                66, 82, 206, 144, 158, 9, 204, 190, 141, 13, 196, 145,
                129, 201, 136, 153, 194, 172, 169, 222, 132, 185, 219, 144,
                186, 218, 146, 178, 16, 211, 167, 149, 20, 220, 141, 135,
                225, 148, 172, 232, 173, 163, 231, 173, 158, 231, 154, 142,
                226, 144, 170, 253, 149, 183, 246, 190, 144, 95, 93, 94,
                48, 247, 164, 182, 252, 186, 209, 142, 224, 217, 136, 250,
                220, 139, 239, 205, 143, 221, 252, 143, 203, 210, 156, 216,
                248, 159, 225, 218, 147, 193, 232, 145, 225, 209, 86, 145,
                236, 218, 106, 14, 48, 42, 43, 35, 108, 171, 212, 196,
                164, 250, 240, 103, 166, 212, 251, 123, 190, 235, 255, 183,
                242, 227, 183, 252, 214, 182, 246, 214, 116, 183, 59, 9,
                136, 64, 41, 35, 69, 48, 0, 69, 60, 40, 64, 50,
                20, 67, 55, 21, 80, 24, 50, 92, 60, 63, 90, 28,
                7, 84, 51, 63, 93, 53, 3, 109, 3, 32, 174, 205,
                195, 192, 162, 101, 56, 4, 99, 10, 17, 102, 26, 25,
                112, 54, 41, 122, 25, 21, 116, 38, 31, 121, 49, 31,
                113, 14, 84, 12, 82, 81, 9, 116, 66, 8, 95, 118,
                3, 97, 100, 15, 75, 82, 18, 124, 75, 28, 78, 110,
                25, 118, 76, 26, 112, 120, 18, 79, 116, 18, 109, 70,
                46, 105, 118, 42, 99, 116, 36, 99, 124, 36, 122, 72,
                43, 121, 86, 61, 80, 79, 59, 67, 116, 62, 82, 95,
                56, 86, 124, 50, 122, 79, 206, 146, 161, 207, 142, 147,
                201, 145, 173, 192, 160, 172, 207, 160, 168, 192, 155, 144,
                221, 191, 167, 217, 181, 148, 215, 130, 165, 212, 166, 186,
                219, 137, 130, 236, 156, 161, 46, 115, 44, 228, 152, 151,
                229, 189, 134, 232, 184, 140, 249, 155, 154, 255, 179, 188,
                249, 129, 186, 245, 176, 169, 243, 184, 173, 247, 234, 205,
                142, 196, 205, 138, 240, 197, 138, 228, 202, 132, 236, 207,
                130, 197, 194, 158, 215, 192, 156, 255, 218, 148, 242, 225,
                149, 204, 228, 145, 253, 222, 172, 196, 199, 172, 213, 241,
                171, 247, 250, 164, 219, 239, 163, 250, 209, 33, 51, 41,
                101, 188, 229, 229, 187, 246, 217, 181, 198, 214, 178, 236,
                226, 176, 58, 38, 79, 29, 12, 74, 16, 56, 196, 202,
                204, 196, 213, 154, 223, 149, 199, 82, 63, 52, 91, 47,
                49, 84, 53, 62, 85, 21, 59, 88, 8, 61, 108, 38,
                43, 110, 7, 7, 105, 58, 48, 102, 45, 25, 99, 27,
                44, 106, 38, 18, 227, 169, 227, 191, 120, 37, 56, 124,
                44, 11, 237, 166, 233, 124, 106, 123, 13, 114, 80, 10,
                99, 90, 7, 111, 89, 8, 99, 106, 2, 69, 70, 30,
                68, 118, 149, 154, 133, 142, 207, 136, 192, 140, 17, 108,
                90, 16, 119, 94, 33, 78, 66, 42, 98, 83, 43, 90,
                69, 36, 73, 108, 39, 69, 86, 56, 88, 84, 49, 99,
                84, 59, 68, 84, 52, 106, 96, 50, 68, 88, 207, 185,
                164, 204, 181, 145, 201, 162, 149, 199, 152, 172, 195, 137,
                168, 192, 191, 147, 220, 129, 190, 217, 156, 138, 221, 143,
                188, 213, 139, 177, 211, 137, 156, 238, 135, 190, 235, 160,
                181, 232, 188, 148, 228, 185, 140, 232, 184, 137, 252, 146,
                152, 253, 165, 186, 248, 166, 159, 244, 190, 134, 254, 170,
                184, 240, 237, 209, 135, 213, 231, 136, 247, 195, 135, 222,
                245, 136, 225, 235, 130, 249, 243, 91, 3, 73, 3, 95,
                152, 197, 216, 150, 224, 252, 147, 218, 227, 144, 229, 242,
                172, 241, 195, 171, 244, 199, 173, 255, 218, 162, 198, 203,
                63, 116, 39, 184, 216, 212, 177, 227, 212, 187, 196, 212,
                180, 234, 224, 178, 196, 216, 79, 57, 36, 76, 53, 17,
                73, 34, 21, 71, 24, 44, 67, 9, 40, 64, 63, 19,
                92, 1, 62, 89, 28, 10, 93, 15, 60, 85, 11, 49,
                83, 9, 28, 110, 7, 62, 107, 32, 53, 104, 60, 20,
                100, 57, 12, 104, 56, 9, 124, 18, 24, 125, 37, 58,
                120, 38, 31, 116, 62, 6, 126, 42, 56, 112, 109, 81,
                7, 85, 103, 13, 108, 112, 0, 99, 124, 2, 102, 103,
                11, 88, 102, 24, 120, 121, 27, 72, 78, 21, 79, 95,
                21, 118, 76, 30, 117, 98, 44, 119, 71, 44, 75, 103,
                37, 78, 106, 37, 96, 125, 35, 123, 75, 35, 122, 103,
                61, 101, 81, 59, 100, 80, 55, 86, 120, 54, 109, 72,
                60, 123, 139, 206, 140, 179, 202, 146, 181, 200, 185, 157,
                199, 155, 158, 7, 195, 136, 179, 27, 67, 9, 67, 31,
                216, 133, 152, 213, 166, 182, 210, 140, 130, 209, 178, 133,
                235, 137, 130, 236, 140, 128, 229, 191, 150, 228, 137, 176,
                227, 158, 162, 254, 136, 149, 241, 163, 144, 249, 175, 149,
                246, 135, 145, 243, 175, 163, 143, 251, 229, 141, 214, 226,
                136, 213, 226, 133, 192, 214, 137, 219, 236, 131, 215, 216,
                159, 240, 246, 154, 203, 207, 151, 239, 216, 150, 237, 217,
                145, 200, 223, 162, 207, 197, 161, 243, 192, 165, 253, 218,
                164, 250, 251, 161, 220, 234, 179, 220, 213, 188, 250, 210,
                187, 199, 214, 188, 236, 216, 179, 224, 230, 179, 54, 34,
                136, 78, 56, 62, 72, 17, 30, 70, 48, 45, 67, 40,
                19, 133, 88, 61, 42, 153, 89, 41, 45, 89, 14, 15,
                85, 42, 8, 82, 59, 2, 111, 13, 17, 96, 26, 22,
                172, 246, 178, 254, 160, 103, 27, 38, 107, 57, 18, 114,
                25, 14, 120, 35, 19, 189, 112, 21, 4, 177, 115, 51,
                14, 113, 87, 114, 13, 114, 80, 8, 86, 85, 13, 95,
                108, 5, 93, 98, 1, 82, 84, 219, 201, 217, 26, 71,
                86, 24, 95, 100, 23, 93, 80, 24, 72, 124, 47, 67,
                127, 47, 88, 127, 43, 118, 81, 37, 94, 93, 46, 102,
                108, 35, 122, 103, 61, 69, 118, 58, 71, 99, 53, 105,
                104, 54, 77, 121, 49, 104, 191, 194, 175, 165, 200, 157,
                141, 203, 171, 136, 197, 169, 150, 195, 159, 158, 222, 134,
                173, 223, 168, 184, 216, 134, 132, 220, 140, 171, 222, 152,
                131, 210, 171, 165, 224, 167, 170, 232, 151, 163, 231, 190,
                149, 232, 134, 142, 225, 170, 163, 255, 162, 159, 241, 163,
                144, 249, 170, 135, 248, 183, 151, 241, 180, 173, 143, 196,
                209, 142, 244, 235, 138, 205, 222, 134, 220, 238, 131, 208,
                214, 128, 241, 197, 145, 249, 247, 144, 192, 245, 148, 251,
                230, 148, 234, 223, 151, 245, 198, 163, 207, 227, 171, 225,
                214, 169, 251, 202, 166, 225, 250, 162, 248, 202, 185, 219,
                213, 176, 217, 211, 185, 252, 249, 183, 234, 215, 176, 222,
                253, 176, 27, 62, 77, 57, 35, 64, 16, 36, 65, 35,
                34, 78, 26, 47, 65, 32, 12, 95, 0, 20, 158, 196,
                140, 192, 146, 85, 45, 16, 81, 33, 37, 81, 54, 55,
                109, 18, 48, 106, 3, 58, 103, 5, 25, 104, 18, 30,
                107, 57, 19, 187, 184, 185, 190, 121, 21, 54, 119, 27,
                32, 116, 13, 41, 115, 47, 82, 203, 147, 217, 147, 207,
                8, 85, 72, 12, 92, 109, 3, 104, 66, 3, 102, 114,
                216, 130, 207, 130, 220, 25, 74, 89, 25, 108, 104, 18,
                111, 75, 45, 113, 112, 47, 88, 72, 40, 118, 116, 37,
                114, 96, 46, 105, 101, 32, 95, 126, 55, 101, 86, 58,
                122, 95, 242, 145, 159, 156, 246, 49, 108, 80, 207, 166,
                189, 9, 86, 67, 95, 194, 158, 170, 207, 157, 174, 192,
                176, 141, 220, 172, 142, 25, 69, 13, 65, 210, 142, 186,
                16, 17, 22, 23, 210, 188, 161, 238, 128, 185, 235, 148,
                178, 234, 184, 187, 32, 122, 54, 122, 36, 225, 162, 177,
                247, 165, 150, 248, 136, 181, 244, 132, 166, 49, 109, 38,
                105, 250, 214, 226, 139, 233, 238, 128, 208, 229, 135, 236,
                198, 135, 250, 238, 68, 30, 74, 6, 88, 157, 198, 213,
                153, 230, 204, 150, 255, 198, 145, 237, 240, 147, 220, 204,
                172, 242, 248, 170, 220, 192, 166, 251, 206, 164, 221, 249,
                161, 202, 237, 191, 224, 212, 187, 241, 208, 184, 215, 251,
                180, 233, 214, 191, 211, 225, 69, 23, 36, 76, 25, 29,
                73, 49, 10, 64, 32, 45, 67, 55, 41, 66, 29, 11,
                91, 57, 51, 90, 52, 42, 84, 19, 55, 84, 49, 13,
                91, 9, 3, 201, 199, 196, 174, 105, 12, 54, 100, 22,
                48, 110, 58, 29, 255, 181, 231, 187, 184, 185, 190, 122,
                43, 47, 122, 46, 60, 116, 17, 45, 123, 41, 112, 144,
                217, 148, 206, 207, 204, 205, 4, 67, 92, 4, 90, 104,
                0, 93, 119, 30, 125, 81, 17, 67, 102, 134, 192, 142,
                208, 209, 214, 215, 29, 116, 93, 45, 116, 70, 33, 115,
                86, 182, 241, 190, 187, 245, 187, 231, 228, 229, 250, 62,
                124, 67, 58, 98, 69, 56, 73, 109, 55, 107, 110, 56,
                104, 79, 81, 30, 85, 207, 142, 151, 201, 130, 155, 198,
                142, 173, 192, 175, 180, 202, 134, 161, 222, 185, 133, 217,
                169, 141, 15, 72, 0, 76, 22, 210, 131, 135, 226, 182,
                164, 236, 137, 181, 49, 118, 51, 126, 32, 231, 166, 187,
                225, 185, 149, 255, 160, 148, 251, 154, 180, 32, 105, 33,
                109, 49, 255, 150, 131, 243, 214, 228, 85, 18, 93, 18,
                76, 136, 198, 249, 132, 220, 255, 90, 31, 81, 7, 91,
                158, 240, 213, 154, 244, 205, 151, 246, 216, 152, 245, 223,
                146, 227, 205, 175, 243, 255, 115, 52, 121, 48, 98, 166,
                197, 247, 162, 255, 233, 160, 193, 229, 191, 227, 230, 98,
                39, 107, 47, 115, 185, 204, 200, 178, 207, 235, 77, 17,
                16, 148, 213, 152, 209, 141, 68, 35, 27, 73, 38, 48,
                66, 50, 12, 134, 195, 129, 132, 143, 193, 157, 223, 192,
                86, 17, 14, 82, 27, 12, 111, 47, 57, 97, 58, 42,
                99, 49, 24, 248, 176, 252, 96, 39, 60, 96, 53, 34,
                125, 61, 47, 119, 40, 56, 125, 47, 10, 161, 182, 113,
                59, 62, 13, 76, 122, 217, 192, 223, 204, 10, 69, 113,
                192, 4, 110, 97, 196, 149, 155, 137, 140, 144, 159, 147,
                153, 133, 134, 129, 145, 20, 72, 114, 18, 85, 114, 46,
                103, 112, 40, 125, 109, 43, 94, 74, 37, 127, 67, 47,
                101, 96, 51, 102, 72, 48, 127, 102, 57, 82, 125, 54,
                127, 109, 51, 80, 110, 54, 170, 169, 192, 148, 130, 202,
                183, 147, 199, 157, 165, 201, 135, 130, 205, 152, 170, 221,
                128, 188, 219, 178, 169, 19, 74, 95, 67, 73, 211, 137,
                177, 221, 171, 174, 225, 180, 158, 233, 180, 136, 231, 142,
                149, 230, 143, 174, 226, 147, 131, 252, 164, 143, 249, 191,
                157, 50, 247, 136, 174, 244, 153, 160, 243, 169, 208, 142,
                204, 216, 136, 207, 208, 136, 222, 236, 133, 214, 212, 130,
                203, 217, 159, 252, 194, 89, 5, 79, 1, 93, 148, 238,
                209, 148, 200, 242, 156, 212, 239, 162, 245, 217, 167, 238,
                245, 168, 202, 243, 175, 253, 220, 77, 63, 116, 39, 189,
                234, 248, 184, 195, 213, 184, 236, 214, 184, 240, 243, 190,
                233, 197, 67, 10, 17, 74, 46, 45, 67, 17, 42, 68,
                28, 27, 134, 220, 148, 216, 148, 155, 195, 136, 195, 196,
                142, 192, 201, 128, 205, 84, 1, 5, 81, 17, 7, 110,
                0, 63, 174, 244, 188, 240, 162, 101, 29, 32, 99, 57,
                1, 109, 59, 62, 113, 36, 14, 118, 61, 36, 119, 27,
                32, 116, 31, 61, 124, 33, 94, 13, 117, 86, 1, 83,
                100, 8, 114, 72, 5, 91, 105, 2, 107, 82, 21, 71,
                113, 26, 126, 125, 153, 133, 130, 159, 159, 131, 147, 133,
                218, 144, 178, 174, 46, 123, 111, 41, 80, 68, 39, 103,
                90, 37, 123, 94, 33, 94, 100, 60, 98, 97, 59, 80,
                115, 58, 117, 104, 53, 91, 126, 52, 84, 87, 207, 176,
                150, 206, 148, 151, 203, 182, 140, 198, 157, 180, 192, 176,
                132, 195, 175, 179, 219, 185, 188, 218, 139, 143, 213, 148,
                139, 212, 188, 159, 20, 78, 58, 118, 40, 237, 182, 165,
                233, 169, 152, 231, 189, 152, 227, 156, 186, 226, 160, 163,
                253, 145, 174, 240, 160, 135, 24, 104, 33, 108, 241, 176,
                175, 240, 224, 195, 141, 199, 226, 137, 228, 253, 133, 196,
                219, 132, 236, 207, 129, 193, 203, 147, 204, 220, 145, 195,
                230, 155, 192, 210, 150, 237, 255, 146, 208, 239, 174, 246,
                209, 172, 213, 241, 171, 247, 250, 166, 207, 238, 163, 207,
                228, 172, 195, 255, 187, 217, 220, 184, 253, 243, 186, 253,
                244, 180, 222, 247, 189, 204, 14, 139, 211, 153, 211, 143,
                72, 21, 8, 70, 4, 59, 66, 26, 61, 64, 33, 5,
                95, 3, 6, 89, 42, 58, 86, 8, 6, 94, 10, 40,
                82, 24, 46, 109, 27, 4, 106, 50, 16, 105, 58, 14,
                101, 14, 41, 97, 5, 39, 127, 63, 21, 118, 34, 30,
                123, 60, 60, 123, 62, 53, 115, 31, 52, 124, 115, 79,
                13, 94, 92, 10, 100, 77, 11, 122, 68, 193, 157, 215,
                153, 197, 30, 67, 82, 31, 104, 120, 24, 70, 68, 16,
                112, 115, 19, 127, 84, 28, 83, 111, 45, 103, 66, 41,
                68, 93, 39, 75, 96, 40, 95, 99, 33, 97, 107, 51,
                108, 124, 49, 99, 70, 53, 125, 100, 53, 84, 94, 62,
                84, 92, 206, 147, 133, 193, 136, 174, 201, 137, 175, 198,
                168, 151, 193, 189, 160, 192, 188, 190, 221, 151, 135, 208,
                128, 167, 56, 241, 135, 17, 211, 186, 161, 208, 141, 176,
                238, 150, 158, 235, 180, 167, 228, 163, 188, 228, 171, 151,
                36, 231, 156, 137, 56, 240, 158, 150, 248, 165, 191, 246,
                157, 132, 240, 183, 168, 250, 214, 227, 141, 230, 193, 138,
                200, 224, 135, 235, 214, 137, 201, 194, 130, 197, 198, 157,
                238, 254, 152, 227, 208, 146, 206, 250, 122, 179, 193, 87,
                146, 249, 195, 175, 245, 198, 168, 196, 218, 168, 200, 235,
                96, 163, 192, 213, 100, 163, 251, 221, 177, 217, 215, 186,
                248, 199, 182, 235, 250, 183, 246, 235, 177, 248, 58, 161,
                106, 30, 142, 72, 46, 20, 71, 36, 27, 73, 7, 43,
                77, 3, 44, 92, 17, 3, 89, 38, 1, 88, 22, 55,
                144, 83, 48, 37, 148, 92, 10, 2, 108, 49, 35, 105,
                25, 57, 106, 34, 12, 100, 49, 53, 97, 33, 23, 126,
                16, 47, 190, 228, 172, 224, 178, 122, 49, 40, 115, 31,
                36, 112, 99, 65, 0, 93, 90, 9, 113, 82, 13, 95,
                108, 4, 105, 72, 3, 126, 78, 29, 118, 92, 25, 77,
                100, 21, 70, 71, 21, 121, 70, 215, 177, 141, 169, 174,
                164, 233, 225, 239, 36, 99, 114, 39, 122, 74, 32, 91,
                104, 38, 90, 89, 61, 110, 123, 59, 97, 65, 58, 114,
                120, 54, 95, 126, 50, 67, 179, 204, 148, 191, 201, 143,
                173, 13, 13, 3, 197, 186, 152, 194, 171, 146, 221, 177,
                142, 223, 190, 190, 217, 177, 139, 218, 181, 188, 222, 128,
                155, 208, 180, 143, 88, 104, 122, 103, 228, 176, 174, 230,
                155, 191, 224, 167, 188, 224, 181, 162, 240, 183, 160, 248,
                161, 179, 60, 122, 126, 120, 116, 120, 121, 93, 3, 24,
                28, 6, 28, 22, 8, 31, 3, 20, 40, 8, 21, 19,
                11, 23, 3, 8, 29, 13, 10, 22, 18, 26, 1, 27,
                21, 16, 18, 18, 6, 7, 37, 60, 37, 40, 58, 44,
                36, 32, 45, 39, 37, 50, 39, 42, 33, 40, 53, 63,
                61, 41, 58, 57, 56, 37, 52, 32, 36, 33, 46, 35,
                61, 50, 217, 223, 208, 221, 202, 192, 207, 213, 209, 207,
                196, 209, 212, 211, 199, 208, 201, 207, 215, 212, 219, 199,
                200, 201, 221, 195, 221, 222, 197, 195, 133, 150, 170, 99,
                54, 55, 103, 15, 19, 101, 44, 61, 104, 47, 39, 98,
                14, 44, 124, 18, 19, 180, 118, 34, 48, 120, 9, 45,
                118, 49, 46, 114, 59, 44, 202, 3, 70, 87, 9, 82,
                66, 2, 94, 107, 8, 102, 76, 2, 110, 77, 30, 68,
                101, 28, 83, 103, 19, 65, 123, 168, 146, 158, 155, 191,
                157, 134, 190, 164, 186, 176, 147, 148, 168, 191, 163, 180,
                136, 168, 181, 179, 171, 183, 163, 134, 131, 170, 187, 171,
                168, 180, 188, 180, 163, 140, 190, 178, 181, 177, 79, 89,
                122, 70, 89, 18, 65, 76, 86, 64, 72, 108, 73, 67,
                65, 24, 73, 90, 85, 92, 115, 80, 88, 88, 15, 67,
                84, 87, 11, 83, 67, 82, 55, 111, 112, 111, 51, 124,
                120, 125, 63, 123, 116, 60, 111, 96, 119, 56, 110, 99,
                108, 36, 122, 112, 127, 101, 47, 96, 124, 117, 102, 101,
                96, 40, 9, 30, 27, 29, 1, 2, 41, 21, 22, 94,
                20, 14, 22, 10, 11, 22, 14, 70, 58, 22, 19, 51,
                21, 14, 6, 55, 2, 16, 1, 51, 29, 7, 101, 163,
                245, 229, 171, 212, 242, 171, 226, 251, 165, 238, 255, 160,
                207, 233, 189, 240, 211, 190, 215, 215, 3, 11, 102, 104,
                51, 62, 59, 39, 59, 59, 207, 197, 220, 134, 195, 206,
                197, 195, 213, 202, 206, 197, 201, 208, 138, 221, 219, 214,
                212, 242, 219, 198, 244, 243, 211, 222, 213, 249, 230, 214,
                192, 221, 194, 99, 63, 38, 107, 49, 8, 105, 58, 57,
                103, 40, 60, 104, 56, 9, 114, 52, 47, 124, 27, 23,
                117, 29, 27, 117, 27, 56, 113, 12, 58, 112, 87, 126,
                11, 105, 108, 9, 123, 77, 4, 80, 117, 7, 111, 116,
                1, 89, 122, 28, 99, 87, 27, 66, 105, 25, 74, 126,
                21, 92, 110, 18, 104, 93, 44, 67, 94, 33, 121, 96,
                41, 115, 70, 37, 87, 97, 32, 82, 76, 42, 102, 65,
                210, 63, 87, 76, 57, 97, 82, 52, 75, 127, 51, 106,
                65, 48, 142, 154, 192, 157, 139, 192, 144, 183, 202, 148,
                143, 196, 152, 163, 192, 157, 128, 220, 145, 131, 209, 131,
                176, 213, 157, 132, 213, 180, 190, 222, 180, 188, 236, 128,
                161, 239, 152, 136, 232, 182, 180, 224, 128, 131, 224, 145,
                131, 225, 161, 173, 252, 161, 147, 250, 177, 133, 247, 143,
                184, 247, 158, 129, 252, 162, 197, 142, 214, 237, 136, 248,
                204, 139, 247, 235, 143, 221, 252, 109, 130, 236, 233, 158,
                196, 249, 152, 233, 251, 153, 201, 197, 149, 213, 199, 159,
                192, 208, 165, 247, 210, 26, 33, 41, 56, 58, 35, 49,
                37, 29, 18, 34, 42, 38, 63, 53, 44, 5, 47, 46,
                48, 52, 36, 54, 12, 19, 57, 58, 23, 61, 207, 200,
                195, 232, 222, 223, 250, 159, 254, 241, 197, 194, 195, 201,
                208, 245, 219, 207, 208, 202, 226, 246, 196, 133, 206, 224,
                223, 215, 194, 192, 213, 199, 239, 215, 220, 236, 224, 236,
                233, 227, 246, 223, 241, 240, 234, 238, 242, 224, 198, 217,
                247, 244, 221, 247, 249, 254, 249, 210, 224, 225, 192, 165,
                200, 199, 143, 136, 141, 135, 154, 191, 141, 153, 138, 144,
                164, 160, 181, 178, 187, 191, 174, 179, 188, 166, 173, 186,
                176, 187, 166, 182, 163, 165, 169, 132, 145, 153, 172, 191,
                173, 186, 186, 225, 184, 181, 182, 254, 253, 252, 230, 47,
                121, 105, 63, 64, 102, 63, 126, 103, 57, 114, 107, 243,
                53, 92, 67, 49, 66, 82, 206, 144, 158, 193, 169, 133,
                202, 142, 162, 3, 89, 88, 95, 94, 9, 104, 119, 22,
                92, 93, 30, 119, 116, 7, 95, 94, 10, 66, 69, 23,
                9, 8, 55, 110, 112, 108, 46, 47, 44, 45, 34, 35,
                32, 33, 38, 39, 36, 56, 58, 89, 121, 106, 123, 91,
                117, 111, 119, 112, 100, 126, 100, 110, 52, 40, 74, 142,
                238, 236, 139, 218, 224, 133, 215, 231, 134, 219, 246, 71,
                68, 140, 219, 194, 151, 197, 228, 95, 92, 93, 82, 40,
                63, 58, 43, 87, 84, 85, 175, 193, 232, 161, 243, 242,
                108, 109, 98, 98, 97, 97, 161, 236, 219, 162, 222, 237,
                189, 197, 246, 184, 255, 220, 181, 200, 200, 181, 238, 221,
                187, 233, 48, 139, 136, 129, 75, 41, 41, 72, 15, 59,
                69, 43, 6, 79, 25, 24, 85, 7, 52, 94, 18, 25,
                89, 45, 58, 86, 61, 36, 80, 33, 51, 81, 49, 61,
                97, 43, 10, 105, 16, 18, 171, 216, 198, 192, 207, 203,
                217, 165, 127, 17, 56, 113, 35, 34, 188, 189, 119, 55,
                33, 121, 34, 50, 123, 41, 112, 165, 184, 166, 167, 193,
                163, 162, 186, 174, 172, 175, 182, 168, 173, 203, 162, 168,
                171, 191, 208, 170, 143, 152, 128, 190, 159, 149, 147, 155,
                218, 173, 153, 152, 142, 158, 161, 189, 167, 175, 173, 172,
                171, 130, 180, 162, 165, 177, 191, 136, 176, 188, 187, 171,
                52, 90, 120, 53, 115, 81, 149, 165, 177, 180, 94, 78,
                122, 70, 89, 108, 94, 72, 67, 87, 69, 98, 67, 75,
                72, 118, 95, 79, 123, 92, 82, 83, 106, 92, 94, 70,
                85, 217, 136, 137, 221, 181, 149, 238, 133, 156, 232, 153,
                139, 233, 185, 181, 232, 134, 172, 225, 167, 133, 77, 105,
                113, 109, 123, 68, 83, 86, 79, 51, 48, 49, 110, 123,
                103, 109, 74, 142, 238, 240, 136, 218, 237, 139, 234, 243,
                133, 235, 249, 136, 216, 233, 146, 197, 235, 156, 249, 197,
                92, 93, 151, 222, 231, 153, 252, 245, 155, 201, 194, 163,
                253, 249, 110, 28, 36, 44, 48, 51, 26, 40, 54, 11,
                45, 39, 122, 190, 214, 210, 185, 227, 245, 178, 238, 218,
                23, 52, 34, 4, 60, 48, 207, 223, 233, 221, 233, 202,
                216, 255, 205, 212, 231, 196, 210, 228, 193, 201, 214, 232,
                204, 203, 215, 209, 219, 254, 215, 223, 220, 231, 215, 219,
                193, 208, 209, 196, 195, 212, 174, 175, 172, 245, 238, 240,
                248, 161, 99, 28, 26, 109, 53, 32, 126, 17, 14, 122,
                22, 2, 125, 47, 28, 116, 27, 2, 113, 16, 105, 13,
                72, 85, 11, 105, 105, 8, 76, 90, 5, 78, 95, 2,
                90, 114, 30, 67, 114, 22, 66, 101, 167, 187, 179, 186,
                188, 172, 214, 143, 152, 134, 178, 235, 45, 82, 80, 39,
                99, 118, 39, 69, 69, 36, 104, 126, 32, 125, 87, 60,
                116, 127, 49, 99, 80, 53, 125, 104, 53, 89, 102, 56,
                104, 79, 100, 123, 103, 96, 96, 127, 99, 100, 12, 107,
                115, 114, 96, 9, 113, 86, 95, 73, 117, 86, 90, 90,
                80, 19, 122, 96, 99, 119, 97, 88, 70, 94, 104, 100,
                103, 98, 85, 64, 71, 80, 34, 35, 32, 121, 106, 116,
                44, 77, 73, 72, 94, 48, 62, 250, 154, 132, 244, 166,
                145, 247, 158, 135, 241, 159, 245, 132, 212, 229, 134, 209,
                255, 136, 229, 217, 64, 65, 131, 202, 243, 141, 240, 249,
                35, 63, 63, 54, 48, 32, 82, 26, 29, 16, 17, 18,
                84, 157, 255, 207, 174, 243, 222, 170, 195, 219, 166, 251,
                205, 164, 206, 247, 171, 249, 210, 18, 53, 56, 57, 58,
                14, 56, 33, 60, 37, 35, 53, 50, 122, 25, 197, 204,
                199, 137, 70, 16, 56, 72, 57, 61, 128, 207, 211, 203,
                200, 74, 6, 50, 227, 246, 245, 226, 156, 157, 146, 218,
                221, 208, 209, 210, 148, 93, 63, 15, 110, 51, 30, 106,
                3, 34, 101, 23, 40, 110, 58, 11, 200, 234, 253, 244,
                184, 225, 240, 239, 243, 244, 251, 240, 227, 249, 247, 229,
                228, 246, 133, 143, 141, 178, 168, 174, 165, 161, 191, 195,
                133, 153, 131, 199, 1, 117, 118, 28, 66, 94, 25, 84,
                99, 27, 110, 122, 23, 93, 90, 19, 76, 124, 44, 93,
                113, 233, 170, 163, 160, 34, 126, 75, 36, 121, 75, 33,
                92, 106, 61, 71, 71, 60, 83, 74, 58, 75, 85, 55,
                107, 103, 57, 107, 93, 58, 150, 177, 4, 9, 117, 96,
                103, 112, 2, 3, 0, 68, 94, 66, 4, 192, 170, 183,
                223, 131, 153, 217, 171, 157, 213, 159, 156, 213, 142, 190,
                210, 163, 179, 43, 108, 101, 98, 224, 176, 129, 229, 162,
                174, 229, 190, 189, 225, 136, 143, 253, 142, 158, 250, 164,
                170, 70, 84, 82, 89, 93, 75, 55, 241, 169, 232, 142,
                208, 209, 129, 211, 246, 34, 41, 105, 38, 32, 47, 43,
                110, 43, 42, 52, 49, 87, 49, 15, 25, 19, 42, 30,
                28, 69, 56, 18, 0, 59, 26, 4, 1, 103, 1, 63,
                41, 35, 26, 46, 44, 7, 41, 53, 41, 36, 46, 40,
                17, 26, 13, 55, 61, 47, 34, 16, 63, 53, 51, 121,
                7, 61, 203, 217, 216, 243, 199, 223, 224, 196, 192, 68,
                8, 42, 67, 29, 43, 76, 59, 60, 93, 49, 14, 89,
                32, 23, 87, 23, 52, 86, 38, 49, 83, 47, 14, 98,
                28, 16, 102, 32, 35, 98, 62, 25, 138, 139, 140, 141,
                198, 202, 215, 126, 55, 32, 120, 48, 8, 117, 61, 40,
                117, 30, 0, 113, 3, 50, 168, 164, 165, 1, 65, 84,
                9, 98, 116, 5, 118, 81, 164, 168, 169, 12, 122, 107,
                16, 88, 114, 25, 83, 105, 23, 92, 73, 23, 97, 80,
                28, 84, 98, 235, 179, 249, 179, 239, 36, 108, 78, 227,
                239, 225, 32, 81, 116, 45, 123, 115, 248, 162, 239, 162,
                252, 53, 115, 95, 56, 126, 97, 50, 81, 93, 195, 171,
                161, 207, 165, 134, 200, 149, 134, 199, 152, 139, 6, 101,
                107, 104, 26, 221, 174, 190, 218, 132, 138, 210, 142, 169,
                58, 213, 142, 189, 221, 168, 168, 237, 144, 166, 232, 152,
                171, 45, 64, 76, 77, 238, 186, 143, 226, 145, 163, 255,
                161, 146, 251, 150, 145, 242, 174, 154, 255, 173, 154, 243,
                172, 158, 131, 246, 202, 143, 246, 192, 138, 251, 210, 67,
                34, 46, 43, 136, 216, 237, 156, 239, 193, 157, 199, 244,
                153, 237, 252, 156, 204, 248, 149, 247, 246, 157, 245, 211,
                173, 254, 224, 168, 206, 244, 166, 251, 220, 169, 227, 248,
                162, 210, 253, 123, 26, 22, 19, 127, 186, 203, 213, 183,
                235, 231, 176, 222, 234, 177, 18, 38, 77, 33, 30, 75,
                22, 43, 77, 31, 58, 171, 78, 16, 11, 64, 4, 63,
                94, 46, 30, 89, 41, 53, 84, 37, 0, 145, 244, 248,
                249, 149, 108, 29, 15, 109, 53, 57, 106, 4, 60, 103,
                56, 12, 99, 15, 52, 97, 32, 29, 119, 37, 4, 149,
                120, 37, 54, 119, 40, 59, 112, 15, 59, 112, 122, 103,
                12, 81, 110, 11, 84, 71, 4, 117, 103, 5, 93, 81,
                11, 89, 118, 29, 74, 88, 26, 71, 96, 21, 87, 76,
                21, 126, 89, 17, 91, 97, 41, 75, 74, 195, 38, 96,
                123, 36, 66, 74, 36, 121, 98, 35, 124, 111, 62, 99,
                85, 60, 78, 83, 59, 84, 90, 53, 76, 125, 49, 77,
                80, 245, 104, 100, 101, 202, 174, 173, 197, 173, 171, 202,
                167, 172, 194, 157, 162, 195, 151, 152, 221, 165, 150, 218,
                147, 132, 212, 156, 164, 211, 182, 145, 209, 137, 138, 238,
                175, 130, 225, 179, 150, 235, 149, 164, 32, 33, 228, 129,
                148, 231, 156, 137, 56, 255, 136, 175, 60, 245, 189, 168,
                248, 176, 190, 242, 176, 164, 130, 223, 205, 73, 78, 79,
                76, 130, 222, 235, 135, 245, 206, 129, 243, 211, 90, 156,
                195, 234, 152, 226, 227, 146, 206, 233, 150, 241, 205, 144,
                224, 221, 172, 220, 254, 105, 171, 224, 245, 171, 237, 215,
                165, 198, 252, 174, 208, 220, 190, 225, 222, 182, 226, 197,
                86, 187, 223, 205, 181, 202, 232, 178, 227, 240, 79, 46,
                31, 79, 39, 4, 74, 34, 45, 70, 59, 31, 65, 29,
                28, 66, 33, 21, 93, 4, 43, 88, 39, 19, 87, 14,
                37, 145, 89, 11, 56, 83, 3, 34, 109, 56, 27, 106,
                28, 0, 162, 101, 28, 43, 96, 14, 58, 96, 18, 43,
                125, 46, 44, 122, 56, 16, 119, 27, 38, 126, 42, 31,
                113, 27, 117, 13, 117, 76, 8, 93, 77, 11, 126, 106,
                5, 113, 106, 2, 116, 104, 21, 71, 113, 28, 73, 77,
                26, 102, 77, 21, 125, 83, 25, 75, 124, 29, 108, 77,
                47, 82, 88, 41, 91, 106, 36, 85, 71, 37, 125, 113,
                43, 121, 83, 62, 111, 107, 59, 123, 81, 56, 90, 101,
                53, 102, 100, 48, 115, 110, 207, 161, 128, 204, 153, 157,
                201, 128, 186, 198, 188, 137, 228, 144, 193, 175, 154, 222,
                168, 183, 217, 131, 188, 216, 150, 190, 213, 185, 128, 210,
                131, 135, 239, 166, 144, 236, 146, 167, 206, 186, 231, 137,
                160, 228, 150, 137, 227, 185, 154, 252, 191, 162, 251, 149,
                180, 248, 182, 162, 248, 165, 179, 248, 168, 143, 7, 2,
                16, 12, 10, 137, 240, 193, 132, 207, 193, 134, 242, 207,
                130, 242, 204, 91, 151, 197, 228, 154, 249, 204, 151, 215,
                244, 150, 230, 241, 84, 85, 172, 214, 233, 166, 242, 199,
                168, 245, 239, 170, 192, 213, 163, 200, 210, 163, 236, 211,
                183, 229, 215, 176, 224, 209, 180, 219, 192, 180, 220, 200,
                116, 186, 22, 39, 78, 50, 17, 73, 33, 15, 130, 76,
                28, 45, 78, 16, 23, 77, 5, 60, 144, 92, 9, 13,
                89, 16, 42, 86, 44, 25, 83, 61, 20, 80, 26, 5,
                111, 53, 14, 166, 172, 98, 62, 15, 102, 29, 44, 97,
                13, 59, 127, 19, 40, 185, 113, 35, 16, 120, 54, 34,
                120, 37, 51, 183, 115, 46, 121, 13, 117, 118, 149, 223,
                145, 2, 94, 121, 6, 97, 93, 0, 112, 77, 28, 108,
                78, 217, 133, 206, 129, 18, 78, 127, 21, 85, 114, 16,
                100, 115, 234, 176, 250, 180, 238, 41, 81, 108, 45, 127,
                76, 39, 78, 87, 33, 79, 69, 251, 163, 233, 163, 48,
                96, 81, 52, 72, 111, 55, 91, 117, 244, 174, 27, 86,
                199, 149, 162, 202, 166, 141, 199, 179, 174, 198, 154, 167,
                4, 94, 8, 70, 215, 133, 178, 217, 160, 151, 212, 186,
                142, 212, 190, 135, 20, 78, 57, 118, 231, 181, 130, 234,
                168, 188, 234, 183, 165, 33, 125, 51, 121, 230, 154, 153,
                254, 180, 189, 250, 128, 181, 244, 154, 183, 249, 183, 155,
                240, 173, 199, 132, 212, 229, 134, 192, 219, 138, 202, 238,
                133, 225, 255, 132, 228, 231, 146, 212, 207, 144, 254, 246,
                154, 246, 219, 149, 236, 248, 144, 226, 252, 146, 208, 207,
                173, 210, 240, 168, 246, 245, 165, 216, 238, 164, 251, 210,
                167, 197, 216, 179, 247, 238, 183, 223, 213, 187, 217, 250,
                181, 252, 206, 178, 207, 235, 66, 28, 7, 76, 16, 43,
                79, 45, 32, 75, 15, 22, 79, 39, 45, 67, 49, 18,
                94, 37, 55, 89, 41, 53, 85, 41, 52, 145, 244, 248,
                249, 149, 108, 51, 13, 108, 3, 26, 111, 13, 0, 107,
                47, 54, 110, 0, 55, 96, 42, 10, 125, 18, 32, 118,
                28, 20, 118, 43, 16, 118, 49, 26, 114, 3, 109, 15,
                83, 95, 9, 94, 87, 8, 124, 104, 15, 93, 106, 1,
                108, 115, 31, 103, 80, 17, 121, 85, 25, 83, 104, 23,
                73, 120, 16, 87, 72, 16, 118, 68, 44, 113, 99, 42,
                109, 102, 39, 69, 89, 34, 70, 69, 169, 170, 172, 190,
                187, 182, 174, 166, 142, 184, 162, 191, 177, 178, 179, 180,
                187, 165, 83, 106, 88, 89, 75, 65, 72, 203, 181, 131,
                198, 146, 179, 194, 172, 190, 223, 128, 130, 220, 147, 167,
                217, 166, 140, 219, 135, 158, 211, 137, 176, 218, 182, 145,
                224, 166, 181, 234, 131, 155, 34, 65, 79, 76, 38, 225,
                188, 128, 255, 150, 141, 252, 186, 174, 244, 169, 183, 252,
                172, 139, 240, 175, 145, 240, 231, 254, 141, 239, 235, 137,
                240, 199, 132, 234, 222, 132, 238, 215, 130, 249, 243, 157,
                237, 241, 152, 226, 221, 154, 233, 221, 159, 205, 254, 159,
                219, 194, 172, 232, 200, 175, 209, 234, 164, 236, 234, 166,
                228, 245, 160, 207, 210, 160, 210, 204, 189, 223, 219, 186,
                242, 228, 189, 239, 217, 178, 214, 213, 177, 223, 10, 78,
                56, 39, 73, 19, 44, 72, 6, 46, 69, 41, 16, 65,
                63, 26, 92, 54, 26, 92, 26, 50, 89, 53, 4, 84,
                23, 10, 83, 61, 28, 80, 54, 11, 109, 46, 5, 244,
                188, 240, 109, 63, 26, 103, 62, 2, 97, 8, 15, 187,
                227, 168, 227, 191, 122, 0, 51, 124, 44, 29, 112, 30,
                61, 112, 91, 126, 13, 121, 99, 207, 151, 223, 159, 195,
                7, 70, 107, 8, 88, 105, 28, 109, 65, 28, 66, 112,
                220, 134, 193, 142, 31, 77, 122, 181, 187, 184, 234, 176,
                252, 180, 41, 125, 84, 37, 118, 119, 37, 71, 67, 34,
                106, 124, 60, 99, 93, 60, 83, 74, 252, 166, 226, 174,
                240, 55, 75, 118, 59, 105, 166, 205, 161, 130, 200, 160,
                163, 13, 89, 18, 93, 1, 193, 128, 169, 195, 179, 146,
                221, 136, 171, 218, 172, 176, 221, 143, 188, 212, 138, 183,
                209, 146, 129, 112, 58, 116, 236, 143, 170, 235, 139, 164,
                232, 160, 138, 239, 187, 130, 253, 179, 147, 252, 153, 165,
                245, 137, 139, 252, 172, 139, 243, 185, 152, 243, 226, 251,
                135, 213, 244, 137, 212, 232, 135, 238, 245, 65, 29, 87,
                25, 69, 156, 230, 217, 150, 194, 243, 153, 202, 192, 8,
                65, 12, 86, 12, 70, 8, 106, 173, 213, 232, 161, 243,
                192, 168, 245, 241, 166, 218, 249, 161, 201, 231, 122, 32,
                107, 36, 126, 185, 193, 252, 189, 239, 220, 180, 225, 229,
                177, 248, 50, 78, 52, 1, 134, 74, 38, 13, 71, 51,
                46, 70, 26, 39, 141, 133, 193, 143, 197, 153, 88, 34,
                29, 82, 14, 63, 86, 45, 28, 81, 61, 11, 111, 3,
                56, 169, 245, 186, 241, 173, 100, 30, 33, 110, 58, 11,
                97, 33, 43, 115, 44, 60, 190, 228, 170, 224, 178, 117,
                13, 48, 117, 23, 22, 114, 126, 67, 14, 126, 88, 207,
                151, 218, 159, 0, 96, 99
            };
            // XOR with the index gives each position its own mask, while 170 is applied
            // everywhere. Position 0 is XORed with 170, position 1 with 171 (1 ^ 170), and
            // position 200 with 98 (200 ^ 170). The byte cast keeps only the low eight bits, so
            // position 256 gets 170 again, like position 0. XOR is its own inverse, so a second
            // pass would bring back the raw bytes. This loop must finish before Decode reads
            // anything.
            for (int iF = 0; iF < EncodedData.Length; iF++)
                EncodedData[iF] = (byte)(EncodedData[iF] ^ iF ^ 170);
        }
    }
}
