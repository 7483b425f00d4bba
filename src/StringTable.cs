/*
 * Keeps a set of UTF-8 strings packed end to end in one byte array and hands each one out through
 * its own numbered getter, decoding it only on first use. Every getter reads its own slot in
 * StringCache and, while that slot is still null, calls Decode with the slot number, a byte offset
 * and a byte length. Decode turns those bytes into a string, stores it in the slot and returns it,
 * so later calls return the stored string without touching the bytes again. Both static arrays
 * must be assigned before any getter runs: EncodedData needs at least 19660 bytes, the end of the
 * last slice (19656 + 4), and StringCache needs at least 397 slots, one for each getter from 0 to
 * 396.
 */
using System.Text;

[System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
internal partial class StringTable
{
    /// <summary>
    /// Packed UTF-8 bytes for every string, with no separators or length prefixes; the getters
    /// alone know where each slice lies. Each slice begins exactly where the one before it ends,
    /// for example 0 + 10 = 10 for GetString1 and 10 + 21 = 31 for GetString2. Changing the length
    /// of one entry means shifting the offset of every later getter by the same amount, or all of
    /// them will read the wrong bytes.
    /// </summary>
    internal static byte[] EncodedData;

    /// <summary>
    /// One slot per getter, indexed by the number in the getter's name. A null slot means the
    /// string has not been decoded yet. Slots must start out null, as they do in a newly created
    /// array; any non-null value already in a slot is returned as is, and EncodedData is never read
    /// for it. If the array is shorter than 397, the getters past its end throw
    /// IndexOutOfRangeException before any decoding happens.
    /// </summary>
    internal static string[] StringCache;

    /// <summary>
    /// Decodes one slice and fills the cache slot for it; every getter funnels its first call
    /// through here. The length is counted in bytes, not characters, so a slice holding multi-byte
    /// UTF-8 characters yields a string shorter than its byte count. For example, 10 bytes that
    /// encode five two-byte characters give a string of length 5.
    /// </summary>
    private static string Decode(int index, int offset, int length)
    {
        // Encoding.GetString throws ArgumentNullException when EncodedData is null, and
        // ArgumentOutOfRangeException when offset plus length runs past the end of the array.
        // Malformed byte sequences do not throw; they decode to U+FFFD, so an offset that cuts
        // into a multi-byte character produces garbled text rather than an error.
        string value = System.Text.Encoding.UTF8.GetString(EncodedData, offset, length);
        // Storing the string before returning it is what lets the ?? in each getter skip decoding
        // on later calls; without this line, every call would decode and allocate again. When two
        // threads reach the same empty slot at once, both decode and both write. Each thread
        // receives an equal string, and the later write replaces the earlier one.
        StringCache[index] = value;
        return value;
    }

    /// <summary>
    /// The first slice covers bytes 0 through 9, so the next getter starts at offset 10.
    /// </summary>
    public static string GetString0()
    {
        return StringCache[0] ?? Decode(0, 0, 10);
    }

    /// <summary>
    /// Starts at 10 = 0 + 10, right after GetString0's bytes, and takes 21 bytes, ending before
    /// offset 31.
    /// </summary>
    public static string GetString1()
    {
        return StringCache[1] ?? Decode(1, 10, 21);
    }

    /// <summary>
    /// Has zero length, so Decode returns an empty string. The empty string is not null, so it is
    /// cached and the ?? stops decoding on later calls. Its offset of 31 is the same as
    /// GetString3's, which does no harm because no bytes are read.
    /// </summary>
    public static string GetString2()
    {
        return StringCache[2] ?? Decode(2, 31, 0);
    }

    /// <summary>
    /// Starts at 31 = 31 + 0, because the empty slice before it takes no room, and covers 44 bytes
    /// up to offset 75.
    /// </summary>
    public static string GetString3()
    {
        return StringCache[3] ?? Decode(3, 31, 44);
    }

    /// <summary>
    /// Offset 75 = 31 + 44, the first byte after GetString3's slice.
    /// </summary>
    public static string GetString4()
    {
        return StringCache[4] ?? Decode(4, 75, 11);
    }

    public static string GetString5()
    {
        return StringCache[5] ?? Decode(5, 86, 12);
    }

    /// <summary>
    /// Four bytes starting at 98 = 86 + 12. Because the length is in bytes, the result may have
    /// anywhere from one to four characters, depending on how the bytes encode.
    /// </summary>
    public static string GetString6()
    {
        return StringCache[6] ?? Decode(6, 98, 4);
    }

    public static string GetString7()
    {
        return StringCache[7] ?? Decode(7, 102, 13);
    }

    /// <summary>
    /// Offset 115 = 102 + 13; its 32 bytes end at 147, where GetString9 begins.
    /// </summary>
    public static string GetString8()
    {
        return StringCache[8] ?? Decode(8, 115, 32);
    }

    public static string GetString9()
    {
        return StringCache[9] ?? Decode(9, 147, 41);
    }

    public static string GetString10()
    {
        return StringCache[10] ?? Decode(10, 188, 9);
    }

    public static string GetString11()
    {
        return StringCache[11] ?? Decode(11, 197, 13);
    }

    public static string GetString12()
    {
        return StringCache[12] ?? Decode(12, 210, 19);
    }

    /// <summary>
    /// Reads 67 bytes from 229 = 210 + 19; its end at 296 is GetString14's start.
    /// </summary>
    public static string GetString13()
    {
        return StringCache[13] ?? Decode(13, 229, 67);
    }

    public static string GetString14()
    {
        return StringCache[14] ?? Decode(14, 296, 68);
    }

    public static string GetString15()
    {
        return StringCache[15] ?? Decode(15, 364, 60);
    }

    public static string GetString16()
    {
        return StringCache[16] ?? Decode(16, 424, 69);
    }

    /// <summary>
    /// A short five-byte slice at 493 = 424 + 69, just before the 309-byte slice that follows.
    /// </summary>
    public static string GetString17()
    {
        return StringCache[17] ?? Decode(17, 493, 5);
    }

    /// <summary>
    /// One of the longer slices: 309 bytes from offset 498, ending at 807 = 498 + 309, where
    /// GetString19 starts.
    /// </summary>
    public static string GetString18()
    {
        return StringCache[18] ?? Decode(18, 498, 309);
    }

    /// <summary>
    /// Reads 271 bytes from 807. The next offset, 1078, equals 807 + 271, which keeps the chain
    /// unbroken.
    /// </summary>
    public static string GetString19()
    {
        return StringCache[19] ?? Decode(19, 807, 271);
    }

    public static string GetString20()
    {
        return StringCache[20] ?? Decode(20, 1078, 7);
    }

    /// <summary>
    /// 140 bytes at 1085 = 1078 + 7; decoded once, then served from slot 21 on every later call.
    /// </summary>
    public static string GetString21()
    {
        return StringCache[21] ?? Decode(21, 1085, 140);
    }

    public static string GetString22()
    {
        return StringCache[22] ?? Decode(22, 1225, 150);
    }

    public static string GetString23()
    {
        return StringCache[23] ?? Decode(23, 1375, 20);
    }

    public static string GetString24()
    {
        return StringCache[24] ?? Decode(24, 1395, 43);
    }

    public static string GetString25()
    {
        return StringCache[25] ?? Decode(25, 1438, 14);
    }

    /// <summary>
    /// Offset 1452 = 1438 + 14, and 32 bytes long.
    /// </summary>
    public static string GetString26()
    {
        return StringCache[26] ?? Decode(26, 1452, 32);
    }

    public static string GetString27()
    {
        return StringCache[27] ?? Decode(27, 1484, 5);
    }

    public static string GetString28()
    {
        return StringCache[28] ?? Decode(28, 1489, 15);
    }

    /// <summary>
    /// 70 bytes from 1504 = 1489 + 15.
    /// </summary>
    public static string GetString29()
    {
        return StringCache[29] ?? Decode(29, 1504, 70);
    }

    public static string GetString30()
    {
        return StringCache[30] ?? Decode(30, 1574, 88);
    }

    public static string GetString31()
    {
        return StringCache[31] ?? Decode(31, 1662, 61);
    }

    public static string GetString32()
    {
        return StringCache[32] ?? Decode(32, 1723, 71);
    }

    /// <summary>
    /// The first slice longer than 600 bytes: 641 bytes from 1794, ending at 2435 = 1794 + 641.
    /// Even for a slice this large, the decode happens only on the first call.
    /// </summary>
    public static string GetString33()
    {
        return StringCache[33] ?? Decode(33, 1794, 641);
    }

    public static string GetString34()
    {
        return StringCache[34] ?? Decode(34, 2435, 16);
    }

    /// <summary>
    /// The largest slice in the table, 782 bytes from 2451 = 2435 + 16. The next getter therefore
    /// starts at 3233.
    /// </summary>
    public static string GetString35()
    {
        return StringCache[35] ?? Decode(35, 2451, 782);
    }

    public static string GetString36()
    {
        return StringCache[36] ?? Decode(36, 3233, 26);
    }

    public static string GetString37()
    {
        return StringCache[37] ?? Decode(37, 3259, 11);
    }

    public static string GetString38()
    {
        return StringCache[38] ?? Decode(38, 3270, 12);
    }

    public static string GetString39()
    {
        return StringCache[39] ?? Decode(39, 3282, 5);
    }

    /// <summary>
    /// Only four bytes, at 3287 = 3282 + 5.
    /// </summary>
    public static string GetString40()
    {
        return StringCache[40] ?? Decode(40, 3287, 4);
    }

    public static string GetString41()
    {
        return StringCache[41] ?? Decode(41, 3291, 12);
    }

    public static string GetString42()
    {
        return StringCache[42] ?? Decode(42, 3303, 12);
    }

    public static string GetString43()
    {
        return StringCache[43] ?? Decode(43, 3315, 7);
    }

    public static string GetString44()
    {
        return StringCache[44] ?? Decode(44, 3322, 30);
    }

    /// <summary>
    /// Six bytes at 3352 = 3322 + 30, the width of the slice before it.
    /// </summary>
    public static string GetString45()
    {
        return StringCache[45] ?? Decode(45, 3352, 6);
    }

    public static string GetString46()
    {
        return StringCache[46] ?? Decode(46, 3358, 6);
    }

    public static string GetString47()
    {
        return StringCache[47] ?? Decode(47, 3364, 11);
    }

    public static string GetString48()
    {
        return StringCache[48] ?? Decode(48, 3375, 21);
    }

    /// <summary>
    /// A two-byte slice at 3396 = 3375 + 21; it may decode to one or two characters.
    /// </summary>
    public static string GetString49()
    {
        return StringCache[49] ?? Decode(49, 3396, 2);
    }

    public static string GetString50()
    {
        return StringCache[50] ?? Decode(50, 3398, 12);
    }

    public static string GetString51()
    {
        return StringCache[51] ?? Decode(51, 3410, 5);
    }

    public static string GetString52()
    {
        return StringCache[52] ?? Decode(52, 3415, 10);
    }

    public static string GetString53()
    {
        return StringCache[53] ?? Decode(53, 3425, 11);
    }

    /// <summary>
    /// Eight bytes from 3436 = 3425 + 11.
    /// </summary>
    public static string GetString54()
    {
        return StringCache[54] ?? Decode(54, 3436, 8);
    }

    public static string GetString55()
    {
        return StringCache[55] ?? Decode(55, 3444, 7);
    }

    public static string GetString56()
    {
        return StringCache[56] ?? Decode(56, 3451, 14);
    }

    public static string GetString57()
    {
        return StringCache[57] ?? Decode(57, 3465, 9);
    }

    public static string GetString58()
    {
        return StringCache[58] ?? Decode(58, 3474, 8);
    }

    /// <summary>
    /// Offset 3482 = 3474 + 8, and 17 bytes long.
    /// </summary>
    public static string GetString59()
    {
        return StringCache[59] ?? Decode(59, 3482, 17);
    }

    public static string GetString60()
    {
        return StringCache[60] ?? Decode(60, 3499, 19);
    }

    public static string GetString61()
    {
        return StringCache[61] ?? Decode(61, 3518, 14);
    }

    public static string GetString62()
    {
        return StringCache[62] ?? Decode(62, 3532, 11);
    }

    public static string GetString63()
    {
        return StringCache[63] ?? Decode(63, 3543, 15);
    }

    public static string GetString64()
    {
        return StringCache[64] ?? Decode(64, 3558, 13);
    }

    /// <summary>
    /// The first of a long run of slices sized between 56 and 72 bytes; it starts at 3571 = 3558 +
    /// 13.
    /// </summary>
    public static string GetString65()
    {
        return StringCache[65] ?? Decode(65, 3571, 62);
    }

    public static string GetString66()
    {
        return StringCache[66] ?? Decode(66, 3633, 63);
    }

    public static string GetString67()
    {
        return StringCache[67] ?? Decode(67, 3696, 56);
    }

    public static string GetString68()
    {
        return StringCache[68] ?? Decode(68, 3752, 61);
    }

    public static string GetString69()
    {
        return StringCache[69] ?? Decode(69, 3813, 62);
    }

    /// <summary>
    /// 59 bytes at 3875 = 3813 + 62.
    /// </summary>
    public static string GetString70()
    {
        return StringCache[70] ?? Decode(70, 3875, 59);
    }

    public static string GetString71()
    {
        return StringCache[71] ?? Decode(71, 3934, 58);
    }

    public static string GetString72()
    {
        return StringCache[72] ?? Decode(72, 3992, 65);
    }

    public static string GetString73()
    {
        return StringCache[73] ?? Decode(73, 4057, 60);
    }

    public static string GetString74()
    {
        return StringCache[74] ?? Decode(74, 4117, 59);
    }

    public static string GetString75()
    {
        return StringCache[75] ?? Decode(75, 4176, 68);
    }

    /// <summary>
    /// 70 bytes at 4244 = 4176 + 68.
    /// </summary>
    public static string GetString76()
    {
        return StringCache[76] ?? Decode(76, 4244, 70);
    }

    public static string GetString77()
    {
        return StringCache[77] ?? Decode(77, 4314, 63);
    }

    public static string GetString78()
    {
        return StringCache[78] ?? Decode(78, 4377, 61);
    }

    public static string GetString79()
    {
        return StringCache[79] ?? Decode(79, 4438, 65);
    }

    public static string GetString80()
    {
        return StringCache[80] ?? Decode(80, 4503, 72);
    }

    /// <summary>
    /// A three-byte slice at 4575 = 4503 + 72, followed by another three-byte slice at 4578.
    /// </summary>
    public static string GetString81()
    {
        return StringCache[81] ?? Decode(81, 4575, 3);
    }

    public static string GetString82()
    {
        return StringCache[82] ?? Decode(82, 4578, 3);
    }

    public static string GetString83()
    {
        return StringCache[83] ?? Decode(83, 4581, 65);
    }

    /// <summary>
    /// 102 bytes at 4646 = 4581 + 65, ending at 4748.
    /// </summary>
    public static string GetString84()
    {
        return StringCache[84] ?? Decode(84, 4646, 102);
    }

    public static string GetString85()
    {
        return StringCache[85] ?? Decode(85, 4748, 3);
    }

    public static string GetString86()
    {
        return StringCache[86] ?? Decode(86, 4751, 3);
    }

    public static string GetString87()
    {
        return StringCache[87] ?? Decode(87, 4754, 45);
    }

    public static string GetString88()
    {
        return StringCache[88] ?? Decode(88, 4799, 40);
    }

    /// <summary>
    /// 240 bytes starting at 4839 = 4799 + 40.
    /// </summary>
    public static string GetString89()
    {
        return StringCache[89] ?? Decode(89, 4839, 240);
    }

    /// <summary>
    /// The first of five consecutive three-byte slices, at 5079, 5082, 5085, 5088 and 5091, each 3
    /// past the one before.
    /// </summary>
    public static string GetString90()
    {
        return StringCache[90] ?? Decode(90, 5079, 3);
    }

    public static string GetString91()
    {
        return StringCache[91] ?? Decode(91, 5082, 3);
    }

    public static string GetString92()
    {
        return StringCache[92] ?? Decode(92, 5085, 3);
    }

    public static string GetString93()
    {
        return StringCache[93] ?? Decode(93, 5088, 3);
    }

    public static string GetString94()
    {
        return StringCache[94] ?? Decode(94, 5091, 3);
    }

    /// <summary>
    /// The first of three four-byte slices, at 5094 = 5091 + 3, then 5098 and 5102.
    /// </summary>
    public static string GetString95()
    {
        return StringCache[95] ?? Decode(95, 5094, 4);
    }

    public static string GetString96()
    {
        return StringCache[96] ?? Decode(96, 5098, 4);
    }

    public static string GetString97()
    {
        return StringCache[97] ?? Decode(97, 5102, 4);
    }

    /// <summary>
    /// 263 bytes from 5106 = 5102 + 4, ending at 5369.
    /// </summary>
    public static string GetString98()
    {
        return StringCache[98] ?? Decode(98, 5106, 263);
    }

    public static string GetString99()
    {
        return StringCache[99] ?? Decode(99, 5369, 4);
    }

    /// <summary>
    /// 315 bytes from 5373 = 5369 + 4; the next slice starts at 5688.
    /// </summary>
    public static string GetString100()
    {
        return StringCache[100] ?? Decode(100, 5373, 315);
    }

    /// <summary>
    /// Two bytes at 5688 = 5373 + 315.
    /// </summary>
    public static string GetString101()
    {
        return StringCache[101] ?? Decode(101, 5688, 2);
    }

    public static string GetString102()
    {
        return StringCache[102] ?? Decode(102, 5690, 7);
    }

    public static string GetString103()
    {
        return StringCache[103] ?? Decode(103, 5697, 39);
    }

    public static string GetString104()
    {
        return StringCache[104] ?? Decode(104, 5736, 117);
    }

    /// <summary>
    /// 132 bytes at 5853 = 5736 + 117.
    /// </summary>
    public static string GetString105()
    {
        return StringCache[105] ?? Decode(105, 5853, 132);
    }

    public static string GetString106()
    {
        return StringCache[106] ?? Decode(106, 5985, 36);
    }

    public static string GetString107()
    {
        return StringCache[107] ?? Decode(107, 6021, 2);
    }

    public static string GetString108()
    {
        return StringCache[108] ?? Decode(108, 6023, 87);
    }

    public static string GetString109()
    {
        return StringCache[109] ?? Decode(109, 6110, 18);
    }

    public static string GetString110()
    {
        return StringCache[110] ?? Decode(110, 6128, 9);
    }

    public static string GetString111()
    {
        return StringCache[111] ?? Decode(111, 6137, 62);
    }

    public static string GetString112()
    {
        return StringCache[112] ?? Decode(112, 6199, 15);
    }

    public static string GetString113()
    {
        return StringCache[113] ?? Decode(113, 6214, 38);
    }

    public static string GetString114()
    {
        return StringCache[114] ?? Decode(114, 6252, 10);
    }

    public static string GetString115()
    {
        return StringCache[115] ?? Decode(115, 6262, 68);
    }

    public static string GetString116()
    {
        return StringCache[116] ?? Decode(116, 6330, 67);
    }

    public static string GetString117()
    {
        return StringCache[117] ?? Decode(117, 6397, 66);
    }

    /// <summary>
    /// 465 bytes from 6463 = 6397 + 66, ending at 6928.
    /// </summary>
    public static string GetString118()
    {
        return StringCache[118] ?? Decode(118, 6463, 465);
    }

    /// <summary>
    /// 336 bytes from 6928, so GetString120 starts at 7264 = 6928 + 336.
    /// </summary>
    public static string GetString119()
    {
        return StringCache[119] ?? Decode(119, 6928, 336);
    }

    public static string GetString120()
    {
        return StringCache[120] ?? Decode(120, 7264, 29);
    }

    public static string GetString121()
    {
        return StringCache[121] ?? Decode(121, 7293, 9);
    }

    public static string GetString122()
    {
        return StringCache[122] ?? Decode(122, 7302, 7);
    }

    public static string GetString123()
    {
        return StringCache[123] ?? Decode(123, 7309, 12);
    }

    public static string GetString124()
    {
        return StringCache[124] ?? Decode(124, 7321, 12);
    }

    public static string GetString125()
    {
        return StringCache[125] ?? Decode(125, 7333, 20);
    }

    public static string GetString126()
    {
        return StringCache[126] ?? Decode(126, 7353, 17);
    }

    public static string GetString127()
    {
        return StringCache[127] ?? Decode(127, 7370, 18);
    }

    /// <summary>
    /// Offset 7388 = 7370 + 18.
    /// </summary>
    public static string GetString128()
    {
        return StringCache[128] ?? Decode(128, 7388, 15);
    }

    public static string GetString129()
    {
        return StringCache[129] ?? Decode(129, 7403, 13);
    }

    public static string GetString130()
    {
        return StringCache[130] ?? Decode(130, 7416, 14);
    }

    public static string GetString131()
    {
        return StringCache[131] ?? Decode(131, 7430, 37);
    }

    public static string GetString132()
    {
        return StringCache[132] ?? Decode(132, 7467, 8);
    }

    public static string GetString133()
    {
        return StringCache[133] ?? Decode(133, 7475, 29);
    }

    public static string GetString134()
    {
        return StringCache[134] ?? Decode(134, 7504, 13);
    }

    public static string GetString135()
    {
        return StringCache[135] ?? Decode(135, 7517, 21);
    }

    public static string GetString136()
    {
        return StringCache[136] ?? Decode(136, 7538, 12);
    }

    public static string GetString137()
    {
        return StringCache[137] ?? Decode(137, 7550, 14);
    }

    public static string GetString138()
    {
        return StringCache[138] ?? Decode(138, 7564, 8);
    }

    public static string GetString139()
    {
        return StringCache[139] ?? Decode(139, 7572, 9);
    }

    public static string GetString140()
    {
        return StringCache[140] ?? Decode(140, 7581, 16);
    }

    public static string GetString141()
    {
        return StringCache[141] ?? Decode(141, 7597, 21);
    }

    public static string GetString142()
    {
        return StringCache[142] ?? Decode(142, 7618, 19);
    }

    public static string GetString143()
    {
        return StringCache[143] ?? Decode(143, 7637, 18);
    }

    /// <summary>
    /// A four-byte slice at 7655 = 7637 + 18, followed by slices of five and four bytes.
    /// </summary>
    public static string GetString144()
    {
        return StringCache[144] ?? Decode(144, 7655, 4);
    }

    public static string GetString145()
    {
        return StringCache[145] ?? Decode(145, 7659, 5);
    }

    public static string GetString146()
    {
        return StringCache[146] ?? Decode(146, 7664, 4);
    }

    public static string GetString147()
    {
        return StringCache[147] ?? Decode(147, 7668, 9);
    }

    public static string GetString148()
    {
        return StringCache[148] ?? Decode(148, 7677, 15);
    }

    public static string GetString149()
    {
        return StringCache[149] ?? Decode(149, 7692, 16);
    }

    /// <summary>
    /// Begins a run of slices sized between 60 and 75 bytes; it starts at 7708 = 7692 + 16.
    /// </summary>
    public static string GetString150()
    {
        return StringCache[150] ?? Decode(150, 7708, 66);
    }

    public static string GetString151()
    {
        return StringCache[151] ?? Decode(151, 7774, 62);
    }

    public static string GetString152()
    {
        return StringCache[152] ?? Decode(152, 7836, 70);
    }

    public static string GetString153()
    {
        return StringCache[153] ?? Decode(153, 7906, 71);
    }

    public static string GetString154()
    {
        return StringCache[154] ?? Decode(154, 7977, 70);
    }

    public static string GetString155()
    {
        return StringCache[155] ?? Decode(155, 8047, 72);
    }

    public static string GetString156()
    {
        return StringCache[156] ?? Decode(156, 8119, 68);
    }

    public static string GetString157()
    {
        return StringCache[157] ?? Decode(157, 8187, 66);
    }

    public static string GetString158()
    {
        return StringCache[158] ?? Decode(158, 8253, 73);
    }

    public static string GetString159()
    {
        return StringCache[159] ?? Decode(159, 8326, 66);
    }

    public static string GetString160()
    {
        return StringCache[160] ?? Decode(160, 8392, 70);
    }

    public static string GetString161()
    {
        return StringCache[161] ?? Decode(161, 8462, 67);
    }

    public static string GetString162()
    {
        return StringCache[162] ?? Decode(162, 8529, 65);
    }

    public static string GetString163()
    {
        return StringCache[163] ?? Decode(163, 8594, 67);
    }

    /// <summary>
    /// 74 bytes at 8661 = 8594 + 67.
    /// </summary>
    public static string GetString164()
    {
        return StringCache[164] ?? Decode(164, 8661, 74);
    }

    public static string GetString165()
    {
        return StringCache[165] ?? Decode(165, 8735, 66);
    }

    public static string GetString166()
    {
        return StringCache[166] ?? Decode(166, 8801, 75);
    }

    public static string GetString167()
    {
        return StringCache[167] ?? Decode(167, 8876, 60);
    }

    public static string GetString168()
    {
        return StringCache[168] ?? Decode(168, 8936, 62);
    }

    public static string GetString169()
    {
        return StringCache[169] ?? Decode(169, 8998, 69);
    }

    public static string GetString170()
    {
        return StringCache[170] ?? Decode(170, 9067, 66);
    }

    public static string GetString171()
    {
        return StringCache[171] ?? Decode(171, 9133, 71);
    }

    public static string GetString172()
    {
        return StringCache[172] ?? Decode(172, 9204, 23);
    }

    /// <summary>
    /// 152 bytes at 9227 = 9204 + 23.
    /// </summary>
    public static string GetString173()
    {
        return StringCache[173] ?? Decode(173, 9227, 152);
    }

    public static string GetString174()
    {
        return StringCache[174] ?? Decode(174, 9379, 46);
    }

    public static string GetString175()
    {
        return StringCache[175] ?? Decode(175, 9425, 65);
    }

    public static string GetString176()
    {
        return StringCache[176] ?? Decode(176, 9490, 79);
    }

    public static string GetString177()
    {
        return StringCache[177] ?? Decode(177, 9569, 67);
    }

    /// <summary>
    /// 235 bytes from 9636 = 9569 + 67, ending at 9871.
    /// </summary>
    public static string GetString178()
    {
        return StringCache[178] ?? Decode(178, 9636, 235);
    }

    /// <summary>
    /// Two bytes at 9871 = 9636 + 235.
    /// </summary>
    public static string GetString179()
    {
        return StringCache[179] ?? Decode(179, 9871, 2);
    }

    public static string GetString180()
    {
        return StringCache[180] ?? Decode(180, 9873, 77);
    }

    /// <summary>
    /// 356 bytes from 9950 = 9873 + 77; the three four-byte slices after it start at 10306.
    /// </summary>
    public static string GetString181()
    {
        return StringCache[181] ?? Decode(181, 9950, 356);
    }

    public static string GetString182()
    {
        return StringCache[182] ?? Decode(182, 10306, 4);
    }

    public static string GetString183()
    {
        return StringCache[183] ?? Decode(183, 10310, 4);
    }

    public static string GetString184()
    {
        return StringCache[184] ?? Decode(184, 10314, 4);
    }

    /// <summary>
    /// 414 bytes from 10318 = 10314 + 4, ending at 10732.
    /// </summary>
    public static string GetString185()
    {
        return StringCache[185] ?? Decode(185, 10318, 414);
    }

    public static string GetString186()
    {
        return StringCache[186] ?? Decode(186, 10732, 4);
    }

    public static string GetString187()
    {
        return StringCache[187] ?? Decode(187, 10736, 4);
    }

    /// <summary>
    /// 325 bytes from 10740 = 10736 + 4; its end, 11065, is GetString189's start.
    /// </summary>
    public static string GetString188()
    {
        return StringCache[188] ?? Decode(188, 10740, 325);
    }

    public static string GetString189()
    {
        return StringCache[189] ?? Decode(189, 11065, 3);
    }

    /// <summary>
    /// 205 bytes at 11068 = 11065 + 3.
    /// </summary>
    public static string GetString190()
    {
        return StringCache[190] ?? Decode(190, 11068, 205);
    }

    public static string GetString191()
    {
        return StringCache[191] ?? Decode(191, 11273, 51);
    }

    public static string GetString192()
    {
        return StringCache[192] ?? Decode(192, 11324, 6);
    }

    public static string GetString193()
    {
        return StringCache[193] ?? Decode(193, 11330, 16);
    }

    public static string GetString194()
    {
        return StringCache[194] ?? Decode(194, 11346, 12);
    }

    public static string GetString195()
    {
        return StringCache[195] ?? Decode(195, 11358, 35);
    }

    public static string GetString196()
    {
        return StringCache[196] ?? Decode(196, 11393, 5);
    }

    public static string GetString197()
    {
        return StringCache[197] ?? Decode(197, 11398, 5);
    }

    public static string GetString198()
    {
        return StringCache[198] ?? Decode(198, 11403, 15);
    }

    public static string GetString199()
    {
        return StringCache[199] ?? Decode(199, 11418, 63);
    }

    public static string GetString200()
    {
        return StringCache[200] ?? Decode(200, 11481, 58);
    }

    public static string GetString201()
    {
        return StringCache[201] ?? Decode(201, 11539, 41);
    }

    /// <summary>
    /// 103 bytes at 11580 = 11539 + 41.
    /// </summary>
    public static string GetString202()
    {
        return StringCache[202] ?? Decode(202, 11580, 103);
    }

    /// <summary>
    /// 118 bytes at 11683 = 11580 + 103.
    /// </summary>
    public static string GetString203()
    {
        return StringCache[203] ?? Decode(203, 11683, 118);
    }

    public static string GetString204()
    {
        return StringCache[204] ?? Decode(204, 11801, 68);
    }

    /// <summary>
    /// Two consecutive two-byte slices, at 11869 = 11801 + 68 and then at 11871.
    /// </summary>
    public static string GetString205()
    {
        return StringCache[205] ?? Decode(205, 11869, 2);
    }

    public static string GetString206()
    {
        return StringCache[206] ?? Decode(206, 11871, 2);
    }

    public static string GetString207()
    {
        return StringCache[207] ?? Decode(207, 11873, 44);
    }

    public static string GetString208()
    {
        return StringCache[208] ?? Decode(208, 11917, 75);
    }

    public static string GetString209()
    {
        return StringCache[209] ?? Decode(209, 11992, 48);
    }

    public static string GetString210()
    {
        return StringCache[210] ?? Decode(210, 12040, 100);
    }

    public static string GetString211()
    {
        return StringCache[211] ?? Decode(211, 12140, 105);
    }

    /// <summary>
    /// 172 bytes from 12245 = 12140 + 105, ending at 12417.
    /// </summary>
    public static string GetString212()
    {
        return StringCache[212] ?? Decode(212, 12245, 172);
    }

    public static string GetString213()
    {
        return StringCache[213] ?? Decode(213, 12417, 78);
    }

    /// <summary>
    /// Two bytes at 12495 = 12417 + 78.
    /// </summary>
    public static string GetString214()
    {
        return StringCache[214] ?? Decode(214, 12495, 2);
    }

    public static string GetString215()
    {
        return StringCache[215] ?? Decode(215, 12497, 55);
    }

    public static string GetString216()
    {
        return StringCache[216] ?? Decode(216, 12552, 49);
    }

    public static string GetString217()
    {
        return StringCache[217] ?? Decode(217, 12601, 48);
    }

    public static string GetString218()
    {
        return StringCache[218] ?? Decode(218, 12649, 9);
    }

    public static string GetString219()
    {
        return StringCache[219] ?? Decode(219, 12658, 53);
    }

    public static string GetString220()
    {
        return StringCache[220] ?? Decode(220, 12711, 9);
    }

    public static string GetString221()
    {
        return StringCache[221] ?? Decode(221, 12720, 16);
    }

    public static string GetString222()
    {
        return StringCache[222] ?? Decode(222, 12736, 39);
    }

    public static string GetString223()
    {
        return StringCache[223] ?? Decode(223, 12775, 4);
    }

    public static string GetString224()
    {
        return StringCache[224] ?? Decode(224, 12779, 18);
    }

    /// <summary>
    /// The first of four slices of about 60 bytes each, at 12797 = 12779 + 18.
    /// </summary>
    public static string GetString225()
    {
        return StringCache[225] ?? Decode(225, 12797, 59);
    }

    public static string GetString226()
    {
        return StringCache[226] ?? Decode(226, 12856, 59);
    }

    public static string GetString227()
    {
        return StringCache[227] ?? Decode(227, 12915, 60);
    }

    public static string GetString228()
    {
        return StringCache[228] ?? Decode(228, 12975, 59);
    }

    public static string GetString229()
    {
        return StringCache[229] ?? Decode(229, 13034, 29);
    }

    public static string GetString230()
    {
        return StringCache[230] ?? Decode(230, 13063, 39);
    }

    public static string GetString231()
    {
        return StringCache[231] ?? Decode(231, 13102, 39);
    }

    public static string GetString232()
    {
        return StringCache[232] ?? Decode(232, 13141, 40);
    }

    public static string GetString233()
    {
        return StringCache[233] ?? Decode(233, 13181, 39);
    }

    /// <summary>
    /// 97 bytes at 13220 = 13181 + 39.
    /// </summary>
    public static string GetString234()
    {
        return StringCache[234] ?? Decode(234, 13220, 97);
    }

    public static string GetString235()
    {
        return StringCache[235] ?? Decode(235, 13317, 3);
    }

    public static string GetString236()
    {
        return StringCache[236] ?? Decode(236, 13320, 5);
    }

    public static string GetString237()
    {
        return StringCache[237] ?? Decode(237, 13325, 5);
    }

    public static string GetString238()
    {
        return StringCache[238] ?? Decode(238, 13330, 6);
    }

    public static string GetString239()
    {
        return StringCache[239] ?? Decode(239, 13336, 5);
    }

    public static string GetString240()
    {
        return StringCache[240] ?? Decode(240, 13341, 15);
    }

    /// <summary>
    /// A one-byte slice at 13356 = 13341 + 15. A single byte of 0x80 or above is not valid UTF-8 on
    /// its own and decodes to U+FFFD.
    /// </summary>
    public static string GetString241()
    {
        return StringCache[241] ?? Decode(241, 13356, 1);
    }

    public static string GetString242()
    {
        return StringCache[242] ?? Decode(242, 13357, 10);
    }

    public static string GetString243()
    {
        return StringCache[243] ?? Decode(243, 13367, 14);
    }

    public static string GetString244()
    {
        return StringCache[244] ?? Decode(244, 13381, 15);
    }

    public static string GetString245()
    {
        return StringCache[245] ?? Decode(245, 13396, 6);
    }

    public static string GetString246()
    {
        return StringCache[246] ?? Decode(246, 13402, 16);
    }

    public static string GetString247()
    {
        return StringCache[247] ?? Decode(247, 13418, 7);
    }

    /// <summary>
    /// Four bytes at 13425 = 13418 + 7.
    /// </summary>
    public static string GetString248()
    {
        return StringCache[248] ?? Decode(248, 13425, 4);
    }

    public static string GetString249()
    {
        return StringCache[249] ?? Decode(249, 13429, 6);
    }

    public static string GetString250()
    {
        return StringCache[250] ?? Decode(250, 13435, 12);
    }

    public static string GetString251()
    {
        return StringCache[251] ?? Decode(251, 13447, 12);
    }

    public static string GetString252()
    {
        return StringCache[252] ?? Decode(252, 13459, 52);
    }

    public static string GetString253()
    {
        return StringCache[253] ?? Decode(253, 13511, 8);
    }

    public static string GetString254()
    {
        return StringCache[254] ?? Decode(254, 13519, 15);
    }

    public static string GetString255()
    {
        return StringCache[255] ?? Decode(255, 13534, 18);
    }

    /// <summary>
    /// Three bytes at 13552 = 13534 + 18.
    /// </summary>
    public static string GetString256()
    {
        return StringCache[256] ?? Decode(256, 13552, 3);
    }

    public static string GetString257()
    {
        return StringCache[257] ?? Decode(257, 13555, 8);
    }

    public static string GetString258()
    {
        return StringCache[258] ?? Decode(258, 13563, 3);
    }

    public static string GetString259()
    {
        return StringCache[259] ?? Decode(259, 13566, 7);
    }

    public static string GetString260()
    {
        return StringCache[260] ?? Decode(260, 13573, 10);
    }

    public static string GetString261()
    {
        return StringCache[261] ?? Decode(261, 13583, 13);
    }

    public static string GetString262()
    {
        return StringCache[262] ?? Decode(262, 13596, 18);
    }

    public static string GetString263()
    {
        return StringCache[263] ?? Decode(263, 13614, 4);
    }

    public static string GetString264()
    {
        return StringCache[264] ?? Decode(264, 13618, 28);
    }

    public static string GetString265()
    {
        return StringCache[265] ?? Decode(265, 13646, 3);
    }

    /// <summary>
    /// Another one-byte slice, at 13649 = 13646 + 3; it decodes to a string of exactly one
    /// character.
    /// </summary>
    public static string GetString266()
    {
        return StringCache[266] ?? Decode(266, 13649, 1);
    }

    /// <summary>
    /// 53 bytes at 13650 = 13649 + 1.
    /// </summary>
    public static string GetString267()
    {
        return StringCache[267] ?? Decode(267, 13650, 53);
    }

    public static string GetString268()
    {
        return StringCache[268] ?? Decode(268, 13703, 3);
    }

    public static string GetString269()
    {
        return StringCache[269] ?? Decode(269, 13706, 3);
    }

    public static string GetString270()
    {
        return StringCache[270] ?? Decode(270, 13709, 8);
    }

    public static string GetString271()
    {
        return StringCache[271] ?? Decode(271, 13717, 9);
    }

    public static string GetString272()
    {
        return StringCache[272] ?? Decode(272, 13726, 4);
    }

    public static string GetString273()
    {
        return StringCache[273] ?? Decode(273, 13730, 49);
    }

    public static string GetString274()
    {
        return StringCache[274] ?? Decode(274, 13779, 15);
    }

    public static string GetString275()
    {
        return StringCache[275] ?? Decode(275, 13794, 38);
    }

    /// <summary>
    /// 253 bytes from 13832 = 13794 + 38.
    /// </summary>
    public static string GetString276()
    {
        return StringCache[276] ?? Decode(276, 13832, 253);
    }

    public static string GetString277()
    {
        return StringCache[277] ?? Decode(277, 14085, 44);
    }

    /// <summary>
    /// 343 bytes from 14129 = 14085 + 44, ending at 14472.
    /// </summary>
    public static string GetString278()
    {
        return StringCache[278] ?? Decode(278, 14129, 343);
    }

    public static string GetString279()
    {
        return StringCache[279] ?? Decode(279, 14472, 21);
    }

    public static string GetString280()
    {
        return StringCache[280] ?? Decode(280, 14493, 12);
    }

    public static string GetString281()
    {
        return StringCache[281] ?? Decode(281, 14505, 24);
    }

    public static string GetString282()
    {
        return StringCache[282] ?? Decode(282, 14529, 14);
    }

    public static string GetString283()
    {
        return StringCache[283] ?? Decode(283, 14543, 37);
    }

    public static string GetString284()
    {
        return StringCache[284] ?? Decode(284, 14580, 13);
    }

    public static string GetString285()
    {
        return StringCache[285] ?? Decode(285, 14593, 30);
    }

    /// <summary>
    /// Five bytes at 14623 = 14593 + 30.
    /// </summary>
    public static string GetString286()
    {
        return StringCache[286] ?? Decode(286, 14623, 5);
    }

    public static string GetString287()
    {
        return StringCache[287] ?? Decode(287, 14628, 4);
    }

    public static string GetString288()
    {
        return StringCache[288] ?? Decode(288, 14632, 11);
    }

    public static string GetString289()
    {
        return StringCache[289] ?? Decode(289, 14643, 4);
    }

    public static string GetString290()
    {
        return StringCache[290] ?? Decode(290, 14647, 8);
    }

    public static string GetString291()
    {
        return StringCache[291] ?? Decode(291, 14655, 11);
    }

    public static string GetString292()
    {
        return StringCache[292] ?? Decode(292, 14666, 8);
    }

    public static string GetString293()
    {
        return StringCache[293] ?? Decode(293, 14674, 21);
    }

    /// <summary>
    /// Starts a run of 62- to 69-byte slices at 14695 = 14674 + 21.
    /// </summary>
    public static string GetString294()
    {
        return StringCache[294] ?? Decode(294, 14695, 62);
    }

    public static string GetString295()
    {
        return StringCache[295] ?? Decode(295, 14757, 69);
    }

    public static string GetString296()
    {
        return StringCache[296] ?? Decode(296, 14826, 69);
    }

    public static string GetString297()
    {
        return StringCache[297] ?? Decode(297, 14895, 62);
    }

    public static string GetString298()
    {
        return StringCache[298] ?? Decode(298, 14957, 66);
    }

    public static string GetString299()
    {
        return StringCache[299] ?? Decode(299, 15023, 69);
    }

    public static string GetString300()
    {
        return StringCache[300] ?? Decode(300, 15092, 66);
    }

    public static string GetString301()
    {
        return StringCache[301] ?? Decode(301, 15158, 50);
    }

    /// <summary>
    /// 169 bytes at 15208 = 15158 + 50.
    /// </summary>
    public static string GetString302()
    {
        return StringCache[302] ?? Decode(302, 15208, 169);
    }

    /// <summary>
    /// 239 bytes from 15377 = 15208 + 169, ending at 15616.
    /// </summary>
    public static string GetString303()
    {
        return StringCache[303] ?? Decode(303, 15377, 239);
    }

    public static string GetString304()
    {
        return StringCache[304] ?? Decode(304, 15616, 6);
    }

    public static string GetString305()
    {
        return StringCache[305] ?? Decode(305, 15622, 5);
    }

    public static string GetString306()
    {
        return StringCache[306] ?? Decode(306, 15627, 12);
    }

    public static string GetString307()
    {
        return StringCache[307] ?? Decode(307, 15639, 12);
    }

    public static string GetString308()
    {
        return StringCache[308] ?? Decode(308, 15651, 5);
    }

    public static string GetString309()
    {
        return StringCache[309] ?? Decode(309, 15656, 9);
    }

    public static string GetString310()
    {
        return StringCache[310] ?? Decode(310, 15665, 12);
    }

    public static string GetString311()
    {
        return StringCache[311] ?? Decode(311, 15677, 9);
    }

    /// <summary>
    /// 119 bytes at 15686 = 15677 + 9.
    /// </summary>
    public static string GetString312()
    {
        return StringCache[312] ?? Decode(312, 15686, 119);
    }

    public static string GetString313()
    {
        return StringCache[313] ?? Decode(313, 15805, 14);
    }

    public static string GetString314()
    {
        return StringCache[314] ?? Decode(314, 15819, 7);
    }

    public static string GetString315()
    {
        return StringCache[315] ?? Decode(315, 15826, 14);
    }

    public static string GetString316()
    {
        return StringCache[316] ?? Decode(316, 15840, 11);
    }

    public static string GetString317()
    {
        return StringCache[317] ?? Decode(317, 15851, 62);
    }

    public static string GetString318()
    {
        return StringCache[318] ?? Decode(318, 15913, 46);
    }

    public static string GetString319()
    {
        return StringCache[319] ?? Decode(319, 15959, 28);
    }

    public static string GetString320()
    {
        return StringCache[320] ?? Decode(320, 15987, 73);
    }

    public static string GetString321()
    {
        return StringCache[321] ?? Decode(321, 16060, 28);
    }

    public static string GetString322()
    {
        return StringCache[322] ?? Decode(322, 16088, 9);
    }

    public static string GetString323()
    {
        return StringCache[323] ?? Decode(323, 16097, 14);
    }

    public static string GetString324()
    {
        return StringCache[324] ?? Decode(324, 16111, 8);
    }

    public static string GetString325()
    {
        return StringCache[325] ?? Decode(325, 16119, 19);
    }

    /// <summary>
    /// A one-byte slice at 16138 = 16119 + 19; GetString327 follows at 16139.
    /// </summary>
    public static string GetString326()
    {
        return StringCache[326] ?? Decode(326, 16138, 1);
    }

    public static string GetString327()
    {
        return StringCache[327] ?? Decode(327, 16139, 23);
    }

    public static string GetString328()
    {
        return StringCache[328] ?? Decode(328, 16162, 14);
    }

    public static string GetString329()
    {
        return StringCache[329] ?? Decode(329, 16176, 6);
    }

    public static string GetString330()
    {
        return StringCache[330] ?? Decode(330, 16182, 12);
    }

    public static string GetString331()
    {
        return StringCache[331] ?? Decode(331, 16194, 15);
    }

    public static string GetString332()
    {
        return StringCache[332] ?? Decode(332, 16209, 13);
    }

    public static string GetString333()
    {
        return StringCache[333] ?? Decode(333, 16222, 16);
    }

    public static string GetString334()
    {
        return StringCache[334] ?? Decode(334, 16238, 8);
    }

    public static string GetString335()
    {
        return StringCache[335] ?? Decode(335, 16246, 15);
    }

    /// <summary>
    /// 93 bytes at 16261 = 16246 + 15.
    /// </summary>
    public static string GetString336()
    {
        return StringCache[336] ?? Decode(336, 16261, 93);
    }

    public static string GetString337()
    {
        return StringCache[337] ?? Decode(337, 16354, 17);
    }

    public static string GetString338()
    {
        return StringCache[338] ?? Decode(338, 16371, 57);
    }

    public static string GetString339()
    {
        return StringCache[339] ?? Decode(339, 16428, 17);
    }

    public static string GetString340()
    {
        return StringCache[340] ?? Decode(340, 16445, 10);
    }

    public static string GetString341()
    {
        return StringCache[341] ?? Decode(341, 16455, 17);
    }

    public static string GetString342()
    {
        return StringCache[342] ?? Decode(342, 16472, 16);
    }

    public static string GetString343()
    {
        return StringCache[343] ?? Decode(343, 16488, 17);
    }

    public static string GetString344()
    {
        return StringCache[344] ?? Decode(344, 16505, 19);
    }

    public static string GetString345()
    {
        return StringCache[345] ?? Decode(345, 16524, 42);
    }

    /// <summary>
    /// 26 bytes at 16566 = 16524 + 42.
    /// </summary>
    public static string GetString346()
    {
        return StringCache[346] ?? Decode(346, 16566, 26);
    }

    public static string GetString347()
    {
        return StringCache[347] ?? Decode(347, 16592, 8);
    }

    public static string GetString348()
    {
        return StringCache[348] ?? Decode(348, 16600, 19);
    }

    public static string GetString349()
    {
        return StringCache[349] ?? Decode(349, 16619, 13);
    }

    public static string GetString350()
    {
        return StringCache[350] ?? Decode(350, 16632, 5);
    }

    public static string GetString351()
    {
        return StringCache[351] ?? Decode(351, 16637, 12);
    }

    public static string GetString352()
    {
        return StringCache[352] ?? Decode(352, 16649, 26);
    }

    public static string GetString353()
    {
        return StringCache[353] ?? Decode(353, 16675, 68);
    }

    public static string GetString354()
    {
        return StringCache[354] ?? Decode(354, 16743, 74);
    }

    public static string GetString355()
    {
        return StringCache[355] ?? Decode(355, 16817, 54);
    }

    public static string GetString356()
    {
        return StringCache[356] ?? Decode(356, 16871, 53);
    }

    public static string GetString357()
    {
        return StringCache[357] ?? Decode(357, 16924, 66);
    }

    public static string GetString358()
    {
        return StringCache[358] ?? Decode(358, 16990, 38);
    }

    /// <summary>
    /// 143 bytes from 17028 = 16990 + 38.
    /// </summary>
    public static string GetString359()
    {
        return StringCache[359] ?? Decode(359, 17028, 143);
    }

    /// <summary>
    /// 162 bytes from 17171 = 17028 + 143, ending at 17333.
    /// </summary>
    public static string GetString360()
    {
        return StringCache[360] ?? Decode(360, 17171, 162);
    }

    public static string GetString361()
    {
        return StringCache[361] ?? Decode(361, 17333, 42);
    }

    /// <summary>
    /// Two bytes at 17375 = 17333 + 42.
    /// </summary>
    public static string GetString362()
    {
        return StringCache[362] ?? Decode(362, 17375, 2);
    }

    public static string GetString363()
    {
        return StringCache[363] ?? Decode(363, 17377, 47);
    }

    public static string GetString364()
    {
        return StringCache[364] ?? Decode(364, 17424, 63);
    }

    public static string GetString365()
    {
        return StringCache[365] ?? Decode(365, 17487, 77);
    }

    public static string GetString366()
    {
        return StringCache[366] ?? Decode(366, 17564, 48);
    }

    public static string GetString367()
    {
        return StringCache[367] ?? Decode(367, 17612, 89);
    }

    /// <summary>
    /// 161 bytes at 17701 = 17612 + 89.
    /// </summary>
    public static string GetString368()
    {
        return StringCache[368] ?? Decode(368, 17701, 161);
    }

    /// <summary>
    /// 214 bytes from 17862 = 17701 + 161; its end, 18076, is GetString370's offset.
    /// </summary>
    public static string GetString369()
    {
        return StringCache[369] ?? Decode(369, 17862, 214);
    }

    public static string GetString370()
    {
        return StringCache[370] ?? Decode(370, 18076, 62);
    }

    /// <summary>
    /// Two bytes at 18138 = 18076 + 62.
    /// </summary>
    public static string GetString371()
    {
        return StringCache[371] ?? Decode(371, 18138, 2);
    }

    public static string GetString372()
    {
        return StringCache[372] ?? Decode(372, 18140, 25);
    }

    public static string GetString373()
    {
        return StringCache[373] ?? Decode(373, 18165, 20);
    }

    public static string GetString374()
    {
        return StringCache[374] ?? Decode(374, 18185, 17);
    }

    public static string GetString375()
    {
        return StringCache[375] ?? Decode(375, 18202, 13);
    }

    public static string GetString376()
    {
        return StringCache[376] ?? Decode(376, 18215, 36);
    }

    public static string GetString377()
    {
        return StringCache[377] ?? Decode(377, 18251, 34);
    }

    public static string GetString378()
    {
        return StringCache[378] ?? Decode(378, 18285, 29);
    }

    public static string GetString379()
    {
        return StringCache[379] ?? Decode(379, 18314, 26);
    }

    public static string GetString380()
    {
        return StringCache[380] ?? Decode(380, 18340, 83);
    }

    public static string GetString381()
    {
        return StringCache[381] ?? Decode(381, 18423, 78);
    }

    public static string GetString382()
    {
        return StringCache[382] ?? Decode(382, 18501, 75);
    }

    public static string GetString383()
    {
        return StringCache[383] ?? Decode(383, 18576, 67);
    }

    public static string GetString384()
    {
        return StringCache[384] ?? Decode(384, 18643, 69);
    }

    public static string GetString385()
    {
        return StringCache[385] ?? Decode(385, 18712, 74);
    }

    public static string GetString386()
    {
        return StringCache[386] ?? Decode(386, 18786, 78);
    }

    /// <summary>
    /// 91 bytes at 18864 = 18786 + 78.
    /// </summary>
    public static string GetString387()
    {
        return StringCache[387] ?? Decode(387, 18864, 91);
    }

    /// <summary>
    /// 134 bytes at 18955 = 18864 + 91.
    /// </summary>
    public static string GetString388()
    {
        return StringCache[388] ?? Decode(388, 18955, 134);
    }

    public static string GetString389()
    {
        return StringCache[389] ?? Decode(389, 19089, 71);
    }

    public static string GetString390()
    {
        return StringCache[390] ?? Decode(390, 19160, 57);
    }

    /// <summary>
    /// 223 bytes from 19217 = 19160 + 57, ending at 19440.
    /// </summary>
    public static string GetString391()
    {
        return StringCache[391] ?? Decode(391, 19217, 223);
    }

    public static string GetString392()
    {
        return StringCache[392] ?? Decode(392, 19440, 48);
    }

    public static string GetString393()
    {
        return StringCache[393] ?? Decode(393, 19488, 52);
    }

    public static string GetString394()
    {
        return StringCache[394] ?? Decode(394, 19540, 35);
    }

    /// <summary>
    /// 81 bytes at 19575 = 19540 + 35.
    /// </summary>
    public static string GetString395()
    {
        return StringCache[395] ?? Decode(395, 19575, 81);
    }

    /// <summary>
    /// The last slice, four bytes at 19656 = 19575 + 81, so EncodedData must hold at least 19660
    /// bytes. Adding a new string means placing its bytes from offset 19660 and using slot 397,
    /// which makes StringCache need 398 slots.
    /// </summary>
    public static string GetString396()
    {
        return StringCache[396] ?? Decode(396, 19656, 4);
    }
}
