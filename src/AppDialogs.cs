using UnityEngine;

/// <summary>
/// The UI manager's dialog forms the app's dispatcher calls by its own parameter names: a message dialog with an
/// atlas corner and a sprite named by its area, with answers (and a text size and colour), opened as the manager's
/// message dialog with the sprite as its picture; a label placed by a rectangle; the element count of a group
/// named by a state's number.
/// </summary>
public partial class UiManager
{
    public void ShowSpriteDialog(int posX, int posY, string title, string text, UiAtlas clickedCorner, string area, string[] answers, int iconIndex = -1, int clickInteractionType = -1, Material material = null, int groupId = 0)
    {
        ShowSpriteDialog(posX, posY, title, text, clickedCorner, (clickedCorner != null) ? clickedCorner.FindSprite(area) : -1, 1f, Color.white, answers, iconIndex, clickInteractionType, material, (uint)groupId);
    }

    public void ShowSpriteDialog(int posX, int posY, string title, string text, UiAtlas clickedCorner, string area, float textsize, Color textcolor, string[] micCheckPhrase, int sayAudioId, int soundId, Material material = null, int groupId = 0)
    {
        ShowSpriteDialog(posX, posY, title, text, clickedCorner, (clickedCorner != null) ? clickedCorner.FindSprite(area) : -1, textsize, textcolor, micCheckPhrase, sayAudioId, soundId, material, (uint)groupId);
    }

    /// <summary>The number of elements in the group the state's number names.</summary>
    public int CountGroupElements(GameDefinitions.AppState group)
    {
        return CountGroupElements((uint)group);
    }

    public UiControl AddLabel(GameDefinitions.UiElementId id, Rect rect, string text, Color color, ulong renderLayerList = 0UL)
    {
        return AddLabel(id, (int)rect.x, (int)rect.y, (int)rect.width, (int)rect.height, text, color, renderLayerList);
    }
}
