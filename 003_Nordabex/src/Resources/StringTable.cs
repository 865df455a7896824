/*
 * Holds 295 text strings packed into one masked byte array and returns each one on demand through
 * its own numbered accessor. The static constructor runs first: it creates a 295-slot cache and
 * unmasks every byte in place, so afterwards the array holds plain UTF-8. Each accessor returns
 * its cache slot if it is already filled. Otherwise it calls Decode with a fixed slot, byte offset
 * and byte length, and Decode converts that slice to a string and stores it in the slot. The
 * slices are laid end to end: each offset equals the previous offset plus the previous length.
 */
namespace Resources {
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Text;
    
    
    /// <summary>
    /// All members are static, so callers use the type name and never need an instance; the layout
    /// attribute does not change how the static fields are stored or read.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet=CharSet.Auto)]
    internal class StringTable {
        
        /// <summary>
        /// Shared byte buffer that every Decode call reads from. The static constructor fills it
        /// with masked values and then overwrites them in place with the unmasked bytes. The field
        /// is writable and internal, so assigning a different array would change what any
        /// not-yet-cached accessor returns, while strings already cached would stay as they were.
        /// </summary>
        internal static byte[] EncodedData;
        
        /// <summary>
        /// One slot per accessor, indices 0 to 294, sized by the static constructor. A null slot
        /// means that string has not been decoded yet. Once a slot is set, its accessor returns it
        /// directly and never reads EncodedData for that index again.
        /// </summary>
        internal static string[] CachedStrings;
        
        /// <summary>
        /// Converts length bytes of EncodedData, starting at offset, into a string as UTF-8, caches
        /// it under index and returns it. Lengths count bytes, not characters, so a slice that
        /// contains multi-byte characters gives a string shorter than length. Encoding.GetString
        /// throws ArgumentOutOfRangeException if offset or length fall outside the array, and an
        /// index past 294 fails at the store with IndexOutOfRangeException.
        /// </summary>
        private static string Decode(int index, int offset, int length) {
            // Reads bytes that are already unmasked, because the runtime finishes the static
            // constructor before any static method of the class runs. If a slice boundary ever
            // split a multi-byte UTF-8 sequence, Encoding.UTF8 would put replacement characters in
            // the string rather than throw.
            string value = System.Text.Encoding.UTF8.GetString(EncodedData, offset, length);
            // Filling the slot is what makes later calls skip decoding. If two threads call the
            // same accessor for the first time at once, both may decode and both may write; the
            // slot ends up holding equal text either way.
            CachedStrings[index] = value;
            return value;
        }

        /// <summary>
        /// Each accessor uses the same pattern: the null-coalescing operator returns the cached
        /// slot when it is non-null and otherwise decodes. String 0 covers bytes 0 to 29, the first
        /// 30 bytes of the buffer.
        /// </summary>
        public static string GetString0() {
            return CachedStrings[0] ?? Decode(0, 0, 30);
        }

        /// <summary>
        /// Offset 30 follows string 0 directly (0 + 30); its 8 bytes cover positions 30 to 37.
        /// </summary>
        public static string GetString1() {
            return CachedStrings[1] ?? Decode(1, 30, 8);
        }

        /// <summary>
        /// Starts at 30 + 8 = 38; its 93 bytes run through position 130.
        /// </summary>
        public static string GetString2() {
            return CachedStrings[2] ?? Decode(2, 38, 93);
        }

        /// <summary>
        /// 38 + 93 = 131 gives the start; its 12 bytes end at 142.
        /// </summary>
        public static string GetString3() {
            return CachedStrings[3] ?? Decode(3, 131, 12);
        }

        /// <summary>
        /// 131 + 12 = 143; its 18 bytes reach position 160.
        /// </summary>
        public static string GetString4() {
            return CachedStrings[4] ?? Decode(4, 143, 18);
        }

        /// <summary>
        /// Begins at 143 + 18 = 161; its 57 bytes end at 217.
        /// </summary>
        public static string GetString5() {
            return CachedStrings[5] ?? Decode(5, 161, 57);
        }

        /// <summary>
        /// 161 + 57 = 218; a 5-byte slice, positions 218 to 222.
        /// </summary>
        public static string GetString6() {
            return CachedStrings[6] ?? Decode(6, 218, 5);
        }

        /// <summary>
        /// 218 + 5 = 223; its 11 bytes end at 233.
        /// </summary>
        public static string GetString7() {
            return CachedStrings[7] ?? Decode(7, 223, 11);
        }

        /// <summary>
        /// 223 + 11 = 234; its 26 bytes run to 259.
        /// </summary>
        public static string GetString8() {
            return CachedStrings[8] ?? Decode(8, 234, 26);
        }

        /// <summary>
        /// 234 + 26 = 260; its 29 bytes end at 288.
        /// </summary>
        public static string GetString9() {
            return CachedStrings[9] ?? Decode(9, 260, 29);
        }

        /// <summary>
        /// 260 + 29 = 289; its 21 bytes end at 309. The next accessor starts right after, at 310.
        /// </summary>
        public static string GetString10() {
            return CachedStrings[10] ?? Decode(10, 289, 21);
        }

        /// <summary>
        /// 289 + 21 = 310, and it is 21 bytes long like string 10, ending at 330.
        /// </summary>
        public static string GetString11() {
            return CachedStrings[11] ?? Decode(11, 310, 21);
        }

        /// <summary>
        /// 310 + 21 = 331; its 20 bytes end at 350.
        /// </summary>
        public static string GetString12() {
            return CachedStrings[12] ?? Decode(12, 331, 20);
        }

        /// <summary>
        /// 331 + 20 = 351; 20 bytes again, through 370.
        /// </summary>
        public static string GetString13() {
            return CachedStrings[13] ?? Decode(13, 351, 20);
        }

        /// <summary>
        /// 351 + 20 = 371; its 21 bytes end at 391.
        /// </summary>
        public static string GetString14() {
            return CachedStrings[14] ?? Decode(14, 371, 21);
        }

        /// <summary>
        /// 371 + 21 = 392; its 17 bytes end at 408.
        /// </summary>
        public static string GetString15() {
            return CachedStrings[15] ?? Decode(15, 392, 17);
        }

        public static string GetString16() {
            return CachedStrings[16] ?? Decode(16, 409, 17);
        }

        /// <summary>
        /// 409 + 17 = 426; its 20 bytes end at 445.
        /// </summary>
        public static string GetString17() {
            return CachedStrings[17] ?? Decode(17, 426, 20);
        }

        /// <summary>
        /// 426 + 20 = 446; its 10 bytes end at 455.
        /// </summary>
        public static string GetString18() {
            return CachedStrings[18] ?? Decode(18, 446, 10);
        }

        /// <summary>
        /// 446 + 10 = 456; a 69-byte slice through 524.
        /// </summary>
        public static string GetString19() {
            return CachedStrings[19] ?? Decode(19, 456, 69);
        }

        /// <summary>
        /// 456 + 69 = 525; its 48 bytes end at 572.
        /// </summary>
        public static string GetString20() {
            return CachedStrings[20] ?? Decode(20, 525, 48);
        }

        /// <summary>
        /// 525 + 48 = 573; its 26 bytes end at 598.
        /// </summary>
        public static string GetString21() {
            return CachedStrings[21] ?? Decode(21, 573, 26);
        }

        /// <summary>
        /// 573 + 26 = 599; its 33 bytes end at 631, which is why the next two accessors both refer
        /// to 632.
        /// </summary>
        public static string GetString22() {
            return CachedStrings[22] ?? Decode(22, 599, 33);
        }

        /// <summary>
        /// Zero length: GetString returns an empty string, which is non-null. The slot is therefore
        /// filled on the first call, and later calls return it without decoding again. The offset
        /// is 599 + 33 = 632.
        /// </summary>
        public static string GetString23() {
            return CachedStrings[23] ?? Decode(23, 632, 0);
        }

        /// <summary>
        /// Shares offset 632 with string 23 because that slice took no bytes. This slice is the
        /// single byte at position 632.
        /// </summary>
        public static string GetString24() {
            return CachedStrings[24] ?? Decode(24, 632, 1);
        }

        /// <summary>
        /// 632 + 1 = 633; its 34 bytes end at 666.
        /// </summary>
        public static string GetString25() {
            return CachedStrings[25] ?? Decode(25, 633, 34);
        }

        /// <summary>
        /// 633 + 34 = 667; a 1-byte slice. A byte at or above 128 cannot stand alone in UTF-8, so
        /// only a single-byte character would decode to itself here.
        /// </summary>
        public static string GetString26() {
            return CachedStrings[26] ?? Decode(26, 667, 1);
        }

        /// <summary>
        /// 667 + 1 = 668; its 33 bytes end at 700.
        /// </summary>
        public static string GetString27() {
            return CachedStrings[27] ?? Decode(27, 668, 33);
        }

        /// <summary>
        /// 668 + 33 = 701; its 27 bytes end at 727.
        /// </summary>
        public static string GetString28() {
            return CachedStrings[28] ?? Decode(28, 701, 27);
        }

        /// <summary>
        /// 701 + 27 = 728; its 5 bytes end at 732.
        /// </summary>
        public static string GetString29() {
            return CachedStrings[29] ?? Decode(29, 728, 5);
        }

        /// <summary>
        /// 728 + 5 = 733; its 9 bytes end at 741.
        /// </summary>
        public static string GetString30() {
            return CachedStrings[30] ?? Decode(30, 733, 9);
        }

        /// <summary>
        /// 733 + 9 = 742; its 14 bytes end at 755.
        /// </summary>
        public static string GetString31() {
            return CachedStrings[31] ?? Decode(31, 742, 14);
        }

        /// <summary>
        /// 742 + 14 = 756; its 37 bytes end at 792.
        /// </summary>
        public static string GetString32() {
            return CachedStrings[32] ?? Decode(32, 756, 37);
        }

        /// <summary>
        /// 756 + 37 = 793; its 15 bytes end at 807.
        /// </summary>
        public static string GetString33() {
            return CachedStrings[33] ?? Decode(33, 793, 15);
        }

        /// <summary>
        /// 793 + 15 = 808; its 25 bytes end at 832.
        /// </summary>
        public static string GetString34() {
            return CachedStrings[34] ?? Decode(34, 808, 25);
        }

        /// <summary>
        /// 808 + 25 = 833; a 69-byte slice through 901.
        /// </summary>
        public static string GetString35() {
            return CachedStrings[35] ?? Decode(35, 833, 69);
        }

        /// <summary>
        /// 833 + 69 = 902; its 11 bytes end at 912.
        /// </summary>
        public static string GetString36() {
            return CachedStrings[36] ?? Decode(36, 902, 11);
        }

        /// <summary>
        /// 902 + 11 = 913; its 14 bytes end at 926.
        /// </summary>
        public static string GetString37() {
            return CachedStrings[37] ?? Decode(37, 913, 14);
        }

        /// <summary>
        /// 913 + 14 = 927; its 48 bytes end at 974.
        /// </summary>
        public static string GetString38() {
            return CachedStrings[38] ?? Decode(38, 927, 48);
        }

        /// <summary>
        /// 927 + 48 = 975; its 6 bytes end at 980.
        /// </summary>
        public static string GetString39() {
            return CachedStrings[39] ?? Decode(39, 975, 6);
        }

        /// <summary>
        /// 975 + 6 = 981; its 39 bytes end at 1019.
        /// </summary>
        public static string GetString40() {
            return CachedStrings[40] ?? Decode(40, 981, 39);
        }

        /// <summary>
        /// 981 + 39 = 1020; its 10 bytes end at 1029.
        /// </summary>
        public static string GetString41() {
            return CachedStrings[41] ?? Decode(41, 1020, 10);
        }

        /// <summary>
        /// 1020 + 10 = 1030; its 27 bytes end at 1056.
        /// </summary>
        public static string GetString42() {
            return CachedStrings[42] ?? Decode(42, 1030, 27);
        }

        /// <summary>
        /// 1030 + 27 = 1057; its 12 bytes end at 1068.
        /// </summary>
        public static string GetString43() {
            return CachedStrings[43] ?? Decode(43, 1057, 12);
        }

        /// <summary>
        /// 1057 + 12 = 1069; its 6 bytes end at 1074.
        /// </summary>
        public static string GetString44() {
            return CachedStrings[44] ?? Decode(44, 1069, 6);
        }

        /// <summary>
        /// 1069 + 6 = 1075; its 24 bytes end at 1098.
        /// </summary>
        public static string GetString45() {
            return CachedStrings[45] ?? Decode(45, 1075, 24);
        }

        /// <summary>
        /// 1075 + 24 = 1099; its 6 bytes end at 1104.
        /// </summary>
        public static string GetString46() {
            return CachedStrings[46] ?? Decode(46, 1099, 6);
        }

        /// <summary>
        /// 1099 + 6 = 1105; its 30 bytes end at 1134.
        /// </summary>
        public static string GetString47() {
            return CachedStrings[47] ?? Decode(47, 1105, 30);
        }

        /// <summary>
        /// 1105 + 30 = 1135; its 6 bytes end at 1140.
        /// </summary>
        public static string GetString48() {
            return CachedStrings[48] ?? Decode(48, 1135, 6);
        }

        /// <summary>
        /// 1135 + 6 = 1141; a 134-byte slice through 1274. It is one of the longer strings, so the
        /// first call here decodes noticeably more than most accessors do.
        /// </summary>
        public static string GetString49() {
            return CachedStrings[49] ?? Decode(49, 1141, 134);
        }

        /// <summary>
        /// 1141 + 134 = 1275; its 6 bytes end at 1280.
        /// </summary>
        public static string GetString50() {
            return CachedStrings[50] ?? Decode(50, 1275, 6);
        }

        /// <summary>
        /// 1275 + 6 = 1281; its 54 bytes end at 1334.
        /// </summary>
        public static string GetString51() {
            return CachedStrings[51] ?? Decode(51, 1281, 54);
        }

        public static string GetString52() {
            return CachedStrings[52] ?? Decode(52, 1335, 9);
        }

        /// <summary>
        /// 1335 + 9 = 1344; its 33 bytes end at 1376.
        /// </summary>
        public static string GetString53() {
            return CachedStrings[53] ?? Decode(53, 1344, 33);
        }

        public static string GetString54() {
            return CachedStrings[54] ?? Decode(54, 1377, 12);
        }

        /// <summary>
        /// 1377 + 12 = 1389; a 3-byte slice through 1391.
        /// </summary>
        public static string GetString55() {
            return CachedStrings[55] ?? Decode(55, 1389, 3);
        }

        public static string GetString56() {
            return CachedStrings[56] ?? Decode(56, 1392, 12);
        }

        /// <summary>
        /// 1392 + 12 = 1404; its 22 bytes end at 1425.
        /// </summary>
        public static string GetString57() {
            return CachedStrings[57] ?? Decode(57, 1404, 22);
        }

        public static string GetString58() {
            return CachedStrings[58] ?? Decode(58, 1426, 6);
        }

        public static string GetString59() {
            return CachedStrings[59] ?? Decode(59, 1432, 11);
        }

        public static string GetString60() {
            return CachedStrings[60] ?? Decode(60, 1443, 6);
        }

        /// <summary>
        /// 1443 + 6 = 1449; its 11 bytes end at 1459.
        /// </summary>
        public static string GetString61() {
            return CachedStrings[61] ?? Decode(61, 1449, 11);
        }

        public static string GetString62() {
            return CachedStrings[62] ?? Decode(62, 1460, 13);
        }

        public static string GetString63() {
            return CachedStrings[63] ?? Decode(63, 1473, 7);
        }

        public static string GetString64() {
            return CachedStrings[64] ?? Decode(64, 1480, 18);
        }

        /// <summary>
        /// 1480 + 18 = 1498; its 33 bytes end at 1530.
        /// </summary>
        public static string GetString65() {
            return CachedStrings[65] ?? Decode(65, 1498, 33);
        }

        public static string GetString66() {
            return CachedStrings[66] ?? Decode(66, 1531, 15);
        }

        public static string GetString67() {
            return CachedStrings[67] ?? Decode(67, 1546, 6);
        }

        public static string GetString68() {
            return CachedStrings[68] ?? Decode(68, 1552, 21);
        }

        /// <summary>
        /// 1552 + 21 = 1573; its 10 bytes end at 1582.
        /// </summary>
        public static string GetString69() {
            return CachedStrings[69] ?? Decode(69, 1573, 10);
        }

        public static string GetString70() {
            return CachedStrings[70] ?? Decode(70, 1583, 5);
        }

        public static string GetString71() {
            return CachedStrings[71] ?? Decode(71, 1588, 19);
        }

        /// <summary>
        /// 1588 + 19 = 1607; a 4-byte slice through 1610.
        /// </summary>
        public static string GetString72() {
            return CachedStrings[72] ?? Decode(72, 1607, 4);
        }

        public static string GetString73() {
            return CachedStrings[73] ?? Decode(73, 1611, 6);
        }

        /// <summary>
        /// 1611 + 6 = 1617; 3 bytes, as is string 75 right after it at 1620.
        /// </summary>
        public static string GetString74() {
            return CachedStrings[74] ?? Decode(74, 1617, 3);
        }

        public static string GetString75() {
            return CachedStrings[75] ?? Decode(75, 1620, 3);
        }

        public static string GetString76() {
            return CachedStrings[76] ?? Decode(76, 1623, 5);
        }

        public static string GetString77() {
            return CachedStrings[77] ?? Decode(77, 1628, 10);
        }

        /// <summary>
        /// 1628 + 10 = 1638; its 22 bytes end at 1659.
        /// </summary>
        public static string GetString78() {
            return CachedStrings[78] ?? Decode(78, 1638, 22);
        }

        public static string GetString79() {
            return CachedStrings[79] ?? Decode(79, 1660, 3);
        }

        public static string GetString80() {
            return CachedStrings[80] ?? Decode(80, 1663, 18);
        }

        /// <summary>
        /// 1663 + 18 = 1681; a 156-byte slice through 1836.
        /// </summary>
        public static string GetString81() {
            return CachedStrings[81] ?? Decode(81, 1681, 156);
        }

        public static string GetString82() {
            return CachedStrings[82] ?? Decode(82, 1837, 19);
        }

        /// <summary>
        /// 1837 + 19 = 1856; its 171 bytes run through 2026, the longest slice in the table.
        /// </summary>
        public static string GetString83() {
            return CachedStrings[83] ?? Decode(83, 1856, 171);
        }

        /// <summary>
        /// 1856 + 171 = 2027; its 18 bytes end at 2044.
        /// </summary>
        public static string GetString84() {
            return CachedStrings[84] ?? Decode(84, 2027, 18);
        }

        public static string GetString85() {
            return CachedStrings[85] ?? Decode(85, 2045, 22);
        }

        /// <summary>
        /// 2045 + 22 = 2067; its 71 bytes end at 2137.
        /// </summary>
        public static string GetString86() {
            return CachedStrings[86] ?? Decode(86, 2067, 71);
        }

        public static string GetString87() {
            return CachedStrings[87] ?? Decode(87, 2138, 32);
        }

        public static string GetString88() {
            return CachedStrings[88] ?? Decode(88, 2170, 7);
        }

        public static string GetString89() {
            return CachedStrings[89] ?? Decode(89, 2177, 11);
        }

        public static string GetString90() {
            return CachedStrings[90] ?? Decode(90, 2188, 15);
        }

        public static string GetString91() {
            return CachedStrings[91] ?? Decode(91, 2203, 19);
        }

        /// <summary>
        /// 2203 + 19 = 2222; its 41 bytes end at 2262.
        /// </summary>
        public static string GetString92() {
            return CachedStrings[92] ?? Decode(92, 2222, 41);
        }

        public static string GetString93() {
            return CachedStrings[93] ?? Decode(93, 2263, 15);
        }

        public static string GetString94() {
            return CachedStrings[94] ?? Decode(94, 2278, 9);
        }

        /// <summary>
        /// 2278 + 9 = 2287; its 90 bytes end at 2376.
        /// </summary>
        public static string GetString95() {
            return CachedStrings[95] ?? Decode(95, 2287, 90);
        }

        public static string GetString96() {
            return CachedStrings[96] ?? Decode(96, 2377, 17);
        }

        /// <summary>
        /// 2377 + 17 = 2394; its 48 bytes end at 2441.
        /// </summary>
        public static string GetString97() {
            return CachedStrings[97] ?? Decode(97, 2394, 48);
        }

        public static string GetString98() {
            return CachedStrings[98] ?? Decode(98, 2442, 15);
        }

        public static string GetString99() {
            return CachedStrings[99] ?? Decode(99, 2457, 27);
        }

        public static string GetString100() {
            return CachedStrings[100] ?? Decode(100, 2484, 17);
        }

        public static string GetString101() {
            return CachedStrings[101] ?? Decode(101, 2501, 21);
        }

        public static string GetString102() {
            return CachedStrings[102] ?? Decode(102, 2522, 9);
        }

        public static string GetString103() {
            return CachedStrings[103] ?? Decode(103, 2531, 15);
        }

        public static string GetString104() {
            return CachedStrings[104] ?? Decode(104, 2546, 14);
        }

        /// <summary>
        /// 2546 + 14 = 2560; its 22 bytes end at 2581. String 106 has the same length and starts at
        /// 2582.
        /// </summary>
        public static string GetString105() {
            return CachedStrings[105] ?? Decode(105, 2560, 22);
        }

        public static string GetString106() {
            return CachedStrings[106] ?? Decode(106, 2582, 22);
        }

        public static string GetString107() {
            return CachedStrings[107] ?? Decode(107, 2604, 20);
        }

        public static string GetString108() {
            return CachedStrings[108] ?? Decode(108, 2624, 36);
        }

        public static string GetString109() {
            return CachedStrings[109] ?? Decode(109, 2660, 5);
        }

        public static string GetString110() {
            return CachedStrings[110] ?? Decode(110, 2665, 19);
        }

        /// <summary>
        /// 2665 + 19 = 2684; its 43 bytes end at 2726.
        /// </summary>
        public static string GetString111() {
            return CachedStrings[111] ?? Decode(111, 2684, 43);
        }

        /// <summary>
        /// 2684 + 43 = 2727; a 2-byte slice. Strings 112 to 115 alternate between 2 and 3 bytes,
        /// ending at 2736.
        /// </summary>
        public static string GetString112() {
            return CachedStrings[112] ?? Decode(112, 2727, 2);
        }

        public static string GetString113() {
            return CachedStrings[113] ?? Decode(113, 2729, 3);
        }

        public static string GetString114() {
            return CachedStrings[114] ?? Decode(114, 2732, 2);
        }

        public static string GetString115() {
            return CachedStrings[115] ?? Decode(115, 2734, 3);
        }

        /// <summary>
        /// 2734 + 3 = 2737; its 16 bytes end at 2752.
        /// </summary>
        public static string GetString116() {
            return CachedStrings[116] ?? Decode(116, 2737, 16);
        }

        public static string GetString117() {
            return CachedStrings[117] ?? Decode(117, 2753, 10);
        }

        public static string GetString118() {
            return CachedStrings[118] ?? Decode(118, 2763, 7);
        }

        public static string GetString119() {
            return CachedStrings[119] ?? Decode(119, 2770, 7);
        }

        public static string GetString120() {
            return CachedStrings[120] ?? Decode(120, 2777, 9);
        }

        public static string GetString121() {
            return CachedStrings[121] ?? Decode(121, 2786, 14);
        }

        public static string GetString122() {
            return CachedStrings[122] ?? Decode(122, 2800, 11);
        }

        /// <summary>
        /// 2800 + 11 = 2811; 2 bytes, followed by the single byte of string 124 at 2813.
        /// </summary>
        public static string GetString123() {
            return CachedStrings[123] ?? Decode(123, 2811, 2);
        }

        public static string GetString124() {
            return CachedStrings[124] ?? Decode(124, 2813, 1);
        }

        public static string GetString125() {
            return CachedStrings[125] ?? Decode(125, 2814, 21);
        }

        public static string GetString126() {
            return CachedStrings[126] ?? Decode(126, 2835, 5);
        }

        /// <summary>
        /// 2835 + 5 = 2840; its 82 bytes end at 2921.
        /// </summary>
        public static string GetString127() {
            return CachedStrings[127] ?? Decode(127, 2840, 82);
        }

        public static string GetString128() {
            return CachedStrings[128] ?? Decode(128, 2922, 21);
        }

        /// <summary>
        /// 2922 + 21 = 2943; its 92 bytes end at 3034.
        /// </summary>
        public static string GetString129() {
            return CachedStrings[129] ?? Decode(129, 2943, 92);
        }

        public static string GetString130() {
            return CachedStrings[130] ?? Decode(130, 3035, 7);
        }

        /// <summary>
        /// 3035 + 7 = 3042; its 91 bytes end at 3132.
        /// </summary>
        public static string GetString131() {
            return CachedStrings[131] ?? Decode(131, 3042, 91);
        }

        public static string GetString132() {
            return CachedStrings[132] ?? Decode(132, 3133, 22);
        }

        public static string GetString133() {
            return CachedStrings[133] ?? Decode(133, 3155, 9);
        }

        /// <summary>
        /// 3155 + 9 = 3164; a single byte at 3164.
        /// </summary>
        public static string GetString134() {
            return CachedStrings[134] ?? Decode(134, 3164, 1);
        }

        public static string GetString135() {
            return CachedStrings[135] ?? Decode(135, 3165, 33);
        }

        public static string GetString136() {
            return CachedStrings[136] ?? Decode(136, 3198, 16);
        }

        public static string GetString137() {
            return CachedStrings[137] ?? Decode(137, 3214, 31);
        }

        public static string GetString138() {
            return CachedStrings[138] ?? Decode(138, 3245, 32);
        }

        /// <summary>
        /// 3245 + 32 = 3277; its 38 bytes end at 3314.
        /// </summary>
        public static string GetString139() {
            return CachedStrings[139] ?? Decode(139, 3277, 38);
        }

        public static string GetString140() {
            return CachedStrings[140] ?? Decode(140, 3315, 10);
        }

        public static string GetString141() {
            return CachedStrings[141] ?? Decode(141, 3325, 12);
        }

        public static string GetString142() {
            return CachedStrings[142] ?? Decode(142, 3337, 19);
        }

        public static string GetString143() {
            return CachedStrings[143] ?? Decode(143, 3356, 21);
        }

        public static string GetString144() {
            return CachedStrings[144] ?? Decode(144, 3377, 26);
        }

        public static string GetString145() {
            return CachedStrings[145] ?? Decode(145, 3403, 33);
        }

        public static string GetString146() {
            return CachedStrings[146] ?? Decode(146, 3436, 17);
        }

        public static string GetString147() {
            return CachedStrings[147] ?? Decode(147, 3453, 18);
        }

        public static string GetString148() {
            return CachedStrings[148] ?? Decode(148, 3471, 12);
        }

        public static string GetString149() {
            return CachedStrings[149] ?? Decode(149, 3483, 23);
        }

        public static string GetString150() {
            return CachedStrings[150] ?? Decode(150, 3506, 25);
        }

        /// <summary>
        /// 3506 + 25 = 3531; its 56 bytes end at 3586.
        /// </summary>
        public static string GetString151() {
            return CachedStrings[151] ?? Decode(151, 3531, 56);
        }

        /// <summary>
        /// 3531 + 56 = 3587; its 65 bytes end at 3651.
        /// </summary>
        public static string GetString152() {
            return CachedStrings[152] ?? Decode(152, 3587, 65);
        }

        public static string GetString153() {
            return CachedStrings[153] ?? Decode(153, 3652, 23);
        }

        public static string GetString154() {
            return CachedStrings[154] ?? Decode(154, 3675, 50);
        }

        public static string GetString155() {
            return CachedStrings[155] ?? Decode(155, 3725, 32);
        }

        /// <summary>
        /// 3725 + 32 = 3757; its 51 bytes end at 3807.
        /// </summary>
        public static string GetString156() {
            return CachedStrings[156] ?? Decode(156, 3757, 51);
        }

        public static string GetString157() {
            return CachedStrings[157] ?? Decode(157, 3808, 44);
        }

        public static string GetString158() {
            return CachedStrings[158] ?? Decode(158, 3852, 29);
        }

        public static string GetString159() {
            return CachedStrings[159] ?? Decode(159, 3881, 29);
        }

        public static string GetString160() {
            return CachedStrings[160] ?? Decode(160, 3910, 19);
        }

        public static string GetString161() {
            return CachedStrings[161] ?? Decode(161, 3929, 13);
        }

        public static string GetString162() {
            return CachedStrings[162] ?? Decode(162, 3942, 17);
        }

        /// <summary>
        /// 3942 + 17 = 3959; 43 bytes, the same length as string 164 that follows at 4002.
        /// </summary>
        public static string GetString163() {
            return CachedStrings[163] ?? Decode(163, 3959, 43);
        }

        public static string GetString164() {
            return CachedStrings[164] ?? Decode(164, 4002, 43);
        }

        public static string GetString165() {
            return CachedStrings[165] ?? Decode(165, 4045, 28);
        }

        public static string GetString166() {
            return CachedStrings[166] ?? Decode(166, 4073, 21);
        }

        /// <summary>
        /// 4073 + 21 = 4094; a single byte, so string 168 starts at 4095.
        /// </summary>
        public static string GetString167() {
            return CachedStrings[167] ?? Decode(167, 4094, 1);
        }

        public static string GetString168() {
            return CachedStrings[168] ?? Decode(168, 4095, 22);
        }

        public static string GetString169() {
            return CachedStrings[169] ?? Decode(169, 4117, 21);
        }

        public static string GetString170() {
            return CachedStrings[170] ?? Decode(170, 4138, 24);
        }

        public static string GetString171() {
            return CachedStrings[171] ?? Decode(171, 4162, 24);
        }

        public static string GetString172() {
            return CachedStrings[172] ?? Decode(172, 4186, 27);
        }

        public static string GetString173() {
            return CachedStrings[173] ?? Decode(173, 4213, 31);
        }

        public static string GetString174() {
            return CachedStrings[174] ?? Decode(174, 4244, 14);
        }

        public static string GetString175() {
            return CachedStrings[175] ?? Decode(175, 4258, 14);
        }

        public static string GetString176() {
            return CachedStrings[176] ?? Decode(176, 4272, 13);
        }

        public static string GetString177() {
            return CachedStrings[177] ?? Decode(177, 4285, 13);
        }

        public static string GetString178() {
            return CachedStrings[178] ?? Decode(178, 4298, 33);
        }

        public static string GetString179() {
            return CachedStrings[179] ?? Decode(179, 4331, 25);
        }

        public static string GetString180() {
            return CachedStrings[180] ?? Decode(180, 4356, 16);
        }

        public static string GetString181() {
            return CachedStrings[181] ?? Decode(181, 4372, 20);
        }

        public static string GetString182() {
            return CachedStrings[182] ?? Decode(182, 4392, 24);
        }

        /// <summary>
        /// 4392 + 24 = 4416; its 52 bytes end at 4467.
        /// </summary>
        public static string GetString183() {
            return CachedStrings[183] ?? Decode(183, 4416, 52);
        }

        /// <summary>
        /// 4416 + 52 = 4468; its 50 bytes end at 4517.
        /// </summary>
        public static string GetString184() {
            return CachedStrings[184] ?? Decode(184, 4468, 50);
        }

        public static string GetString185() {
            return CachedStrings[185] ?? Decode(185, 4518, 12);
        }

        public static string GetString186() {
            return CachedStrings[186] ?? Decode(186, 4530, 12);
        }

        public static string GetString187() {
            return CachedStrings[187] ?? Decode(187, 4542, 11);
        }

        public static string GetString188() {
            return CachedStrings[188] ?? Decode(188, 4553, 14);
        }

        public static string GetString189() {
            return CachedStrings[189] ?? Decode(189, 4567, 15);
        }

        /// <summary>
        /// 4567 + 15 = 4582; a 4-byte slice through 4585.
        /// </summary>
        public static string GetString190() {
            return CachedStrings[190] ?? Decode(190, 4582, 4);
        }

        public static string GetString191() {
            return CachedStrings[191] ?? Decode(191, 4586, 21);
        }

        public static string GetString192() {
            return CachedStrings[192] ?? Decode(192, 4607, 15);
        }

        public static string GetString193() {
            return CachedStrings[193] ?? Decode(193, 4622, 10);
        }

        public static string GetString194() {
            return CachedStrings[194] ?? Decode(194, 4632, 9);
        }

        public static string GetString195() {
            return CachedStrings[195] ?? Decode(195, 4641, 8);
        }

        public static string GetString196() {
            return CachedStrings[196] ?? Decode(196, 4649, 15);
        }

        public static string GetString197() {
            return CachedStrings[197] ?? Decode(197, 4664, 18);
        }

        public static string GetString198() {
            return CachedStrings[198] ?? Decode(198, 4682, 17);
        }

        public static string GetString199() {
            return CachedStrings[199] ?? Decode(199, 4699, 12);
        }

        public static string GetString200() {
            return CachedStrings[200] ?? Decode(200, 4711, 18);
        }

        public static string GetString201() {
            return CachedStrings[201] ?? Decode(201, 4729, 18);
        }

        public static string GetString202() {
            return CachedStrings[202] ?? Decode(202, 4747, 6);
        }

        /// <summary>
        /// 4747 + 6 = 4753; its 144 bytes run through 4896.
        /// </summary>
        public static string GetString203() {
            return CachedStrings[203] ?? Decode(203, 4753, 144);
        }

        /// <summary>
        /// 4753 + 144 = 4897; its 46 bytes end at 4942.
        /// </summary>
        public static string GetString204() {
            return CachedStrings[204] ?? Decode(204, 4897, 46);
        }

        public static string GetString205() {
            return CachedStrings[205] ?? Decode(205, 4943, 16);
        }

        public static string GetString206() {
            return CachedStrings[206] ?? Decode(206, 4959, 6);
        }

        public static string GetString207() {
            return CachedStrings[207] ?? Decode(207, 4965, 7);
        }

        public static string GetString208() {
            return CachedStrings[208] ?? Decode(208, 4972, 34);
        }

        /// <summary>
        /// 4972 + 34 = 5006; its 42 bytes end at 5047.
        /// </summary>
        public static string GetString209() {
            return CachedStrings[209] ?? Decode(209, 5006, 42);
        }

        public static string GetString210() {
            return CachedStrings[210] ?? Decode(210, 5048, 15);
        }

        public static string GetString211() {
            return CachedStrings[211] ?? Decode(211, 5063, 19);
        }

        public static string GetString212() {
            return CachedStrings[212] ?? Decode(212, 5082, 6);
        }

        /// <summary>
        /// 5082 + 6 = 5088; strings 213 to 215 are each 7 bytes, covering 5088 to 5108.
        /// </summary>
        public static string GetString213() {
            return CachedStrings[213] ?? Decode(213, 5088, 7);
        }

        public static string GetString214() {
            return CachedStrings[214] ?? Decode(214, 5095, 7);
        }

        public static string GetString215() {
            return CachedStrings[215] ?? Decode(215, 5102, 7);
        }

        public static string GetString216() {
            return CachedStrings[216] ?? Decode(216, 5109, 16);
        }

        public static string GetString217() {
            return CachedStrings[217] ?? Decode(217, 5125, 20);
        }

        public static string GetString218() {
            return CachedStrings[218] ?? Decode(218, 5145, 22);
        }

        public static string GetString219() {
            return CachedStrings[219] ?? Decode(219, 5167, 22);
        }

        public static string GetString220() {
            return CachedStrings[220] ?? Decode(220, 5189, 7);
        }

        public static string GetString221() {
            return CachedStrings[221] ?? Decode(221, 5196, 14);
        }

        public static string GetString222() {
            return CachedStrings[222] ?? Decode(222, 5210, 24);
        }

        public static string GetString223() {
            return CachedStrings[223] ?? Decode(223, 5234, 20);
        }

        public static string GetString224() {
            return CachedStrings[224] ?? Decode(224, 5254, 11);
        }

        public static string GetString225() {
            return CachedStrings[225] ?? Decode(225, 5265, 13);
        }

        public static string GetString226() {
            return CachedStrings[226] ?? Decode(226, 5278, 10);
        }

        public static string GetString227() {
            return CachedStrings[227] ?? Decode(227, 5288, 24);
        }

        public static string GetString228() {
            return CachedStrings[228] ?? Decode(228, 5312, 22);
        }

        /// <summary>
        /// 5312 + 22 = 5334; its 45 bytes end at 5378.
        /// </summary>
        public static string GetString229() {
            return CachedStrings[229] ?? Decode(229, 5334, 45);
        }

        public static string GetString230() {
            return CachedStrings[230] ?? Decode(230, 5379, 37);
        }

        public static string GetString231() {
            return CachedStrings[231] ?? Decode(231, 5416, 30);
        }

        public static string GetString232() {
            return CachedStrings[232] ?? Decode(232, 5446, 20);
        }

        public static string GetString233() {
            return CachedStrings[233] ?? Decode(233, 5466, 22);
        }

        public static string GetString234() {
            return CachedStrings[234] ?? Decode(234, 5488, 13);
        }

        public static string GetString235() {
            return CachedStrings[235] ?? Decode(235, 5501, 15);
        }

        /// <summary>
        /// 5501 + 15 = 5516; a 4-byte slice through 5519.
        /// </summary>
        public static string GetString236() {
            return CachedStrings[236] ?? Decode(236, 5516, 4);
        }

        public static string GetString237() {
            return CachedStrings[237] ?? Decode(237, 5520, 7);
        }

        public static string GetString238() {
            return CachedStrings[238] ?? Decode(238, 5527, 11);
        }

        public static string GetString239() {
            return CachedStrings[239] ?? Decode(239, 5538, 19);
        }

        public static string GetString240() {
            return CachedStrings[240] ?? Decode(240, 5557, 14);
        }

        public static string GetString241() {
            return CachedStrings[241] ?? Decode(241, 5571, 25);
        }

        public static string GetString242() {
            return CachedStrings[242] ?? Decode(242, 5596, 18);
        }

        public static string GetString243() {
            return CachedStrings[243] ?? Decode(243, 5614, 7);
        }

        public static string GetString244() {
            return CachedStrings[244] ?? Decode(244, 5621, 15);
        }

        public static string GetString245() {
            return CachedStrings[245] ?? Decode(245, 5636, 10);
        }

        public static string GetString246() {
            return CachedStrings[246] ?? Decode(246, 5646, 23);
        }

        public static string GetString247() {
            return CachedStrings[247] ?? Decode(247, 5669, 19);
        }

        public static string GetString248() {
            return CachedStrings[248] ?? Decode(248, 5688, 16);
        }

        /// <summary>
        /// 5688 + 16 = 5704; its 47 bytes end at 5750.
        /// </summary>
        public static string GetString249() {
            return CachedStrings[249] ?? Decode(249, 5704, 47);
        }

        public static string GetString250() {
            return CachedStrings[250] ?? Decode(250, 5751, 10);
        }

        public static string GetString251() {
            return CachedStrings[251] ?? Decode(251, 5761, 33);
        }

        public static string GetString252() {
            return CachedStrings[252] ?? Decode(252, 5794, 12);
        }

        public static string GetString253() {
            return CachedStrings[253] ?? Decode(253, 5806, 17);
        }

        public static string GetString254() {
            return CachedStrings[254] ?? Decode(254, 5823, 11);
        }

        public static string GetString255() {
            return CachedStrings[255] ?? Decode(255, 5834, 6);
        }

        /// <summary>
        /// 5834 + 6 = 5840; a 4-byte slice through 5843.
        /// </summary>
        public static string GetString256() {
            return CachedStrings[256] ?? Decode(256, 5840, 4);
        }

        public static string GetString257() {
            return CachedStrings[257] ?? Decode(257, 5844, 9);
        }

        public static string GetString258() {
            return CachedStrings[258] ?? Decode(258, 5853, 7);
        }

        public static string GetString259() {
            return CachedStrings[259] ?? Decode(259, 5860, 6);
        }

        public static string GetString260() {
            return CachedStrings[260] ?? Decode(260, 5866, 10);
        }

        public static string GetString261() {
            return CachedStrings[261] ?? Decode(261, 5876, 25);
        }

        public static string GetString262() {
            return CachedStrings[262] ?? Decode(262, 5901, 18);
        }

        public static string GetString263() {
            return CachedStrings[263] ?? Decode(263, 5919, 19);
        }

        public static string GetString264() {
            return CachedStrings[264] ?? Decode(264, 5938, 6);
        }

        public static string GetString265() {
            return CachedStrings[265] ?? Decode(265, 5944, 6);
        }

        /// <summary>
        /// 5944 + 6 = 5950; its 53 bytes end at 6002.
        /// </summary>
        public static string GetString266() {
            return CachedStrings[266] ?? Decode(266, 5950, 53);
        }

        public static string GetString267() {
            return CachedStrings[267] ?? Decode(267, 6003, 25);
        }

        public static string GetString268() {
            return CachedStrings[268] ?? Decode(268, 6028, 11);
        }

        public static string GetString269() {
            return CachedStrings[269] ?? Decode(269, 6039, 14);
        }

        public static string GetString270() {
            return CachedStrings[270] ?? Decode(270, 6053, 14);
        }

        public static string GetString271() {
            return CachedStrings[271] ?? Decode(271, 6067, 11);
        }

        public static string GetString272() {
            return CachedStrings[272] ?? Decode(272, 6078, 9);
        }

        public static string GetString273() {
            return CachedStrings[273] ?? Decode(273, 6087, 6);
        }

        /// <summary>
        /// 6087 + 6 = 6093; its 58 bytes end at 6150.
        /// </summary>
        public static string GetString274() {
            return CachedStrings[274] ?? Decode(274, 6093, 58);
        }

        public static string GetString275() {
            return CachedStrings[275] ?? Decode(275, 6151, 8);
        }

        public static string GetString276() {
            return CachedStrings[276] ?? Decode(276, 6159, 10);
        }

        public static string GetString277() {
            return CachedStrings[277] ?? Decode(277, 6169, 5);
        }

        public static string GetString278() {
            return CachedStrings[278] ?? Decode(278, 6174, 6);
        }

        /// <summary>
        /// 6174 + 6 = 6180; a 3-byte slice through 6182.
        /// </summary>
        public static string GetString279() {
            return CachedStrings[279] ?? Decode(279, 6180, 3);
        }

        public static string GetString280() {
            return CachedStrings[280] ?? Decode(280, 6183, 9);
        }

        public static string GetString281() {
            return CachedStrings[281] ?? Decode(281, 6192, 32);
        }

        /// <summary>
        /// 6192 + 32 = 6224; a single byte, followed by string 283 at 6225.
        /// </summary>
        public static string GetString282() {
            return CachedStrings[282] ?? Decode(282, 6224, 1);
        }

        public static string GetString283() {
            return CachedStrings[283] ?? Decode(283, 6225, 11);
        }

        public static string GetString284() {
            return CachedStrings[284] ?? Decode(284, 6236, 12);
        }

        public static string GetString285() {
            return CachedStrings[285] ?? Decode(285, 6248, 14);
        }

        public static string GetString286() {
            return CachedStrings[286] ?? Decode(286, 6262, 14);
        }

        public static string GetString287() {
            return CachedStrings[287] ?? Decode(287, 6276, 11);
        }

        public static string GetString288() {
            return CachedStrings[288] ?? Decode(288, 6287, 8);
        }

        public static string GetString289() {
            return CachedStrings[289] ?? Decode(289, 6295, 22);
        }

        public static string GetString290() {
            return CachedStrings[290] ?? Decode(290, 6317, 5);
        }

        /// <summary>
        /// 6317 + 5 = 6322; its 41 bytes end at 6362.
        /// </summary>
        public static string GetString291() {
            return CachedStrings[291] ?? Decode(291, 6322, 41);
        }

        public static string GetString292() {
            return CachedStrings[292] ?? Decode(292, 6363, 7);
        }

        public static string GetString293() {
            return CachedStrings[293] ?? Decode(293, 6370, 19);
        }

        /// <summary>
        /// Last slice: 6370 + 19 = 6389, and its 46 bytes end at position 6434, so the slices reach
        /// 6435 bytes into the buffer. Any new string would be appended after this point with a new
        /// slot beyond 294.
        /// </summary>
        public static string GetString294() {
            return CachedStrings[294] ?? Decode(294, 6389, 46);
        }
        /// <summary>
        /// Runs once per process, before the first access to any static member, so the cache and
        /// the unmasked buffer exist before Decode reads them. If it threw, every later use of the
        /// class would raise TypeInitializationException.
        /// </summary>
        static StringTable() {
            // 295 slots, one each for GetString0 to GetString294, all null at first, meaning not
            // yet decoded. Adding an accessor needs a larger array and an extra slice at the end
            // of EncodedData.
            CachedStrings = new string[295];
            // Masked bytes in slice order; they are not text until the loop below runs. The mask
            // depends on each byte's position, so bytes added or moved must be masked for their
            // final positions.
            EncodedData = new byte[] {
                    74, 19, 11, 73, 22, 4, 76, 21, 19, 67, 24, 11, 70, 31, 6, 69, 2, 12, 88, 1, 39, 95, 4, 31, 82, 11, 1, 81, 14, 46,
                    231, 208, 237, 228, 237, 169, 219, 198, 108, 53, 3, 99, 56, 34, 102, 63, 41, 101, 34, 26, 120, 33, 61, 127, 36, 54, 114, 43, 33, 113,
                    46, 61, 116, 45, 72, 11, 80, 94, 14, 87, 117, 13, 90, 65, 0, 89, 87, 7, 92, 124, 26, 66, 120, 25, 70, 97, 28, 69, 69, 19,
                    73, 121, 22, 79, 89, 21, 114, 95, 40, 113, 125, 47, 117, 77, 34, 123, 89, 33, 126, 115, 36, 125, 67, 59, 96, 88, 62, 103, 110, 61,
                    106, 112, 48, 105, 67, 55, 109, 93, 202, 147, 133, 201, 150, 186, 204, 149, 163, 195, 152, 132, 198, 159, 163, 197, 130, 153, 216, 129,
                    191, 223, 133, 189, 210, 139, 149, 209, 142, 131, 212, 141, 139, 235, 176, 136, 238, 183, 175, 237, 186, 187, 224, 185, 149, 231, 188, 183,
                    250, 163, 153, 249, 166, 188, 252, 165, 191, 243, 168, 144, 246, 175, 183, 245, 210, 192, 136, 209, 223, 143, 212, 199, 130, 219, 194, 129,
                    222, 208, 132, 221, 227, 155, 192, 219, 158, 199, 205, 157, 202, 234, 38, 81, 13, 71, 9, 52, 36, 44, 59, 40, 32, 46, 108, 3,
                    39, 52, 44, 46, 33, 46, 42, 107, 54, 58, 58, 60, 50, 113, 46, 56, 63, 54, 61, 51, 51, 37, 122, 57, 197, 204, 193, 199,
                    194, 192, 203, 196, 204, 141, 194, 212, 210, 211, 203, 203, 148, 223, 217, 205, 223, 221, 221, 206, 215, 157, 195, 212, 194, 195,
                    221, 219, 237, 231, 231, 238, 231, 225, 162, 225, 227, 225, 229, 237, 168, 228, 235, 245, 227, 233, 241, 254, 246, 235, 240, 242, 245, 250,
                    254, 191, 250, 246, 246, 240, 134, 197, 139, 134, 128, 155, 141, 142, 150, 150, 147, 141, 137, 128, 141, 139, 212, 151, 153, 155, 155, 147,
                    210, 141, 147, 128, 131, 134, 153, 133, 144, 153, 165, 172, 161, 167, 224, 163, 173, 175, 167, 175, 238, 180, 181, 162, 182, 171, 187, 182,
                    189, 181, 177, 184, 181, 179, 252, 191, 177, 179, 179, 187, 250, 177, 79, 70, 71, 7, 71, 65, 74, 66, 78, 76, 71, 72, 72, 9,
                    72, 68, 88, 94, 84, 23, 82, 80, 91, 84, 92, 95, 95, 86, 95, 89, 26, 89, 107, 105, 109, 101, 32, 123, 101, 121, 110, 102,
                    77, 104, 101, 117, 107, 118, 117, 125, 108, 57, 77, 126, 114, 110, 50, 64, 117, 99, 127, 113, 87, 122, 24, 15, 1, 8, 78, 33,
                    9, 26, 130, 218, 226, 129, 222, 252, 132, 221, 217, 155, 193, 248, 158, 199, 253, 157, 202, 208, 144, 201, 215, 151, 204, 253, 170, 243,
                    249, 169, 246, 219, 172, 245, 195, 163, 248, 243, 166, 255, 231, 165, 226, 223, 184, 225, 251, 191, 228, 236, 178, 235, 215, 177, 238, 253,
                    180, 237, 30, 75, 16, 48, 78, 23, 40, 77, 27, 42, 64, 25, 20, 71, 29, 39, 90, 3, 35, 89, 6, 28, 92, 4, 51, 83,
                    8, 48, 86, 15, 23, 85, 50, 42, 104, 49, 45, 111, 53, 4, 98, 59, 50, 97, 62, 30, 100, 61, 55, 123, 32, 43, 126, 39,
                    55, 125, 42, 33, 112, 41, 53, 251, 251, 242, 131, 133, 198, 133, 143, 141, 137, 129, 204, 133, 143, 147, 129, 136, 144, 149, 155, 136,
                    139, 150, 137, 141, 152, 145, 157, 148, 153, 159, 216, 155, 149, 151, 175, 167, 230, 170, 161, 161, 162, 168, 161, 183, 238, 165, 167, 179,
                    165, 167, 187, 168, 189, 247, 184, 190, 181, 177, 242, 191, 191, 182, 191, 185, 250, 163, 75, 71, 65, 77, 79, 91, 69, 66, 76, 13,
                    85, 82, 67, 85, 74, 68, 87, 94, 22, 75, 91, 78, 73, 84, 64, 86, 84, 73, 90, 88, 83, 92, 100, 37, 126, 104, 98, 102,
                    104, 108, 118, 106, 111, 111, 40, 114, 119, 96, 104, 117, 121, 116, 123, 49, 117, 115, 100, 114, 124, 120, 114, 94, 122, 99, 11, 7,
                    1, 13, 78, 63, 37, 35, 76, 67, 33, 2, 5, 2, 23, 22, 90, 31, 29, 23, 23, 26, 24, 83, 55, 1, 2, 30, 4, 24,
                    26, 16, 58, 36, 59, 120, 124, 15, 0, 34, 37, 42, 46, 7, 41, 53, 41, 6, 54, 52, 43, 60, 54, 43, 40, 45, 33, 105,
                    127, 126, 33, 32, 35, 123, 204, 202, 203, 204, 204, 192, 195, 198, 140, 192, 207, 204, 137, 196, 200, 202, 207, 223, 200, 214, 205, 211,
                    221, 210, 193, 156, 196, 195, 217, 194, 214, 217, 239, 248, 224, 230, 225, 251, 163, 191, 225, 235, 229, 226, 237, 197, 235, 253, 197, 232,
                    249, 239, 251, 202, 239, 248, 224, 195, 241, 226, 229, 224, 251, 231, 142, 11, 80, 97, 14, 87, 95, 13, 90, 105, 0, 89, 81, 7,
                    93, 108, 26, 67, 85, 25, 70, 99, 28, 69, 74, 19, 73, 120, 22, 78, 119, 21, 114, 65, 40, 112, 71, 47, 117, 76, 34, 123,
                    101, 33, 126, 119, 36, 125, 121, 59, 96, 114, 62, 103, 109, 61, 106, 121, 48, 105, 74, 55, 109, 93, 202, 147, 154, 201, 150, 182,
                    92, 68, 65, 87, 85, 83, 67, 101, 75, 93, 11, 87, 89, 91, 91, 83, 99, 89, 83, 71, 81, 83, 87, 68, 81, 213, 178, 158,
                    232, 177, 191, 239, 181, 132, 226, 187, 135, 225, 190, 131, 228, 188, 146, 251, 160, 171, 254, 167, 140, 253, 170, 161, 240, 169, 143, 247,
                    172, 151, 138, 210, 225, 137, 214, 194, 140, 213, 195, 131, 216, 216, 134, 223, 193, 9, 27, 25, 29, 21, 75, 60, 19, 13, 11, 1,
                    25, 22, 30, 3, 84, 183, 227, 107, 122, 121, 124, 121, 108, 47, 59, 99, 15, 47, 35, 55, 43, 44, 52, 47, 55, 63, 45, 62,
                    48, 56, 124, 48, 63, 60, 53, 56, 58, 33, 203, 200, 220, 246, 219, 220, 76, 21, 55, 67, 24, 21, 70, 31, 48, 69, 2, 46,
                    88, 0, 54, 95, 4, 16, 82, 10, 48, 81, 14, 20, 84, 13, 56, 251, 233, 231, 235, 227, 211, 254, 246, 226, 244, 244, 245, 235,
                    229, 231, 255, 247, 172, 121, 38, 60, 124, 37, 57, 115, 40, 32, 118, 47, 62, 117, 82, 119, 8, 80, 102, 15, 84, 95, 2, 91,
                    121, 141, 135, 133, 129, 137, 201, 27, 64, 115, 30, 71, 75, 29, 75, 123, 16, 73, 91, 23, 76, 105, 42, 115, 113, 41, 119, 70,
                    44, 116, 65, 35, 120, 75, 38, 126, 77, 169, 187, 185, 189, 181, 236, 245, 246, 253, 50, 106, 80, 49, 110, 85, 52, 108, 163, 203,
                    144, 155, 206, 150, 175, 205, 154, 169, 192, 152, 175, 199, 156, 162, 218, 131, 138, 217, 134, 166, 220, 133, 182, 211, 136, 146, 214, 143,
                    133, 213, 179, 130, 232, 177, 137, 239, 181, 140, 226, 187, 163, 225, 190, 134, 36, 229, 162, 145, 248, 161, 169, 255, 165, 149, 242, 171,
                    189, 241, 174, 139, 244, 173, 211, 139, 209, 224, 142, 214, 239, 141, 218, 233, 128, 216, 239, 135, 220, 226, 154, 195, 202, 153, 198, 230,
                    70, 28, 22, 30, 25, 31, 86, 151, 204, 214, 170, 243, 227, 169, 246, 254, 172, 245, 232, 163, 248, 221, 166, 254, 204, 165, 226, 233,
                    184, 225, 199, 101, 61, 57, 63, 58, 62, 61, 55, 53, 49, 57, 155, 75, 17, 43, 78, 23, 55, 77, 26, 0, 64, 24, 39, 71,
                    28, 36, 90, 3, 27, 89, 6, 30, 92, 5, 48, 83, 8, 3, 86, 15, 22, 85, 50, 32, 104, 49, 23, 111, 53, 4, 98, 59,
                    50, 97, 62, 36, 100, 60, 19, 123, 32, 43, 126, 39, 5, 255, 230, 253, 207, 253, 249, 240, 253, 251, 10, 82, 104, 9, 86, 109,
                    12, 84, 107, 3, 88, 83, 6, 95, 78, 5, 66, 66, 24, 64, 118, 31, 68, 94, 18, 75, 64, 17, 78, 109, 20, 77, 80, 191,
                    176, 189, 145, 191, 173, 190, 177, 180, 175, 179, 162, 245, 246, 247, 174, 163, 172, 134, 171, 172, 185, 175, 188, 178, 189, 180, 166, 182,
                    186, 176, 70, 26, 6, 107, 79, 76, 71, 74, 80, 76, 85, 79, 66, 110, 73, 68, 93, 94, 72, 88, 80, 90, 80, 12, 66, 90,
                    83, 69, 67, 69, 81, 119, 101, 115, 59, 101, 111, 109, 105, 97, 53, 115, 105, 98, 114, 114, 118, 96, 88, 116, 96, 43, 114, 126,
                    126, 120, 126, 76, 102, 116, 100, 100, 125, 122, 4, 61, 13, 27, 29, 6, 3, 3, 22, 27, 20, 62, 0, 8, 22, 2, 21, 15,
                    8, 24, 13, 12, 11, 18, 0, 23, 144, 201, 211, 151, 204, 194, 170, 243, 233, 169, 246, 236, 172, 245, 233, 163, 248, 240, 166, 255,
                    238, 165, 226, 199, 184, 224, 214, 191, 228, 239, 178, 235, 201, 34, 51, 59, 49, 54, 222, 244, 196, 200, 192, 200, 217, 204, 197, 198,
                    208, 192, 200, 194, 200, 151, 158, 207, 208, 208, 205, 145, 254, 220, 209, 216, 215, 195, 217, 194, 218, 209, 195, 230, 233, 238, 235, 171,
                    248, 229, 235, 240, 174, 200, 229, 232, 234, 201, 245, 252, 241, 247, 179, 208, 242, 248, 226, 252, 249, 255, 226, 248, 242, 230, 139, 135,
                    141, 199, 175, 159, 156, 165, 131, 144, 136, 149, 147, 137, 141, 139, 157, 172, 157, 155, 174, 176, 175, 174, 134, 156, 147, 154, 164, 146,
                    135, 129, 171, 190, 186, 168, 160, 187, 164, 185, 182, 179, 179, 251, 233, 232, 171, 171, 191, 180, 190, 170, 170, 176, 191, 182, 252, 176,
                    191, 188, 154, 150, 155, 186, 68, 78, 88, 70, 71, 65, 88, 66, 68, 80, 65, 77, 67, 10, 69, 85, 74, 219, 130, 163, 222, 132,
                    177, 221, 137, 187, 208, 139, 156, 215, 142, 135, 234, 177, 169, 233, 180, 189, 236, 183, 150, 227, 187, 129, 230, 189, 159, 229, 160, 174,
                    248, 163, 138, 255, 167, 159, 242, 169, 139, 241, 173, 150, 244, 175, 235, 139, 210, 200, 142, 213, 238, 141, 216, 209, 128, 219, 235, 135,
                    223, 249, 154, 192, 241, 153, 196, 205, 156, 199, 220, 147, 203, 248, 150, 205, 198, 149, 240, 210, 168, 243, 196, 175, 247, 196, 162, 249,
                    243, 161, 252, 198, 164, 255, 235, 187, 226, 192, 190, 229, 247, 189, 232, 239, 176, 235, 228, 183, 238, 216, 74, 17, 41, 73, 20, 8,
                    76, 22, 42, 67, 26, 19, 134, 150, 132, 69, 1, 39, 88, 2, 55, 95, 6, 15, 82, 9, 37, 81, 13, 63, 84, 15, 56, 107,
                    50, 14, 110, 52, 8, 109, 56, 23, 96, 58, 15, 198, 244, 245, 246, 242, 251, 248, 234, 246, 243, 243, 178, 193, 229, 255, 248, 254,
                    250, 242, 10, 82, 108, 9, 86, 78, 12, 84, 106, 3, 88, 75, 6, 95, 86, 5, 66, 90, 24, 65, 76, 31, 68, 94, 18, 75,
                    102, 17, 79, 119, 20, 77, 81, 43, 112, 125, 46, 119, 88, 45, 123, 65, 32, 121, 93, 39, 124, 102, 58, 98, 89, 57, 102, 94,
                    60, 101, 113, 51, 104, 112, 54, 111, 86, 53, 146, 153, 200, 145, 140, 207, 148, 134, 194, 155, 185, 193, 159, 174, 196, 157, 136, 219,
                    128, 154, 222, 134, 181, 221, 138, 129, 208, 137, 175, 215, 140, 190, 234, 178, 129, 233, 182, 162, 236, 181, 155, 227, 184, 128, 230, 191,
                    181, 229, 162, 130, 248, 161, 191, 255, 164, 175, 242, 171, 145, 241, 174, 150, 244, 173, 205, 139, 209, 225, 142, 215, 222, 77, 83, 67,
                    128, 217, 205, 135, 220, 252, 154, 194, 241, 153, 198, 205, 156, 197, 231, 147, 201, 249, 150, 207, 198, 149, 242, 204, 168, 240, 202, 175,
                    244, 217, 162, 250, 201, 14, 40, 34, 52, 42, 51, 53, 44, 54, 56, 44, 61, 49, 55, 125, 17, 33, 38, 122, 27, 59, 207, 219,
                    199, 192, 192, 219, 195, 203, 209, 194, 204, 196, 136, 230, 212, 213, 242, 210, 204, 250, 240, 130, 246, 220, 217, 216, 194, 208, 198, 214,
                    218, 149, 217, 254, 255, 232, 224, 236, 228, 226, 239, 243, 232, 244, 170, 167, 203, 184, 208, 250, 243, 242, 236, 254, 236, 252, 252, 179,
                    195, 228, 225, 246, 250, 246, 130, 132, 133, 153, 134, 154, 192, 205, 177, 222, 163, 137, 143, 134, 138, 130, 218, 182, 153, 144, 210, 223,
                    191, 192, 166, 187, 194, 183, 196, 181, 176, 198, 143, 242, 255, 241, 249, 137, 141, 253, 128, 251, 246, 135, 246, 241, 247, 131, 237, 239,
                    155, 235, 152, 233, 228, 153, 150, 230, 149, 163, 164, 184, 166, 239, 10, 74, 66, 72, 86, 2, 64, 66, 67, 71, 69, 83, 64, 72,
                    86, 72, 101, 89, 89, 90, 85, 88, 78, 82, 71, 93, 84, 126, 88, 82, 68, 90, 99, 101, 124, 102, 104, 124, 109, 97, 103, 92,
                    73, 98, 105, 105, 104, 106, 125, 114, 118, 55, 114, 126, 126, 120, 126, 61, 115, 126, 120, 121, 113, 118, 30, 69, 12, 8, 26, 14,
                    14, 12, 17, 6, 78, 21, 20, 8, 17, 7, 22, 30, 11, 17, 17, 16, 8, 82, 6, 1, 31, 4, 20, 27, 17, 6, 34, 36,
                    39, 61, 97, 124, 56, 53, 54, 28, 52, 40, 50, 43, 33, 165, 227, 223, 184, 225, 255, 191, 229, 213, 178, 235, 250, 177, 238, 229,
                    180, 237, 11, 75, 16, 27, 78, 23, 15, 77, 26, 53, 64, 24, 38, 71, 28, 47, 90, 3, 15, 89, 7, 55, 92, 5, 31, 83,
                    8, 16, 86, 15, 33, 85, 51, 3, 104, 49, 35, 111, 52, 29, 98, 59, 50, 97, 62, 30, 100, 61, 24, 123, 33, 16, 126, 39,
                    49, 125, 42, 50, 112, 41, 47, 119, 44, 48, 10, 82, 108, 9, 86, 123, 12, 84, 107, 143, 137, 143, 141, 184, 144, 151, 149, 142,
                    154, 149, 155, 140, 148, 146, 157, 135, 16, 73, 91, 23, 77, 125, 42, 115, 122, 41, 118, 86, 44, 117, 101, 35, 120, 117, 38, 127,
                    92, 37, 98, 110, 56, 96, 95, 63, 100, 92, 50, 106, 89, 49, 110, 76, 52, 109, 155, 203, 144, 164, 206, 151, 135, 205, 154, 145,
                    97, 77, 67, 85, 80, 104, 95, 72, 75, 88, 89, 90, 126, 82, 74, 28, 127, 95, 83, 71, 91, 92, 100, 127, 103, 111, 125, 110,
                    96, 104, 44, 65, 114, 110, 113, 116, 97, 119, 52, 126, 96, 124, 118, 107, 104, 109, 40, 60, 63, 32, 36, 32, 58, 37, 68, 91,
                    70, 88, 84, 64, 60, 12, 5, 6, 79, 34, 19, 20, 16, 10, 23, 30, 10, 61, 23, 12, 12, 17, 19, 10, 51, 30, 24, 3,
                    21, 28, 36, 46, 58, 10, 59, 60, 56, 34, 47, 38, 50, 5, 47, 52, 52, 41, 59, 34, 60, 56, 42, 62, 62, 60, 33, 54,
                    126, 37, 63, 35, 56, 48, 206, 202, 220, 200, 204, 206, 223, 200, 140, 193, 213, 213, 210, 200, 202, 139, 201, 222, 212, 220, 221, 203,
                    216, 220, 198, 210, 210, 208, 197, 210, 154, 215, 255, 255, 252, 230, 224, 161, 239, 236, 236, 224, 229, 237, 226, 230, 240, 228, 248, 250,
                    235, 252, 176, 253, 233, 233, 230, 252, 254, 191, 229, 246, 226, 240, 142, 138, 156, 136, 140, 142, 159, 136, 204, 143, 129, 131, 131, 139,
                    202, 129, 159, 157, 153, 140, 146, 139, 210, 153, 147, 135, 145, 147, 151, 132, 145, 219, 186, 170, 188, 161, 230, 180, 252, 176, 235, 167,
                    161, 181, 167, 165, 165, 182, 191, 251, 240, 247, 186, 189, 245, 161, 248, 253, 180, 179, 190, 163, 160, 165, 89, 17, 7, 6, 89, 88,
                    91, 3, 91, 76, 85, 85, 83, 69, 65, 11, 89, 84, 85, 22, 73, 94, 72, 94, 90, 12, 70, 12, 127, 83, 71, 116, 111, 90,
                    122, 99, 61, 57, 127, 66, 108, 108, 102, 103, 105, 105, 75, 99, 124, 86, 75, 74, 79, 83, 56, 78, 67, 95, 85, 73, 70, 69,
                    81, 70, 57, 56, 57, 37, 44, 29, 3, 26, 17, 6, 18, 51, 19, 9, 10, 12, 20, 28, 43, 13, 17, 15, 12, 24, 22, 61,
                    31, 5, 86, 49, 27, 0, 36, 47, 39, 39, 43, 63, 35, 36, 44, 55, 47, 39, 53, 38, 40, 32, 6, 8, 9, 21, 27, 7,
                    12, 15, 23, 0, 3, 34, 55, 120, 7, 4, 230, 153, 152, 155, 156, 130, 255, 254, 231, 234, 141, 228, 222, 215, 214, 139, 223, 195,
                    221, 203, 203, 209, 221, 206, 157, 250, 241, 210, 213, 210, 196, 193, 217, 250, 228, 218, 235, 253, 250, 232, 240, 207, 233, 226, 227, 233,
                    247, 224, 206, 254, 234, 244, 237, 191, 179, 220, 241, 231, 249, 254, 248, 170, 221, 251, 153, 159, 137, 133, 130, 207, 195, 165, 139, 135,
                    133, 177, 148, 136, 131, 151, 159, 136, 139, 187, 159, 141, 220, 210, 177, 156, 158, 151, 159, 144, 129, 135, 171, 191, 161, 166, 160, 137,
                    165, 161, 167, 254, 131, 174, 168, 161, 173, 162, 175, 169, 185, 173, 183, 176, 178, 155, 187, 191, 181, 255, 191, 185, 189, 134, 101, 109,
                    124, 126, 111, 125, 105, 113, 111, 74, 67, 83, 73, 84, 75, 67, 78, 103, 117, 80, 93, 77, 83, 78, 93, 85, 68, 17, 101, 102,
                    120, 21, 89, 110, 122, 127, 107, 125, 80, 64, 81, 80, 81, 77, 55, 49, 42, 86, 75, 87, 93, 65, 78, 77, 89, 78, 65, 79,
                    93, 66, 69, 70, 88, 70, 15, 25, 30, 12, 28, 51, 63, 24, 18, 6, 18, 50, 9, 4, 15, 0, 14, 53, 29, 13, 50, 22,
                    30, 33, 38, 16, 0, 52, 24, 22, 22, 25, 47, 47, 27, 6, 8, 27, 27, 12, 16, 6, 28, 12, 47, 36, 54, 42, 41, 52,
                    62, 45, 2, 18, 53, 62, 32, 60, 35, 62, 48, 35, 116, 6, 251, 231, 136, 250, 203, 221, 218, 200, 208, 255, 237, 242, 245, 246,
                    232, 148, 140, 149, 235, 232, 242, 250, 228, 237, 224, 246, 227, 226, 234, 250, 231, 230, 219, 199, 219, 236, 252, 249, 233, 255, 222, 208,
                    245, 241, 227, 245, 215, 234, 249, 240, 253, 237, 208, 250, 232, 209, 251, 241, 204, 223, 230, 184, 215, 250, 132, 141, 129, 142, 155, 157,
                    141, 153, 139, 140, 142, 167, 143, 139, 129, 203, 147, 149, 145, 162, 177, 175, 168, 180, 189, 189, 163, 172, 252, 190, 181, 182, 137, 142,
                    152, 157, 158, 150, 152, 133, 141, 141, 140, 136, 133, 130, 138, 150, 159, 143, 157, 139, 147, 140, 225, 255, 148, 178, 188, 162, 179, 245,
                    149, 150, 126, 98, 103, 103, 19, 13, 101, 67, 81, 87, 65, 77, 74, 5, 118, 106, 118, 126, 5, 27, 127, 83, 80, 123, 87, 82,
                    68, 68, 68, 82, 71, 106, 93, 98, 124, 97, 74, 106, 106, 108, 119, 111, 116, 114, 36, 78, 69, 70, 89, 94, 72, 77, 76, 80,
                    76, 88, 92, 95, 89, 82, 83, 89, 71, 80, 62, 46, 58, 36, 61, 82, 78, 43, 3, 15, 19, 4, 68, 52, 49, 53, 42, 41,
                    61, 42, 45, 47, 46, 52, 36, 50, 51, 40, 37, 35, 53, 33, 15, 6, 13, 7, 26, 1, 3, 25, 11, 0, 5, 124, 100, 1,
                    37, 41, 41, 62, 122, 28, 16, 10, 97, 127, 6, 33, 37, 52, 116, 6, 1, 28, 239, 255, 149, 139, 250, 221, 217, 200, 128, 242,
                    245, 232, 227, 243, 247, 236, 247, 235, 244, 252, 131, 157, 250, 220, 222, 192, 213, 147, 227, 199, 208, 212, 254, 238, 205, 231, 239, 237,
                    224, 232, 230, 190, 162, 199, 231, 235, 247, 224, 184, 206, 203, 220, 211, 214, 223, 207, 221, 192, 223, 215, 194, 194, 196, 209, 171, 191,
                    173, 212, 204, 169, 141, 129, 145, 134, 194, 178, 179, 183, 180, 183, 191, 168, 171, 169, 191, 182, 184, 184, 182, 186, 164, 184, 185, 185,
                    186, 186, 158, 130, 139, 140, 243, 237, 138, 172, 174, 176, 165, 227, 147, 183, 160, 164, 174, 190, 139, 182, 171, 173, 191, 184, 239, 241,
                    157, 132, 244, 145, 145, 148, 126, 126, 122, 108, 125, 18, 127, 124, 110, 102, 110, 102, 111, 105, 97, 109, 127, 119, 104, 4, 28, 121,
                    93, 81, 65, 86, 18, 120, 120, 115, 125, 118, 75, 95, 77, 89, 92, 64, 75, 95, 71, 80, 83, 60, 36, 83, 118, 112, 127, 57,
                    81, 87, 77, 75, 93, 83, 81, 86, 94, 80, 91, 82, 41, 55, 57, 58, 36, 44, 54, 63, 62, 40, 49, 48, 66, 40, 40, 52,
                    48, 36, 54, 55, 43, 49, 63, 45, 57, 57, 54, 58, 34, 76, 84, 52, 78, 41, 26, 57, 39, 46, 60, 46, 33, 109, 4, 42,
                    44, 36, 53, 27, 9, 44, 57, 41, 55, 42, 49, 57, 40, 125, 1, 2, 28, 113, 5, 50, 38, 35, 207, 217, 138, 224, 224, 252,
                    248, 236, 238, 239, 243, 233, 231, 245, 225, 225, 237, 244, 239, 253, 247, 237, 129, 159, 241, 137, 236, 225, 196, 216, 211, 199, 235, 230,
                    168, 207, 231, 227, 233, 254, 162, 171, 248, 185, 176, 174, 216, 200, 243, 248, 234, 246, 237, 240, 250, 233, 178, 192, 193, 221, 182, 196,
                    241, 231, 156, 142, 154, 203, 167, 161, 191, 185, 163, 173, 163, 164, 175, 163, 217, 199, 169, 170, 180, 188, 166, 175, 174, 184, 161, 160,
                    210, 162, 167, 187, 160, 176, 134, 152, 158, 138, 143, 140, 143, 153, 255, 225, 142, 149, 230, 148, 161, 183, 172, 178, 187, 188, 130, 140,
                    141, 145, 134, 150, 156, 148, 155, 146, 128, 135, 115, 15, 123, 120, 98, 106, 116, 125, 112, 102, 115, 114, 4, 116, 117, 105, 110, 126,
                    116, 106, 104, 124, 111, 105, 115, 97, 100, 100, 102, 99, 109, 101, 79, 54, 42, 72, 123, 123, 99, 96, 99, 119, 105, 98, 36, 78,
                    74, 86, 78, 90, 86, 90, 91, 91, 85, 79, 47, 49, 83, 43, 74, 71, 102, 122, 13, 25, 9, 4, 78, 41, 5, 1, 7, 16,
                    60, 44, 15, 4, 22, 10, 9, 20, 30, 13, 94, 44, 45, 49, 82, 32, 21, 3, 0, 18, 6, 87, 11, 12, 28, 26, 24, 12,
                    13, 14, 1, 12, 21, 15, 18, 122, 102, 11, 14, 123, 25, 12, 10, 23, 19, 15, 27, 7, 9, 13, 24, 18, 0, 2, 229, 249,
                    227, 137, 253, 234, 254, 251, 235, 224, 229, 131, 231, 224, 240, 246, 236, 248, 235, 237, 255, 237, 232, 232, 226, 231, 233, 225, 243, 138,
                    150, 244, 255, 255, 231, 228, 239, 251, 229, 238, 160, 208, 209, 205, 213, 209, 199, 214, 206, 218, 202, 205, 203, 207, 200, 196, 194, 214,
                    173, 179, 215, 226, 224, 250, 135, 138, 156, 128, 141, 205, 170, 164, 174, 166, 179, 181, 180, 162, 165, 168, 182, 190, 174, 188, 178, 194,
                    222, 205, 208, 160, 161, 189, 187, 182, 172, 177, 133, 155, 245, 235, 254, 237, 137, 131, 131, 129, 140, 132, 148, 134, 138, 144, 231, 249,
                    140, 171, 171, 186, 254, 142, 131, 159, 147, 158, 154, 155, 149, 129, 99, 100, 102, 20, 12, 124, 125, 97, 125, 111, 65, 85, 79, 73,
                    21, 122, 125, 94, 86, 92, 76, 94, 80, 98, 113, 99, 1, 110, 117, 126, 107, 116, 89, 41, 91, 88, 66, 92, 90, 78, 67, 64,
                    67, 78, 83, 73, 80, 56, 56, 85, 76, 57, 77, 122, 110, 107, 123, 112, 117, 77, 91, 68, 71, 68, 38, 79, 59, 56, 34, 42,
                    52, 61, 48, 38, 51, 50, 68, 52, 53, 41, 41, 45, 59, 48, 48, 44, 40, 60, 60, 39, 54, 56, 58, 50, 61, 59, 3, 31,
                    117, 107, 26, 61, 57, 40, 96, 16, 17, 13, 21, 30, 23, 4, 30, 22, 17, 23, 31, 28, 31, 18, 7, 29, 4, 2, 107, 117,
                    118, 6, 251, 231, 252, 236, 227, 255, 232, 239, 228, 234, 236, 228, 229, 232, 241, 235, 238, 134, 154, 136, 156, 236, 237, 241, 230, 246,
                    253, 225, 242, 245, 242, 252, 198, 206, 219, 192, 212, 202, 177, 175, 186, 161, 211, 208, 202, 211, 193, 200, 202, 223, 218, 223, 215, 211,
                    217, 218, 192, 220, 199, 197, 222, 170, 182, 163, 222, 201, 187, 184, 162, 187, 169, 160, 178, 167, 162, 173, 169, 160, 162, 172, 182, 190,
                    171, 176, 164, 186, 193, 223, 202, 209, 163, 160, 186, 163, 177, 184, 154, 143, 138, 133, 129, 136, 138, 132, 142, 134, 135, 147, 137, 144,
                    144, 141, 231, 249, 238, 237, 252, 158, 152, 153, 145, 134, 130, 131, 147, 153, 128, 128, 121, 110, 122, 104, 125, 124, 125, 97, 99, 103,
                    109, 104, 104, 26, 6, 113, 72, 78, 93, 27, 106, 124, 108, 120, 124, 114, 114, 125, 115, 115, 9, 23, 59, 41, 92, 74, 94, 74,
                    66, 76, 64, 79, 69, 69, 59, 37, 52, 39, 84, 75, 93, 87, 95, 93, 80, 88, 86, 46, 50, 32, 52, 89, 68, 80, 36, 42,
                    42, 37, 43, 43, 81, 79, 82, 65, 34, 51, 41, 48, 55, 32, 40, 40, 46, 58, 45, 43, 61, 47, 38, 38, 32, 37, 47, 39,
                    49, 72, 104, 10, 61, 61, 33, 34, 45, 57, 43, 32, 98, 18, 23, 11, 9, 4, 2, 22, 29, 20, 17, 13, 5, 96, 112, 97,
                    97, 101, 97, 99, 108, 102, 156, 159, 159, 139, 253, 254, 224, 224, 235, 237, 237, 228, 235, 232, 246, 252, 135, 153, 136, 155, 237, 250,
                    255, 232, 224, 250, 228, 232, 251, 248, 240, 240, 170, 182, 168, 171, 221, 222, 192, 175, 209, 194, 208, 214, 194, 167, 185, 165, 184, 244,
                    246, 252, 238, 240, 245, 243, 230, 252, 246, 226, 247, 251, 241, 183, 130, 159, 156, 153, 157, 213, 195, 194, 149, 148, 151, 207, 137, 137,
                    129, 149, 149, 146, 150, 141, 145, 153, 143, 156, 158, 150, 222, 146, 153, 154, 219, 151, 166, 164, 175, 230, 170, 174, 184, 172, 160, 162,
                    179, 164, 235, 180, 172, 164, 168, 178, 182, 190, 182, 171, 168, 173, 161, 233, 255, 254, 161, 160, 163, 251, 69, 69, 77, 89, 65, 70,
                    66, 89, 77, 69, 83, 64, 74, 66, 10, 70, 85, 86, 23, 91, 82, 80, 91, 18, 81, 95, 95, 68, 82, 26, 80, 84, 126, 106,
                    106, 104, 125, 106, 126, 108, 102, 106, 111, 94, 85, 118, 104, 108, 110, 126, 72, 118, 109, 63, 88, 124, 102, 114, 114, 112, 101, 114,
                    102, 116, 14, 2, 7, 54, 35, 22, 31, 28, 14, 46, 25, 50, 23, 11, 68, 33, 27, 15, 25, 27, 31, 12, 25, 41, 10, 7,
                    47, 2, 7, 27, 29, 1, 47, 20, 56, 40, 58, 39, 28, 44, 54, 43, 34, 53, 40, 24, 23, 52, 54, 50, 44, 60, 1, 60,
                    52, 50, 61, 32, 53, 1, 55, 35, 60, 181, 19, 43, 72, 17, 11, 79, 20, 26, 66, 27, 13, 65, 30, 38, 237, 245, 154, 218,
                    220, 221, 204, 218, 207, 206, 231, 192, 213, 195, 150, 249, 213, 216, 239, 219, 233, 250, 253, 248, 227, 255, 230, 225, 244, 239, 217, 212,
                    229, 243, 255, 200, 253, 237, 234, 246, 242, 250, 114, 43, 10, 113, 46, 38, 116, 45, 115, 11, 80, 126, 14, 87, 90, 13, 90, 98,
                    130, 149, 136, 184, 167, 132, 148, 152, 157, 149, 173, 154, 136, 137, 155, 157, 151, 133, 142, 131, 171, 152, 179, 184, 185, 165, 145, 166,
                    188, 185, 186, 183, 159, 140, 191, 180, 181, 169, 133, 142, 171, 188, 172, 145, 189, 176, 183, 167, 168, 165, 137, 186, 173, 166, 91, 71,
                    119, 121, 79, 92, 95, 90, 77, 81, 68, 77, 71, 69, 65, 73, 12, 17, 18, 25, 222, 134, 188, 221, 138, 152, 208, 137, 151, 215,
                    140, 135, 234, 179, 184, 233, 182, 165, 236, 181, 177, 227, 184, 170, 230, 191, 167, 229, 162, 170, 248, 161, 132, 255, 164, 129, 242, 171,
                    169, 241, 175, 158, 244, 172, 233, 139, 208, 227, 142, 214, 229, 141, 218, 228, 128, 217, 212, 135, 220, 252, 154, 195, 239, 153, 198, 202,
                    156, 196, 250, 83, 51, 30, 24, 17, 29, 18, 106, 6, 49, 105, 29, 62, 32, 109, 162, 250, 192, 161, 254, 220, 164, 252, 221, 187,
                    224, 192, 190, 230, 220, 189, 234, 196, 176, 232, 222, 183, 236, 231, 74, 19, 49, 73, 22, 30, 76, 20, 43, 67, 24, 56, 134, 135,
                    140, 235, 213, 155, 217, 221, 211, 214, 210, 157, 193, 198, 192, 193, 217, 197, 192, 155, 163, 161, 162, 169, 110, 55, 8, 109, 59, 11,
                    96, 57, 52, 103, 61, 5, 122, 35, 59, 121, 38, 43, 124, 36, 26, 115, 40, 48, 118, 47, 1, 117, 83, 98, 8, 81, 119, 207,
                    221, 223, 213, 205, 208, 207, 214, 201, 213, 145, 130, 143, 167, 148, 135, 140, 141, 145, 173, 151, 146, 159, 151, 154, 145, 153, 171, 169,
                    173, 165, 246, 139, 142, 237, 140, 162, 173, 164, 170, 174, 170, 174, 150, 186, 186, 188, 178, 128, 180, 178, 165, 167, 191, 132, 165, 178,
                    135, 189, 75, 89, 77, 64, 64, 72, 104, 76, 86, 66, 66, 64, 85, 66, 196, 157, 151, 219, 129, 177, 222, 135, 142, 221, 138, 170,
                    208, 137, 145, 215, 140, 129, 234, 179, 144, 233, 182, 186, 236, 180, 129, 227, 184, 139, 230, 190, 141, 229, 162, 156, 248, 161, 172, 255,
                    164, 132, 96, 114, 116, 120, 121, 72, 71, 100, 6, 56, 13, 27, 24, 10, 30, 62, 19, 15, 64, 50, 3, 21, 18, 0, 8, 91,
                    60, 24, 10, 30, 30, 28, 1, 22, 28, 16, 20, 18, 24, 76, 38, 42, 42, 44, 34, 126, 124, 33, 35, 33, 37, 45, 119, 118,
                    40, 36, 56, 62, 52, 104, 108, 43, 36, 41, 13, 32, 33, 61, 37, 50, 38, 35, 207, 217, 247, 224, 254, 219, 212, 217, 253, 208,
                    209, 205, 213, 194, 214, 211, 223, 201, 231, 253, 252, 241, 221, 208, 215, 199, 200, 197, 233, 196, 197, 217, 249, 238, 250, 255, 235, 253,
                    211, 216, 241, 230, 242, 207, 231, 234, 225, 241, 226, 239, 199, 234, 239, 243, 239, 248, 224, 229, 245, 227, 201, 199, 245, 230, 153, 156,
                    135, 155, 138, 131, 141, 143, 135, 143, 209, 210, 181, 143, 133, 151, 147, 149, 159, 217, 173, 139, 157, 137, 135, 128, 146, 133, 152, 168,
                    151, 157, 171, 165, 175, 172, 136, 166, 190, 168, 181, 162, 172, 173, 149, 179, 165, 177, 175, 168, 186, 173, 176, 128, 181, 179, 161, 167,
                    177, 189, 186, 132, 165, 185, 89, 78, 90, 95, 75, 93, 101, 67, 81, 87, 65, 77, 74, 7, 119, 84, 86, 89, 76, 87, 97, 94,
                    80, 81, 93, 68, 96, 94, 68, 67, 117, 89, 102, 100, 127, 41, 94, 96, 126, 121, 110, 106, 110, 106, 74, 102, 102, 96, 118, 68,
                    107, 104, 114, 76, 121, 111, 100, 118, 98, 66, 115, 99, 97, 101, 26, 10, 6, 12, 2, 48, 31, 28, 14, 16, 5, 19, 16, 2,
                    22, 58, 9, 15, 25, 13, 11, 12, 16, 28, 16, 22, 28, 46, 5, 6, 24, 6, 47, 57, 62, 44, 60, 16, 63, 40, 48, 53,
                    41, 34, 35, 24, 38, 55, 53, 44, 43, 60, 44, 0, 63, 40, 32, 33, 53, 63, 34, 8, 39, 33, 203, 223, 205, 197, 207, 205,
                    201, 193, 253, 208, 209, 205, 213, 194, 214, 211, 223, 201, 231, 202, 219, 205, 202, 212, 209, 214, 239, 210, 195, 197, 198, 208, 228, 255,
                    215, 250, 250, 238, 248, 232, 242, 226, 238, 228, 234, 216, 247, 244, 246, 232, 253, 235, 232, 250, 238, 194, 240, 225, 255, 230, 229, 242,
                    230, 202, 153, 159, 137, 157, 155, 156, 191, 156, 142, 195, 179, 132, 148, 148, 146, 128, 136, 219, 186, 139, 145, 136, 143, 152, 128, 201,
                    156, 144, 148, 146, 152, 170, 153, 186, 164, 186, 171, 189, 186, 168, 176, 156, 179, 181, 167, 179, 177, 182, 137, 170, 180, 249, 141, 186,
                    174, 174, 164, 182, 162, 241, 236, 181, 161, 161, 94, 68, 70, 118, 122, 74, 95, 89, 114, 74, 78, 70, 118, 78, 74, 66, 86, 90,
                    90, 92, 82, 14, 8, 23, 18, 99, 89, 95, 81, 23, 64, 80, 121, 127, 122, 104, 106, 102, 99, 82, 65, 111, 111, 116, 98, 67,
                    101, 113, 123, 121, 121, 106, 123, 92, 112, 114, 103, 119, 48, 85, 119, 99, 117, 119, 11, 24, 13, 5, 7, 1, 7, 33, 3, 1,
                    5, 13, 57, 15, 11, 18, 14, 20, 45, 10, 27, 60, 16, 18, 7, 23, 52, 51, 26, 22, 22, 16, 38, 20, 43, 37, 33, 58,
                    40, 29, 35, 32, 43, 32, 33, 34, 108, 17, 40, 50, 57, 53, 119, 27, 61, 41, 51, 49, 49, 34, 51, 4, 49, 33, 222, 194,
                    198, 206, 129, 255, 205, 202, 199, 140, 237, 192, 207, 201, 139, 233, 213, 220, 215, 204, 202, 254, 204, 212, 157, 242, 195, 218, 240, 216,
                    198, 249, 229, 236, 231, 252, 250, 162, 252, 236, 241, 240, 233, 247, 227, 167, 169, 235, 245, 233, 253, 234, 234, 254, 238, 233, 228, 240,
                    226, 244, 242, 254, 231, 225, 181, 147, 208, 223, 192, 138, 148, 136, 138, 151, 148, 145, 220, 200, 203, 132, 138, 146, 214, 150, 144, 154,
                    140, 146, 155, 157, 132, 158, 144, 132, 149, 153, 175, 229, 171, 166, 163, 224, 153, 189, 166, 162, 180, 164, 233, 148, 167, 183, 191, 190,
                    182, 247, 164, 182, 172, 174, 177, 161, 181, 180, 184, 249, 174, 188, 90, 120, 75, 91, 75, 74, 66, 113, 109, 77, 69, 113, 73, 78,
                    74, 81, 85, 93, 107, 88, 82, 90, 18, 127, 64, 92, 71, 66, 83, 69, 26, 80, 114, 110, 101, 104, 103, 97, 72, 100, 113, 115,
                    108, 96, 127, 58, 36, 102, 111, 104, 108, 118, 115, 122, 110, 89, 123, 96, 96, 125, 119, 110, 41, 53, 6, 4, 15, 6, 27, 27,
                    57, 31, 14, 94, 51, 2, 20, 2, 1, 11, 30, 30, 21, 22, 81, 81, 82, 82, 49, 18, 19, 25, 19, 24, 26, 16, 58, 36,
                    33, 61, 47, 60, 63, 40, 54, 48, 41, 47, 34, 34, 60, 107, 50, 47, 53, 53, 45, 58, 40, 41, 59, 61, 55, 34, 20, 37,
                    59, 34, 217, 206, 218, 135, 237, 206, 207, 197, 199, 243, 193, 213, 206, 228, 204, 215, 213, 214, 209, 204, 211, 232, 217, 223, 240, 193,
                    223, 198, 197, 210, 198, 218, 250, 238, 230, 169, 226, 234, 239, 236, 248, 250, 160, 227, 244, 232, 243, 246, 255, 233, 244, 246, 249, 240,
                    233, 233, 225, 234, 227, 229, 243, 250, 215, 175, 182, 187, 154, 134, 137, 157, 141, 128, 194, 165, 137, 141, 131, 148, 184, 162, 149, 148,
                    159, 149, 155, 163, 191, 149, 128, 156, 157, 148, 170, 182, 132, 133, 166, 162, 171, 168, 186, 166, 163, 163, 158, 160, 168, 179, 169, 170,
                    161, 235, 191, 163, 189, 244, 243, 172, 168, 188, 160, 167, 253, 183, 163, 187, 184, 166, 73, 89, 77, 76, 64, 15, 1, 0, 67, 83,
                    80, 28, 107, 70, 77, 75, 126, 82, 75, 73, 82, 94, 69, 114, 92, 86, 64, 94, 95, 89, 64, 90, 108, 120, 105, 101, 107, 92,
                    100, 98, 117, 35, 68, 100, 112, 39, 80, 106, 117, 119, 107, 110, 105, 104, 50, 105, 115, 100, 123, 63, 98, 120, 96, 116, 29, 0,
                    70, 5, 7, 1, 7, 14, 10, 17, 15, 12, 3, 15, 16, 17, 10, 8, 66, 86, 81, 8, 11, 10, 92, 28, 30, 20, 6, 24,
                    29, 27, 62, 36, 46, 58, 47, 35, 41, 99, 33, 44, 45, 110, 50, 53, 43, 48, 56, 55, 61, 42, 54, 48, 51, 41, 125, 32,
                    63, 55, 34, 32, 53, 39, 207, 134, 203, 219, 207, 220, 196, 223, 199, 196, 201, 210, 210, 194, 214, 195, 213, 201, 219, 220, 253, 211,
                    211, 206, 215, 214, 222, 156, 227, 228, 209, 205, 250, 226, 250, 236, 163, 243, 161, 246, 178, 254, 173, 253, 171, 252, 181, 248, 233, 226,
                    235, 237, 251, 242, 178, 243, 253, 231, 249, 247, 255, 244, 245, 225, 131, 132, 134, 199, 136, 128, 158, 142, 135, 205, 140, 142, 129, 136,
                    145, 145, 215, 172, 145, 151, 154, 144, 139, 142, 187, 157, 150, 158, 181, 152, 153, 133, 191, 191, 173, 187, 128, 174, 161, 168, 129, 172,
                    173, 177, 179, 179, 161, 183, 151, 190, 181, 182, 172, 166, 159, 178, 191, 163, 165, 165, 179, 165, 144, 167, 67, 93, 77, 90, 109, 64,
                    65, 93, 87, 87, 69, 83, 101, 119, 113, 105, 91, 85, 95, 76, 95, 88, 89, 112, 91, 80, 66, 94, 69, 88, 82, 65, 42, 91,
                    122, 96, 96, 123, 44, 121, 109, 35, 80, 69, 64, 102, 96, 104, 115, 117, 75, 92, 82, 90, 95, 73, 50, 80, 113, 97, 98, 126,
                    123, 123, 74, 45, 58, 38, 35, 79, 59, 4, 12, 80, 82, 62, 41, 23, 1, 23, 27, 15, 17, 23, 25, 44, 5, 14, 6, 22,
                    29, 50, 23, 7, 0, 28, 37, 37, 29, 37, 58, 61, 45, 27, 43, 38, 55, 36, 52, 24, 0, 32, 41, 48, 44, 54, 46, 55,
                    40, 41, 34, 105, 127, 126, 103, 101, 99, 123, 154, 133, 152, 135, 159, 149, 215, 157, 223, 140, 242, 196, 193, 206, 215, 209, 223, 201,
                    249, 201, 215, 144, 233, 205, 214, 210, 196, 212, 229, 194, 215, 214, 239, 248, 251
            };
            // Unmasks the buffer in place in a single pass, before any accessor can run. Each
            // stored byte b at position i becomes b ^ i ^ 170, and the byte cast keeps only the
            // low 8 bits.
            for (int i = 0; i < EncodedData.Length; i++) {
                // Only the low 8 bits survive, so position i masks the same way as i mod 256.
                // Positions 0, 256 and 512 XOR with 170 alone, and position 300 XORs with 300 &
                // 255 = 44 and then 170. XOR undoes itself, so running this loop a second time
                // would restore the masked bytes; it must run exactly once.
                EncodedData[i] = ((byte)((EncodedData[i] ^ i) 
                            ^ 170));
            }
        }
    }
}
