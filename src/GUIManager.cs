/*
 * Part of UiManager that loads a key=value text table from a TextAsset, then builds, finds,
 * updates and removes UiControl entries in the shared uiElements list, and draws text, layout
 * items, icon buttons, bevels and GL quads. Every constructor-style helper (labels, boxed text,
 * tooltips, windows, icons) ends in AddElement, which turns away a second control with an id
 * already present and resets hover state. Removal goes through group and kind matching or a
 * recursive walk over linkedControlId, always advancing the index only when nothing was removed.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class UiManager : MonoBehaviour
{
    private void 瀖穐鮹诬摼套豓化(TextAsset asset)
    {
        // Clearing textTable means a reload replaces all earlier entries, while the other
        // dictionary is swapped for a new empty one rather than cleared.
        this.textTable.Clear();
        this.垢嶀壚嵾诉嚺茕椆 = new Dictionary<string, UiLayoutItem>();
        // Splitting on both '\n' and '\r' with RemoveEmptyEntries handles CRLF files and drops
        // blank lines, so a blank line never ends a run of continuation lines.
        string[] lines = asset.text.Split(new char[]
        {
            '\n',
            '\r'
        }, StringSplitOptions.RemoveEmptyEntries);
        // Spaces, tabs and double quotes are stripped from both ends of keys, values and
        // continuation lines, so "title" = "Hi" stores title and Hi.
        char[] trimChars = new char[]
        {
            ' ',
            '\t',
            '"'
        };
        int i = 0;
        while (i < lines.Length)
        {
            string line = lines[i].Trim();
            // Lines shorter than three characters or starting with // are skipped; "a=b" is
            // exactly three characters and is kept.
            if (line.Length < 3 || (line[0] == '/' && line[1] == '/'))
            {
                i++;
            }
            else
            {
                // Only the first '=' splits the line, so any later '=' stays inside the value.
                int equalsIndex = line.IndexOf('=');
                string key = line.Substring(0, equalsIndex).Trim(trimChars);
                string value = line.Substring(equalsIndex + 1).Trim(trimChars);
                i++;
                // Following lines without '=' are appended with no separator until a line with '='
                // or a // comment; title = "Hello then  world" trims to Hello and world and joins
                // as Helloworld.
                while (i < lines.Length)
                {
                    if (lines[i].IndexOf('=') >= 0)
                    {
                        break;
                    }
                    string continuation = lines[i].Trim(trimChars);
                    if (continuation.Length > 1 && continuation[0] == '/' && continuation[1] == '/')
                    {
                        break;
                    }
                    value += continuation;
                    i++;
                }
                // Keys are lowercased after joining, and the first occurrence of a key wins; a
                // later duplicate and its continuation lines are consumed but discarded.
                key = key.ToLower();
                if (!this.textTable.ContainsKey(key))
                {
                    // Substitutions run only on values that are actually stored, after
                    // continuation lines are joined; a blank mark matches nothing.
                    value = 嗫匝韃鶓軒少昮帋.邘尓軋茤龌膕巋鳏() == "" ? value : value.Replace(嗫匝韃鶓軒少昮帋.邘尓軋茤龌膕巋鳏(), 嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩());
                    value = DamageGroupSet.绮勢缼瞍癬鹷籼叺() == "" ? value : value.Replace(DamageGroupSet.绮勢缼瞍癬鹷籼叺(), 鎡帛紇悌妫累勻銮.蚒陂覜镔導蜃妕蛘());
                    this.textTable.Add(key, value);
                }
            }
        }
    }

    public int DrawText(Rect rect, string text, Color color, ulong flags = 0UL)
    {
        // Returns 0 when no font matches the flags, otherwise whatever PrintCentered reports.
        GUIFont guifont = this.GetFont(flags);
        if (guifont == null)
        {
            return 0;
        }
        return guifont.PrintCentered(rect, text, color, flags);
    }

    public UiControl 泉砒急骨诗絜躃咒(GameDefinitions.UiElementId id, int x, int y, int height, int halign, string txt, Color col, Color crop_col, ulong flags, uint depth)
    {
        // The translated text is measured, but the untranslated txt is what is passed to AddLabel.
        string translated = this.TranslateText(txt, false);
        Vector2 stringSize = this.MeasureText(flags, translated);
        // A requested height larger than the measured one replaces it and sets flag bit 4.
        if ((float)height > stringSize.y)
        {
            stringSize.y = (float)height;
            flags |= 4UL;
        }
        int textWidth = (int)stringSize.x;
        // halign 0 centres on x, 1 right-aligns to x, any other value leaves x as the left edge;
        // width 80 at x=200 with halign 0 gives x=160.
        switch (halign)
        {
            case 0:
                x -= textWidth / 2;
                break;
            case 1:
                x -= textWidth;
                break;
        }
        UiControl uilabel = this.AddLabel(id, x, y, stringSize, txt, col, flags | 馍欸咟嬟座嵕稠鮠, depth);
        uilabel.hoverTint = crop_col;
        return uilabel;
    }

    public void DrawTextLayout(float x, float y, UiLayoutItem texture, Color col, ulong flags = 0UL)
    {
        if (texture == null)
        {
            return;
        }
        // A nonzero layoutColorId overrides the caller's colour.
        if (texture.layoutColorId != 0U)
        {
            col = Util.UIntToColor(texture.layoutColorId);
        }
        if (texture.data != null)
        {
            // The mask 18446744073709551600 is 0xFFFFFFFFFFFFFFF0, clearing the low four flag
            // bits; items without data fall back to drawing layoutText at x, y.
            texture.data.Draw(new Rect(x, y, (float)texture.measuredWidth, (float)texture.measuredHeight), texture, col, flags & 18446744073709551600UL);
            return;
        }
        this.DrawText(x, y, texture.layoutText, col, flags);
    }

    public int DrawText(float x, float y, string text, Color color, ulong flags = 0UL)
    {
        // Text goes into a fixed 100 by 100 rect at x, y, with the same low four flag bits
        // cleared.
        return this.DrawText(new Rect(x, y, 100f, 100f), text, color, flags & 18446744073709551600UL);
    }

    public void DrawIconButton(Rect position, UiLayoutItem icon, float alpha)
    {
        if (icon == null)
        {
            // A null icon is replaced by a fallback built once and cached in a field for later
            // calls.
            if (this.聬棙絣稧河琐帠嬪 == null)
            {
                this.聬棙絣稧河琐帠嬪 = this.鷀墊镍膑莀蟰訪鱗(PartSizeComparer.熐鋳氧戏嵒矗妢訒(), 0UL, 0, 0U);
            }
            icon = this.聬棙絣稧河琐帠嬪;
        }
        Color iconColor = new Color(1f, 1f, 1f, alpha);
        Color frameColor = iconColor;
        // The frame dims to 90% when the mouse is outside, brightens to 120% when inside and the
        // first state entry matches one specific value, and stays unchanged otherwise; the icon
        // colour keeps just the given alpha.
        if (!position.Contains(UiCamera.GetMousePosition(false)))
        {
            frameColor *= 0.9f;
        }
        else if (UiManager.Instance.朿瞥敛許瑾鱽怊麨[0] == GameDefinitions.哯靳椐她爖曹粂陟.瘳郁潺玨淒圼磵邺)
        {
            frameColor *= 1.2f;
        }
        // Drawn back to front: shadow fill, then a 1-pixel border, then the icon on top.
        this.FillRect(position, GameDefinitions.Colors.Shadow * frameColor);
        this.鼯覚剉鹒櫲殷戵楳(position, 1f, Util.UIntToColor(UiManager.Instance.爈赀谮鶋箓飻蜘煮) * frameColor);
        this.DrawTextLayout(position, icon, Util.UIntToColor(this.禐镻鍩吆冱歜漏折) * iconColor, 524294UL);
    }

    public void UpdateGroup(uint group_id)
    {
        // Matches are gathered first and updated afterwards so UpdateElement can change uiElements
        // without disturbing the scan; because the scan runs backwards, updates happen in reverse
        // list order.
        List<UiControl> matches = new List<UiControl>();
        for (int i = this.uiElements.Count - 1; i >= 0; i--)
        {
            if (this.uiElements[i].controlGroup == group_id)
            {
                matches.Add(this.uiElements[i]);
            }
        }
        for (int i = 0; i < matches.Count; i++)
        {
            this.UpdateElement(matches[i]);
        }
    }

    public UiControl AddBoxedText(GameDefinitions.UiElementId id, int x, int y, int width, int height, int margin, string txt, Color col, Color box_col, ulong flags = 0UL, uint depth = 0U)
    {
        // The box always uses one fixed id, and the label is inset by margin on both sides: width
        // 100 with margin 8 gives a label at x+8, 84 wide.
        this.CreateBox(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, x, y, width, height, box_col, 0UL, depth);
        return this.AddLabel(id, x + margin, y, width - 2 * margin, height, txt, col, flags, depth);
    }

    public void SetMessageBoxText(string text)
    {
        // A messageBoxGroup of zero means no message box is open, so the text is ignored.
        if (this.messageBoxGroup == 0U)
        {
            return;
        }
        this.騡齦烗徎鰍攵鸭骺.SetText(text);
    }

    public UiControl AddTooltipLabel(GameDefinitions.UiElementId id, int x, int y, int width, int height, string txt, string tooltip, Color col, Color crop_col, ulong flags = 0UL, uint depth = 0U)
    {
        // Two extra flag bits are added to the label, and the tooltip and hover tint are set on
        // the returned control.
        UiControl uilabel = UiManager.Instance.AddLabel(id, x, y, width, height, txt, col, flags | 鹛鹅峷魨颫絘螫賰 | 馍欸咟嬟座嵕稠鮠, depth);
        uilabel.撒鴝蕶癣軟騍嚫雇 = tooltip;
        uilabel.hoverTint = crop_col;
        return uilabel;
    }

    public UiControl CreateWindow(GameDefinitions.UiElementId id, Rect rect, GUIWindow window, ulong flags = 0UL, uint depth = 0U)
    {
        // Control and window are linked both ways before AddElement, so the handler hook
        // AddElement calls already sees its owner.
        UiControl element = new UiControl(ElementKind.锨韷撴藁螖瓳寪臯, id, (int)rect.x, (int)rect.y, (int)rect.width, (int)rect.height, "", flags, depth);
        element.inputHandler = window;
        window.ownerElement = element;
        this.AddElement(element);
        return element;
    }

    public void SetElementColor(GameDefinitions.UiElementId id, Color color)
    {
        UiControl element = this.FindElement(id);
        if (element == null)
        {
            return;
        }
        element.SetNormalColor(color);
    }

    public bool IsInitialized()
    {
        return this.摸蠚麲笋椶殇慣縣;
    }

    private int RemoveChildren(GameDefinitions.UiElementId parent_id)
    {
        // Children are removed depth-first: each child's own children go first, and i is not
        // advanced after a removal because the next element shifts into slot i.
        int i = 0;
        int removed = 0;
        while (i < this.uiElements.Count)
        {
            if (this.uiElements[i].linkedControlId == parent_id)
            {
                this.RemoveChildren(this.uiElements[i].uiElementId);
                this.RemoveElementAt(i, 抯笟銄惓昊鞻饨啵.瑇榾鲕僎鸞蕭瘭鷈());
                removed++;
            }
            else
            {
                i++;
            }
        }
        // Only direct children are counted; parent A with child B and grandchild C returns 1.
        return removed;
    }

    public GameDefinitions.滷偊祒许燮鰯臽胬 GetScreenLayout()
    {
        return this.緅齎懚粤鍑藷趆藼;
    }

    public void DrawTexturedQuad(float x0, float y0, float x1, float y1, Vector2 uv0, Vector2 uv1, Vector2 uv2, Vector2 uv3)
    {
        // Corners go in the order (x0,y0), (x1,y0), (x1,y1), (x0,y1), each after its UV; Unity's
        // GL calls only draw between GL.Begin and GL.End.
        GL.TexCoord2(uv0.x, uv0.y);
        GL.Vertex3(x0, y0, 0f);
        GL.TexCoord2(uv1.x, uv1.y);
        GL.Vertex3(x1, y0, 0f);
        GL.TexCoord2(uv2.x, uv2.y);
        GL.Vertex3(x1, y1, 0f);
        GL.TexCoord2(uv3.x, uv3.y);
        GL.Vertex3(x0, y1, 0f);
    }

    public void ClearTrackedItems()
    {
        this.toastQueue.Clear();
    }

    public void 瓇嶸邼渚紇唸渶牭(GameDefinitions.UiElementId id, bool enable)
    {
        UiControl element = this.FindElement(id);
        if (element == null)
        {
            return;
        }
        element.媯笤镳斻粍豜掬繸 = enable;
    }

    public UiControl AddElement(UiControl element)
    {
        // A duplicate id is logged and the existing control is returned with the list unchanged;
        // otherwise the handler hook runs and hover state is reset.
        UiControl existing = this.FindElement(element.uiElementId);
        if (existing != null)
        {
            GameLog.LogErrorMessage(string.Concat(憤贙篊嬝槁弰蛉脤.營醤種縓萦盡僝惿(), element.uiElementId, 簠葬脵夸瀑鳦胷鶩.饛簁凩孯轢蟃巸噮()));
            return existing;
        }
        this.uiElements.Add(element);
        if (element.inputHandler != null)
        {
            element.inputHandler.哬贺颊駰肰濖猷蕤();
        }
        this.ResetHover();
        return element;
    }

    public UiControl CreateWindowControl(GameDefinitions.UiElementId id, int x, int y, int width, int height, GUIWindow window, ulong flags = 0UL, uint depth = 0U)
    {
        UiControl element = new UiControl(ElementKind.锨韷撴藁螖瓳寪臯, id, x, y, width, height, "", flags, depth);
        element.inputHandler = window;
        window.ownerElement = element;
        // Code 2185 is reported before the control is added.
        GameLog.ReportCode(2185, "");
        this.AddElement(element);
        return element;
    }

    public void ResetElements()
    {
        // While any element of group 1050 exists, the whole reset is skipped.
        if (this.FindGroupElement(1050U) != null)
        {
            return;
        }
        this.uiElements.Clear();
        this.modalStack.Clear();
        this.currentGroup = 0U;
        this.messageBoxGroup = 0U;
        this.粆筧臘膚稿翇蹊狝(false);
    }

    public void RemoveGroup(uint group_id, ElementKind kind)
    {
        int i = 0;
        while (i < this.uiElements.Count)
        {
            // Only elements matching both group and kind are removed, and hover is reset once
            // after the pass.
            if (this.uiElements[i].controlGroup == group_id && this.uiElements[i].controlType == kind)
            {
                this.RemoveElementAt(i, 砙绞蘭祹璹禼縘漠.鶄棨稏礃顣馷凘虓());
            }
            else
            {
                i++;
            }
        }
        this.ResetHover();
    }

    private void DetachElement(UiControl element, string reason)
    {
        // Focus is cleared first when the element being removed is the focused one, compared by
        // reference.
        if (this.focusElement != null && (object)this.focusElement == (object)element)
        {
            this.SetFocus(null, false);
        }
        this.uiElements.Remove(element);
    }

    public void SetupGrid(int columns, int rows, int cell_width, int cell_height, int spacing, uint flags)
    {
        // Clears the stored list and records the grid parameters; nothing is laid out here.
        this.蓡坐爘隂擄搷撌啼.Clear();
        this.曩竤厓玗鍇躐魽蔭 = columns;
        this.砙鎿欇次雊菆荤费 = rows;
        this.肂鍅鬴懩諄栗闛雷 = cell_width;
        this.頹届鬒咥銽蠻礽闢 = cell_height;
        this.瓰蓢謻焞啤怄癇毀 = spacing;
        this.钏剬倇夿葥踝懘鹱 = flags;
    }

    public UiControl AddIcon(GameDefinitions.UiElementId id, GUIIcon icon, int padding, Color color, ulong flags = 0UL, uint depth = 0U)
    {
        // A null icon returns null and adds nothing.
        if (icon == null)
        {
            return null;
        }
        // The icon control spans the whole view and is updated right after being added.
        UiControl uipicture = new UiControl(ElementKind.嫁鞛崆匑摽瑛媶衼, id, 0, 0, UiCamera.GetViewWidth(), UiCamera.GetViewHeight(), "", flags, depth);
        uipicture.m_icon = icon;
        uipicture.m_padding = padding;
        uipicture.SetNormalColor(color);
        this.AddElement(uipicture);
        this.UpdateElement(uipicture);
        return uipicture;
    }

    public void DrawBevel(Rect rect, uint sides)
    {
        float x = rect.x;
        float y = rect.y;
        // Width and height shrink by one so right and bottom lines land on the last pixel inside
        // the rect; a 10-wide rect at x=0 puts the right outer line at x=9.
        float width = rect.width - 1f;
        float height = rect.height - 1f;
        // Side bits are 4 left, 8 right, 1 top and 2 bottom; each side draws an outer line plus an
        // inner line one pixel further in.
        if ((sides & 4U) != 0U)
        {
            this.FillRect(x, y, 1f, height, GameDefinitions.Colors.VerticalOuter, true);
            this.FillRect(x + 1f, y + 2f, 1f, height - 2f, GameDefinitions.Colors.VerticalInner, true);
        }
        if ((sides & 8U) != 0U)
        {
            this.FillRect(x + width, y, 1f, height, GameDefinitions.Colors.VerticalOuter, true);
            this.FillRect(x + width - 1f, y + 2f, 1f, height - 2f, GameDefinitions.Colors.VerticalInner, true);
        }
        if ((sides & 1U) != 0U)
        {
            this.FillRect(x, y, width, 1f, GameDefinitions.Colors.HorizontalOuter, true);
            this.FillRect(x + 1f, y + 1f, width - 1f, 1f, GameDefinitions.Colors.HorizontalInner, true);
        }
        if ((sides & 2U) != 0U)
        {
            this.FillRect(x + 1f, y + height, width - 2f, 1f, GameDefinitions.Colors.HorizontalInner, true);
            this.FillRect(x, y + height - 1f, width, 1f, GameDefinitions.Colors.HorizontalOuter, true);
        }
    }

    public UiControl GetRootElement()
    {
        // Returns whatever dragElement currently holds, including null.
        return this.dragElement;
    }
}
