/// <summary>
/// An enumeration with a single member, whose value is zero.
/// </summary>
public enum 仄燽椑蘏紗秡蝊邵
{
    锤瑍黃渢呧奵魠剏
}
