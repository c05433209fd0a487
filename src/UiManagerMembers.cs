using System.Collections.Generic;
using UnityEngine;

// Members of the UI manager that its callers use and none of its parts declares, written from those callers. The
// rest of the missing members are listed in the README ("Files not in the build yet").
public partial class UiManager : MonoBehaviour
{
    private void Awake()
    {
        Instance = this;
        InitAtlasTable();
        籎帽摆燃票躹羑椎();
    }

    /// <summary>
    /// The draw pass, called by the UI camera after it renders: the toasts tick, then every visible element is painted by its skin in
    /// its state (pressed, hovered or normal) and then by its control; the dim overlay goes under the focused modal
    /// element. The console draws last, over them (its panel when shown, its watches, notifications and frame rate).
    /// </summary>
    public void 顖衭悍镟哉籨浻绁()
    {
        // The toasts run their timers once a frame, before anything is painted; a finished one leaves the queue.
        for (int i = 0; i < toastQueue.Count;)
        {
            if (toastQueue[i].拃囹歠笖矸腃蟗邫())
            {
                i++;
            }
            else
            {
                toastQueue.RemoveAt(i);
            }
        }
        ModalDim.況庍鼲蹛淐凭遞绖();
        List<UiControl> elements = new List<UiControl>(uiElements);
        foreach (UiControl element in elements)
        {
            if (!element.IsVisible())
            {
                continue;
            }
            ModalDim.鞼夁夭蝢劋襨覀忼(element);
            ControlVisualState state = ControlVisualState.撇劇惥应拖跬恆迕;
            if ((object)element == (object)dragElement)
            {
                state = ControlVisualState.麺懮厓很珄姁妨哛;
            }
            else if ((object)element == (object)hoveredControl)
            {
                state = ControlVisualState.郆洞缺把徏鲑啙筋;
            }
            if (element.controlSkin != null)
            {
                element.controlSkin.DrawControl(state, element);
            }
            if (element.inputHandler != null)
            {
                element.inputHandler.Paint();
            }
        }
        ModalDim.輘撳鱠煩芧崚怖鼺();
        DeveloperConsole.DrawConsole();
    }

    /// <summary>The element with this id, or null.</summary>
    public UiControl FindElement(GameDefinitions.UiElementId id)
    {
        foreach (UiControl element in uiElements)
        {
            if (element.uiElementId == id)
            {
                return element;
            }
        }
        return null;
    }

    /// <summary>
    /// The font for these text flags: the table entry whose flags are all set in them, the one with most flags
    /// winning (the entry of no flags matches any text); remembered per flags.
    /// </summary>
    public GUIFont GetFont(ulong flags)
    {
        GUIFont font;
        if (瞹肢哱漥鰯潰輾狑.TryGetValue(flags, out font))
        {
            return font;
        }
        int best = -1;
        foreach (KeyValuePair<ulong, GUIFont> entry in atlasByFlags)
        {
            if ((flags & entry.Key) != entry.Key)
            {
                continue;
            }
            int bits = 0;
            for (ulong key = entry.Key; key != 0; key &= key - 1)
            {
                bits++;
            }
            if (bits > best)
            {
                best = bits;
                font = entry.Value;
            }
        }
        瞹肢哱漥鰯潰輾狑[flags] = font;
        return font;
    }

    /// <summary>The size of text in the font of these flags.</summary>
    public Vector2 MeasureText(ulong flags, string text)
    {
        GUIFont font = GetFont(flags);
        if (font == null)
        {
            return Vector2.zero;
        }
        return font.MeasureString(text);
    }

    /// <summary>
    /// The elements that take keyboard focus in order (visible, active, selectable, of the current dialog group when
    /// there is one) and, in index, the place of the focused one in it (-1 when it is not there).
    /// </summary>
    public List<UiControl> 娣岸卉堷鵾瓎迟澹(out int index)
    {
        List<UiControl> list = new List<UiControl>();
        index = -1;
        foreach (UiControl element in uiElements)
        {
            if (currentGroup != 0U && element.controlGroup != currentGroup)
            {
                continue;
            }
            if (!element.IsVisible() || !element.IsInteractive() || !element.藐斷嘌媢刼畍牺淯())
            {
                continue;
            }
            if ((object)element == (object)focusElement)
            {
                index = list.Count;
            }
            list.Add(element);
        }
        return list;
    }

    public UiControl AddButton(GameDefinitions.UiElementId elementId, int x, int y, int width, int height, string text, ulong flags = 0UL, uint group = 0u)
    {
        UiControl button = new UiControl(ElementKind.款锺鼣錰刕钆崱毂, elementId, x, y, width, height, text, flags, group);
        AddElement(button);
        return button;
    }

    public UiControl AddButton(GameDefinitions.UiElementId elementId, int x, int y, Vector2 size, string text, ulong flags = 0UL, uint group = 0u)
    {
        return AddButton(elementId, x, y, (int)size.x, (int)size.y, text, flags, group);
    }

    /// <summary>A plain box of one colour.</summary>
    public UiControl CreateBox(GameDefinitions.UiElementId elementId, int x, int y, int width, int height, Color color, ulong flags = 0UL, uint group = 0u)
    {
        UiControl box = new UiControl(ElementKind.簫彛釄瞋湛艅墚媚, elementId, x, y, width, height, "", flags, group);
        box.SetNormalColor(color);
        AddElement(box);
        return box;
    }

    /// <summary>Fills a screen rectangle with a colour; with snap, on whole pixels unless the camera draws sub-pixel.</summary>
    public void FillRect(float x, float y, float width, float height, Color color, bool snap)
    {
        if (snap && !UiCamera.IsHighDensity())
        {
            x = (int)x;
            y = (int)y;
        }
        UiCamera.榀羛豢惧衺癲偂鐋(new Rect(x, y, width, height), null, color);
    }

    public void FillRect(Rect rect, uint color)
    {
        FillRect(rect, Util.UIntToColor(color));
    }

    /// <summary>Starts the dialog group id: it becomes the current group and goes on the modal stack.</summary>
    public void OpenGroup(uint id, bool modal)
    {
        currentGroup = id;
        modalStack.Push(new ModalEntry(id, GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, modal));
    }

    /// <summary>
    /// Brings an element to the front: it moves to the end of the list, so it is drawn last and hovered first (the
    /// dialog builder raises a dialog's content over the backings it lays after it; a group is raised element by
    /// element).
    /// </summary>
    public void RemoveElement(UiControl element)
    {
        if (uiElements.Remove(element))
        {
            uiElements.Add(element);
        }
    }

    /// <summary>The text of a key in the language table, or the key itself.</summary>
    public string TranslateText(string text, bool 譃夕賴臙喻沊簓鰒)
    {
        bool found;
        return LookupText(text, 譃夕賴臙喻沊簓鰒, out found);
    }

    /// <summary>The text wrapped to lines no wider than maxWidth in the font of these flags.</summary>
    public string 瓫劉輩閹椧恨颗鶘(ulong flags, string text, float maxWidth, bool wrap)
    {
        int widest = 0;
        int lines;
        return WrapText(GetFont(flags), text, (int)maxWidth, ref widest, out lines);
    }

    /// <summary>A UI sound by name.</summary>
    public AudioClip 樚驅鄽環姃荦犜譽(string name)
    {
        return Resources.Load<AudioClip>(name);
    }

    /// <summary>A panel drawn in a gradient style.</summary>
    public UiControl 霋瀲笐鯋趣灒輪荂(GameDefinitions.UiElementId elementId, int x, int y, int width, int height, Theme style, ulong flags = 0UL, uint group = 0u)
    {
        UiControl panel = new UiControl(ElementKind.簫彛釄瞋湛艅墚媚, elementId, x, y, width, height, "", flags, group);
        panel.style = style;
        AddElement(panel);
        return panel;
    }

    /// <summary>
    /// The element id of slot 0: a popup's slot is an element's id less this one.
    /// </summary>
    public GameDefinitions.UiElementId firstSlotId;

    /// <summary>
    /// The pointer position hover was last worked out for.
    /// </summary>
    private Vector3 lastMousePosition;

    public bool soundEnabled = true;

    private List<QueuedItem> queuedItems;

    public UiControl progressBar;

    public UiControl progressLabel;

    public float progressBarWidth;

    /// <summary>
    /// The command RunPendingCommand runs once.
    /// </summary>
    public string pendingCommand = "";

    private float lastVariantTime;

    /// <summary>
    /// The font flags of the atlas table's entries that InitAtlasTable names by key: each is one of the single flag
    /// bits the table's other keys combine (the font lookup takes the entry sharing the most bits with the flags
    /// asked for).
    /// </summary>
    private const ulong AtlasKey1 = 128uL;

    private const ulong AtlasKey2 = 4096uL;

    private const ulong AtlasKey3 = 32uL;

    private const ulong AtlasKey4 = 65536uL;

    private const ulong AtlasKey5 = 131072uL;

    private const ulong AtlasKey6 = 262144uL;

    /// <summary>
    /// Hover flags of an element: one shown whatever dialog group is open, one that stops the hover scan when the
    /// pointer is on it and one that counts as under the pointer wherever it is. The first and last take the two bits
    /// no other flag uses; no element is marked to stop the scan (524288 is a font bit every dialog text and answer
    /// carries), so what lies under a dialog is kept from hover by the dialog's group.
    /// </summary>
    private const ulong FlagIgnoreGroup = 1024uL;

    private const ulong FlagExclusiveHover = 0uL;

    private const ulong FlagZeroDistance = 2048uL;

    /// <summary>The timed tasks the manager advances each frame until one reports it is done.</summary>
    private List<TimedTask> runningTasks = new List<TimedTask>();

    /// <summary>Sets the texture the GL calls that follow draw with, on the UI camera's default material.</summary>
    private void SetGLTexture(Texture texture)
    {
        UiCamera.defaultMaterial.mainTexture = texture;
        UiCamera.defaultMaterial.SetPass(0);
    }

    /// <summary>Draws the texture over the rectangle, tinted; the flags are the caller's text flags.</summary>
    public void DrawTexture(Rect rect, Texture texture, Color color, ulong flags)
    {
        UiCamera.鵔耦荇嚬礧螦鐋銅(rect, null, texture, color);
    }

    /// <summary>Clears the screen: every element the manager holds is removed.</summary>
    public void 軛唕員蹙朙鋥撦锵()
    {
        uiElements.Clear();
    }

    /// <summary>
    /// Finishes the dialog just built: hover is worked out anew over its elements (the pointer may not move). Its
    /// group stays the current one, the one input goes to, until the dialog is closed.
    /// </summary>
    public void 轥箊戈舽靈曼眽珷()
    {
        ResetHover();
    }

    /// <summary>
    /// Dismisses the wait box: its elements and its modal entry go, no box is showing, and input goes back to the
    /// dialog under it (to all elements when there is none).
    /// </summary>
    public void HideWaitBox()
    {
        uint id = waitBoxGroup;
        uiElements.RemoveAll(element => element.controlGroup == id);
        if (modalStack.Count > 0 && ((ModalEntry)modalStack.Peek()).孄終匽蔹爇齹蜍滥 == id)
        {
            modalStack.Pop();
        }
        if (currentGroup == id)
        {
            currentGroup = (modalStack.Count > 0) ? ((ModalEntry)modalStack.Peek()).孄終匽蔹爇齹蜍滥 : 0U;
        }
        waitBoxGroup = 0U;
    }

    /// <summary>The elements of the group, in list order, or null when it has none.</summary>
    public List<UiControl> 塠毺惀冦玩遒儬楠(uint groupId, uint flags)
    {
        List<UiControl> elements = uiElements.FindAll(element => element.controlGroup == groupId);
        return elements.Count > 0 ? elements : null;
    }
}
