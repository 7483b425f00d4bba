internal partial class StringTable
{
    /// <summary>
    /// These entries lie in data that this source does not hold, so each is recorded as an empty
    /// range at the end of the buffer (offset 19660, length 0).
    /// </summary>
    public static string GetString421()
    {
        return StringCache[421] ?? Decode(421, 19660, 0);
    }

    public static string GetString425()
    {
        return StringCache[425] ?? Decode(425, 19660, 0);
    }

    public static string GetString426()
    {
        return StringCache[426] ?? Decode(426, 19660, 0);
    }

    public static string GetString427()
    {
        return StringCache[427] ?? Decode(427, 19660, 0);
    }

    public static string GetString428()
    {
        return StringCache[428] ?? Decode(428, 19660, 0);
    }

    public static string GetString457()
    {
        return StringCache[457] ?? Decode(457, 19660, 0);
    }

    public static string GetString476()
    {
        return StringCache[476] ?? Decode(476, 19660, 0);
    }

    public static string GetString477()
    {
        return StringCache[477] ?? Decode(477, 19660, 0);
    }

    public static string GetString478()
    {
        return StringCache[478] ?? Decode(478, 19660, 0);
    }

    public static string GetString480()
    {
        return StringCache[480] ?? Decode(480, 19660, 0);
    }

    public static string GetString481()
    {
        return StringCache[481] ?? Decode(481, 19660, 0);
    }

    public static string GetString482()
    {
        return StringCache[482] ?? Decode(482, 19660, 0);
    }

    public static string GetString483()
    {
        return StringCache[483] ?? Decode(483, 19660, 0);
    }

    public static string GetString490()
    {
        return StringCache[490] ?? Decode(490, 19660, 0);
    }

    public static string GetString491()
    {
        return StringCache[491] ?? Decode(491, 19660, 0);
    }

    public static string GetString492()
    {
        return StringCache[492] ?? Decode(492, 19660, 0);
    }

    public static string GetString493()
    {
        return StringCache[493] ?? Decode(493, 19660, 0);
    }

    public static string GetString494()
    {
        return StringCache[494] ?? Decode(494, 19660, 0);
    }

    public static string GetString495()
    {
        return StringCache[495] ?? Decode(495, 19660, 0);
    }

    public static string GetString496()
    {
        return StringCache[496] ?? Decode(496, 19660, 0);
    }

    public static string GetString497()
    {
        return StringCache[497] ?? Decode(497, 19660, 0);
    }

    public static string GetString498()
    {
        return StringCache[498] ?? Decode(498, 19660, 0);
    }

    public static string GetString499()
    {
        return StringCache[499] ?? Decode(499, 19660, 0);
    }

    public static string GetString500()
    {
        return StringCache[500] ?? Decode(500, 19660, 0);
    }

    public static string GetString501()
    {
        return StringCache[501] ?? Decode(501, 19660, 0);
    }

    public static string GetString502()
    {
        return StringCache[502] ?? Decode(502, 19660, 0);
    }

    public static string GetString503()
    {
        return StringCache[503] ?? Decode(503, 19660, 0);
    }

    public static string GetString504()
    {
        return StringCache[504] ?? Decode(504, 19660, 0);
    }

    public static string GetString505()
    {
        return StringCache[505] ?? Decode(505, 19660, 0);
    }

    public static string GetString506()
    {
        return StringCache[506] ?? Decode(506, 19660, 0);
    }

    public static string GetString507()
    {
        return StringCache[507] ?? Decode(507, 19660, 0);
    }

    public static string GetString508()
    {
        return StringCache[508] ?? Decode(508, 19660, 0);
    }

    public static string GetString509()
    {
        return StringCache[509] ?? Decode(509, 19660, 0);
    }

    public static string GetString551()
    {
        return StringCache[551] ?? Decode(551, 19660, 0);
    }

    public static string GetString552()
    {
        return StringCache[552] ?? Decode(552, 19660, 0);
    }

    public static string GetString554()
    {
        return StringCache[554] ?? Decode(554, 19660, 0);
    }

    public static string GetString555()
    {
        return StringCache[555] ?? Decode(555, 19660, 0);
    }

    public static string GetString556()
    {
        return StringCache[556] ?? Decode(556, 19660, 0);
    }

    public static string GetString557()
    {
        return StringCache[557] ?? Decode(557, 19660, 0);
    }

    public static string GetString558()
    {
        return StringCache[558] ?? Decode(558, 19660, 0);
    }

    public static string GetString559()
    {
        return StringCache[559] ?? Decode(559, 19660, 0);
    }

    public static string GetString560()
    {
        return StringCache[560] ?? Decode(560, 19660, 0);
    }

    public static string GetString561()
    {
        return StringCache[561] ?? Decode(561, 19660, 0);
    }

    public static string GetString563()
    {
        return StringCache[563] ?? Decode(563, 19660, 0);
    }

    public static string GetString564()
    {
        return StringCache[564] ?? Decode(564, 19660, 0);
    }

    public static string GetString565()
    {
        return StringCache[565] ?? Decode(565, 19660, 0);
    }

    public static string GetString566()
    {
        return StringCache[566] ?? Decode(566, 19660, 0);
    }

    public static string GetString567()
    {
        return StringCache[567] ?? Decode(567, 19660, 0);
    }

    public static string GetString568()
    {
        return StringCache[568] ?? Decode(568, 19660, 0);
    }

    public static string GetString569()
    {
        return StringCache[569] ?? Decode(569, 19660, 0);
    }

    public static string GetString570()
    {
        return StringCache[570] ?? Decode(570, 19660, 0);
    }

    public static string GetString571()
    {
        return StringCache[571] ?? Decode(571, 19660, 0);
    }

    public static string GetString579()
    {
        return StringCache[579] ?? Decode(579, 19660, 0);
    }

    public static string GetString580()
    {
        return StringCache[580] ?? Decode(580, 19660, 0);
    }

    public static string GetString581()
    {
        return StringCache[581] ?? Decode(581, 19660, 0);
    }

    public static string GetString582()
    {
        return StringCache[582] ?? Decode(582, 19660, 0);
    }

    public static string GetString583()
    {
        return StringCache[583] ?? Decode(583, 19660, 0);
    }

    public static string GetString603()
    {
        return StringCache[603] ?? Decode(603, 19660, 0);
    }

    public static string GetString608()
    {
        return StringCache[608] ?? Decode(608, 19660, 0);
    }

    public static string GetString613()
    {
        return StringCache[613] ?? Decode(613, 19660, 0);
    }

    public static string GetString616()
    {
        return StringCache[616] ?? Decode(616, 19660, 0);
    }

    public static string GetString662()
    {
        return StringCache[662] ?? Decode(662, 19660, 0);
    }

    public static string GetString663()
    {
        return StringCache[663] ?? Decode(663, 19660, 0);
    }

    public static string GetString664()
    {
        return StringCache[664] ?? Decode(664, 19660, 0);
    }

    public static string GetString665()
    {
        return StringCache[665] ?? Decode(665, 19660, 0);
    }

    public static string GetString666()
    {
        return StringCache[666] ?? Decode(666, 19660, 0);
    }

    public static string GetString667()
    {
        return StringCache[667] ?? Decode(667, 19660, 0);
    }
}
