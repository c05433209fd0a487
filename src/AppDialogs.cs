using UnityEngine;

/// <summary>
/// The UI manager's dialog forms the app's dispatcher calls by its own parameter names: a message dialog with an
/// atlas corner and a sprite named by its area, with answers (and a text size and colour), opened as the manager's
/// message dialog with the sprite as its picture; a label placed by a rectangle; the element count of a group
/// named by a state's number.
/// </summary>
public partial class 繂瞁夎躖粢閁昃鳳
{
    public void 蓬滦受縿庣惏遹鐛(int posX, int posY, string title, string text, 軸渭诟原塤嚙闈脣 clickedCorner, string area, string[] answers, int iconIndex = -1, int clickInteractionType = -1, Material material = null, int groupId = 0)
    {
        蓬滦受縿庣惏遹鐛(posX, posY, title, text, clickedCorner, (clickedCorner != null) ? clickedCorner.楊蓔鐩驼颾簄狽钟(area) : -1, 1f, Color.white, answers, iconIndex, clickInteractionType, material, (uint)groupId);
    }

    public void 蓬滦受縿庣惏遹鐛(int posX, int posY, string title, string text, 軸渭诟原塤嚙闈脣 clickedCorner, string area, float textsize, Color textcolor, string[] micCheckPhrase, int sayAudioId, int soundId, Material material = null, int groupId = 0)
    {
        蓬滦受縿庣惏遹鐛(posX, posY, title, text, clickedCorner, (clickedCorner != null) ? clickedCorner.楊蓔鐩驼颾簄狽钟(area) : -1, textsize, textcolor, micCheckPhrase, sayAudioId, soundId, material, (uint)groupId);
    }

    /// <summary>The number of elements in the group the state's number names.</summary>
    public int 瑮桶娿辀莘岘蝩漬(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨 group)
    {
        return 瑮桶娿辀莘岘蝩漬((uint)group);
    }

    public 嘡趟辋钩紐臫蔓蓙 觀掽澿嬂鷉訕夲膚(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 id, Rect rect, string text, Color color, ulong renderLayerList = 0UL)
    {
        return 觀掽澿嬂鷉訕夲膚(id, (int)rect.x, (int)rect.y, (int)rect.width, (int)rect.height, text, color, renderLayerList);
    }
}
