using UnityEngine;

/// <summary>
/// The UI manager's dialog forms the app's dispatcher calls by its own parameter names: a message dialog with an
/// atlas corner and a sprite named by its area, with answers (and a text size and colour), and the voice dialogs
/// that answer with spoken phrases. All open the manager's dialog 嬢葋崿焑鮅徶躵祷 with the sprite as its picture.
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

    public void 蓬滦受縿庣惏遹鐛(int posX, int posY, string title, string text, 軸渭诟原塤嚙闈脣 clickedCorner, int area, float textsize, Color textcolor, string[] micCheckPhrase, int sayAudioId, int soundId, Material material = null, int groupId = 0)
    {
        蓬滦受縿庣惏遹鐛(posX, posY, title, text, clickedCorner, area, textsize, textcolor, micCheckPhrase, sayAudioId, soundId, material, (uint)groupId);
    }

    public void 茂兽沏夦溦徟用牏(int posX, int posY, string title, string text, string[] micCheckPhrase, int sayAudioId = -1, int dialogId = -1, uint groupId = 0u)
    {
        嬢葋崿焑鮅徶躵祷(posX, posY, title, text, null, micCheckPhrase, sayAudioId, dialogId, groupId, 0);
    }

    public void 埨琺豀鏕迟蕾碨匬(int posX, int posY, string title, string text, string[] micCheckPhrase, int sayAudioId = -1, int dialogId = -1, uint groupId = 0u)
    {
        嬢葋崿焑鮅徶躵祷(posX, posY, title, text, null, micCheckPhrase, sayAudioId, dialogId, groupId, 0);
    }

    /// <summary>The number of elements in the group the state's number names.</summary>
    public int 瑮桶娿辀莘岘蝩漬(蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨 group)
    {
        return 瑮桶娿辀莘岘蝩漬((uint)group);
    }
}
