/// <summary>
/// Ids of the texts of missions, the mentor system and system opening (rows of the Message
/// table).
/// </summary>
public static partial class LangStringDefine
{
    /// <summary>"{0}级开启": a system opens at that level.</summary>
    public const int System_Open_Level = 1620;

    public const int Mission_Only_Captain = 1640;
    public const int Mission_Team_IsFollow = 1641;
    public const int Mission_Team_Need_Count = 1642;
    public const int Mission_Finish_Treasure = 1643;
    public const int Mission_Finish_Ghost = 1644;
    public const int Mission_Finish_WarGroup = 1645;
    public const int Mission_Finish_Team = 1646;
    public const int Mission_IsGet_Treasure = 1647;
    public const int Mission_IsGet_Ghost = 1648;
    public const int Mission_IsGet_WarGroup = 1649;
    public const int Mission_IsGet_Team = 1650;

    public const int Novitiate_Need_Teacher = 2101;
    public const int Novitiate_Need_Disciple = 2102;
    public const int Novitiate_List_Teacher = 2103;
    public const int Novitiate_List_Disciple = 2104;
    /// <summary>"{0}": the name of the one let go.</summary>
    public const int Novitiate_Force_Delete_Disciple = 2105;
    public const int Novitiate_CD_Teacher = 2106;
    public const int Novitiate_Is_Friend = 2107;
    /// <summary>"{0}": the teacher's name.</summary>
    public const int Novitiate_Sure_Disciple = 2108;
    /// <summary>"{0}": the teacher's name.</summary>
    public const int Novitiate_Box_Graduate_Teacher = 2109;
    /// <summary>"{0}": the teacher's name.</summary>
    public const int Novitiate_Box_Graduate_Disciple = 2110;
    /// <summary>"{0}": the name of the one who asks to be the user's teacher.</summary>
    public const int Novitiate_Sure_Teacher = 2111;
    /// <summary>"{0}" the date, "{1}" the disciple, "{2}" the teacher.</summary>
    public const int Novitiate_Join = 2112;
    public const int Novitiate_Team_NULL_Disciple = 2113;
    public const int Novitiate_Team_Number_Error = 2114;
    public const int Novitiate_Disciple_Region = 2115;
}
