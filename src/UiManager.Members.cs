using System.Collections.Generic;
using UnityEngine;

// Members of the UI manager that its callers use and none of its parts declares, written from those callers (the
// app's dispatcher, the tab panel, the controller, the widgets and the manager's own parts).
public partial class UiManager : MonoBehaviour
{
    /// <summary>Where the next entry of the button column 雱惗摢柊鉄騏環割 starts goes.</summary>
    private int columnX;

    private int columnY;

    private int columnHeight;

    private int columnStep;

    private int columnDirection;

    private uint columnGroup;

    /// <summary>The path the pointer has travelled since it was pressed.</summary>
    public float 剥籜屵铣延痡藳艓()
    {
        return 齰夑窙哳篸经槨辜;
    }

    /// <summary>Whether the status message box is open.</summary>
    public bool 鋝鍇拃辥蝮婕怠棍()
    {
        return messageBoxGroup != 0U;
    }

    /// <summary>The dialog group of the status message box (0 when it is not open).</summary>
    public uint 圣彮靦噺株荘煺膍()
    {
        return messageBoxGroup;
    }

    /// <summary>Runs the command an element carries (a menu entry, a text link) as a console script.</summary>
    public void 奣鋖茴鼶麝輜鱫嶇(GameDefinitions.UiElementId elementId, string command)
    {
        DeveloperConsole.Instance.ExecuteScript(command);
    }

    /// <summary>The element under the pointer that a press would take, or null.</summary>
    public UiControl 遫鬠漉栚砈馈笃哹()
    {
        return hoveredControl;
    }

    /// <summary>
    /// Whether a screen point lies on a shown, active element of the current dialog group (of any group when none
    /// is open); with onlyInput, only elements that take input count.
    /// </summary>
    public bool 縴栳郕旮鼯泝梠鬏(float x, float y, bool onlyInput)
    {
        Vector2 point = new Vector2(x, y);
        foreach (UiControl element in uiElements)
        {
            if (currentGroup != 0U && element.controlGroup != currentGroup)
            {
                continue;
            }
            if (!element.IsVisible() || !element.IsInteractive())
            {
                continue;
            }
            if (onlyInput && !element.IsInteractiveType())
            {
                continue;
            }
            if (element.controlRect.Contains(point))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>Whether the screen is a touch screen (hit areas then grow).</summary>
    public bool 欘瘙蟼烒嬃詖赗涾()
    {
        return UiCamera.鮰喜楌猍緉骃挄膜();
    }

    /// <summary>Whether giving focus to the element that already has it is a no-op (on a touch screen it
    /// notifies again, to bring the keyboard back).</summary>
    public bool 璉甸倍傅苸竮欩詄()
    {
        return !欘瘙蟼烒嬃詖赗涾();
    }

    /// <summary>
    /// Starts a column of buttons whose right edges sit at x, from y down (direction 1) or up (-1), each height
    /// high and step apart, in the group.
    /// </summary>
    public void 雱惗摢柊鉄騏環割(int x, int y, int height, int step, int direction, uint group)
    {
        columnX = x;
        columnY = y;
        columnHeight = height;
        columnStep = step;
        columnDirection = direction;
        columnGroup = group;
    }

    /// <summary>The next button of the column: as wide as its (translated) text, right-aligned at the column's x.</summary>
    public UiControl AddColumnButton(GameDefinitions.UiElementId elementId, string text, ulong flags)
    {
        if ((flags & RawTextFlag) == 0UL)
        {
            text = TranslateText(text, false);
        }
        int width = (int)MeasureText(flags, Theme.泭勆糋橊嘐炵硽揉() + text + Theme.泭勆糋橊嘐炵硽揉()).x;
        UiControl button = AddButton(elementId, columnX - width, columnY, width, columnHeight, text, flags | RawTextFlag, columnGroup);
        columnY += columnStep * columnDirection;
        return button;
    }

    /// <summary>Ends the column: the next one starts offset by (x, y) from where this one ended.</summary>
    public void 耥呵騟滛糘硋誉嶚(int x, int y)
    {
        columnX += x;
        columnY += y;
    }

    /// <summary>A rectangle's outline, thickness wide, inside the rectangle.</summary>
    public void 樻蟀弥橒饲夼越璞(float x, float y, float width, float height, float thickness, Color color)
    {
        FillRect(x, y, width, thickness, color, true);
        FillRect(x, y + height - thickness, width, thickness, color, true);
        FillRect(x, y + thickness, thickness, height - 2f * thickness, color, true);
        FillRect(x + width - thickness, y + thickness, thickness, height - 2f * thickness, color, true);
    }

    /// <summary>A frame between two corners, thickness wide, drawn outside the corners' rectangle.</summary>
    public void 鼯覚剉鹒櫲殷戵楳(float x0, float y0, float x1, float y1, float thickness, Color color)
    {
        樻蟀弥橒饲夼越璞(x0 - thickness, y0 - thickness, x1 - x0 + 2f * thickness, y1 - y0 + 2f * thickness, thickness, color);
    }

    /// <summary>A dark backing behind a window's rectangle, at the alpha given.</summary>
    public void 痈叭耄荣锶岰籃鼺(Rect rect, float alpha)
    {
        FillRect(rect, new Color(0f, 0f, 0f, alpha));
    }

    /// <summary>
    /// A label of text wrapped to width (translated unless the flags say not); with fitWidth the label is as wide
    /// as its widest line, otherwise width wide; its height is that of the wrapped text.
    /// </summary>
    public UiControl AddWrappedLabel(GameDefinitions.UiElementId elementId, string text, int x, int y, int width, Color color, ulong flags, uint group, int fontSize, int style, bool fitWidth, bool wrap)
    {
        if ((flags & RawTextFlag) == 0UL)
        {
            text = TranslateText(text, false);
        }
        if (wrap)
        {
            text = 瓫劉輩閹椧恨颗鶘(flags, text, width, true);
        }
        Vector2 size = MeasureText(flags, text);
        UiControl label = new UiControl(ElementKind.馘沑粦饱駯茒畡槡, elementId, x, y, fitWidth ? (int)size.x : width, (int)size.y, text, flags | RawTextFlag, group);
        label.SetNormalColor(color);
        AddElement(label);
        return label;
    }

    /// <summary>
    /// A bar element filled to percent of its width, in the low colour, the middle colour from half way, the full
    /// colour at 100.
    /// </summary>
    public UiControl 狞栛栵曛悮酨営才(GameDefinitions.UiElementId elementId, int x, int y, int width, int height, Color low, Color middle, Color full, float percent, ulong flags, uint group, int segments, int gap)
    {
        Util.ClampToRange(ref percent, 0f, 100f);
        Color color = (percent >= 100f) ? full : ((percent >= 50f) ? middle : low);
        return CreateBox(elementId, x, y, (int)(width * percent / 100f), height, color, flags, group);
    }

    /// <summary>An image element showing the whole of a texture.</summary>
    public UiControl 鄨解铫螠礿礰媷達(GameDefinitions.UiElementId elementId, int x, int y, int width, int height, Texture2D texture, ulong flags, uint group)
    {
        return 陳繖闄瓬歞笚濡織(elementId, x, y, width, height, texture, new Rect(0f, 0f, 1f, 1f), flags, group);
    }

    /// <summary>A button showing a sprite of an atlas by index at its own size.</summary>
    public UiControl AddSprite(GameDefinitions.UiElementId controlId, int x, int y, UiAtlas atlas, int spriteIndex, ulong flags = 0uL, uint group = 0u, float alpha = 1f)
    {
        return AddSprite(controlId, x, y, -1, -1, atlas, spriteIndex, flags, group, alpha);
    }

    /// <summary>A button showing a sprite of an atlas by index, sized to the sprite times scale.</summary>
    public UiControl AddSprite(GameDefinitions.UiElementId controlId, int x, int y, float scale, UiAtlas atlas, int spriteIndex, ulong flags = 0uL, uint group = 0u, float alpha = 1f)
    {
        if (atlas == null)
        {
            return null;
        }
        UiSprite sprite = atlas.LookupSprite(spriteIndex);
        if (sprite == null)
        {
            return null;
        }
        return AddSprite(controlId, x, y, (int)(sprite.pixelWidth * scale), (int)(sprite.pixelHeight * scale), atlas, spriteIndex, flags, group, alpha);
    }

    /// <summary>Whether a finished tween leaves its element's slot: the element is visited again for its next one.</summary>
    private bool 弚醝鲫険眚绲铟旅(int index, ref ValueTween tween)
    {
        return tween.State.Finished;
    }

    /// <summary>
    /// Keeps the focus on an element that can take it: focus left on an element that has gone from the list, is
    /// hidden or inactive is dropped. Runs at the start of each frame and after tweens have moved elements.
    /// </summary>
    public void 肿蘅獈祪掴漩楶舺()
    {
        if (focusElement == null)
        {
            return;
        }
        if (!uiElements.Contains(focusElement) || !focusElement.IsVisible() || !focusElement.IsInteractive())
        {
            focusElement = null;
        }
    }

    /// <summary>After a drag has ended: no element is the drag target any more, and hover is worked out anew.</summary>
    public void 秙现雾蹡鸭廷鬾毡()
    {
        dragElement = null;
        ResetHover();
    }

    /// <summary>
    /// With skip set, the input handling of the coming frame is skipped once (a dialog or screen that has just
    /// opened does not take the click that opened it); unset, the skip is dropped.
    /// </summary>
    public void 粆筧臘膚稿翇蹊狝(bool skip)
    {
        崇脭瀈鵹銣磥忐宩 = skip;
    }

    /// <summary>Whether texts can be fetched remotely: a source address has been given.</summary>
    public bool 鎳遜檋簭噼用輹砼()
    {
        return 擩劼掤殟洜螔襆蜹 != "";
    }

    /// <summary>
    /// The inverse of the encoder 羟尲屷摹聭鍓虀硶: the text is read as numbers of the width its number format
    /// writes, each XOR'ed with the key character in turn; with no key (the hidden key is blank) nothing is decoded.
    /// </summary>
    public string 阗蝠夗齚膮鉱恨犀(string text)
    {
        string format = 牚蟹谦鐠欄彩煖齰.蘩摘痊跼阇儁碼秋();
        int width = 0.ToString(format).Length;
        System.Globalization.NumberStyles style = format.StartsWith("X", System.StringComparison.OrdinalIgnoreCase) ? System.Globalization.NumberStyles.HexNumber : System.Globalization.NumberStyles.Integer;
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        for (int i = 0; i + width <= text.Length && 绋櫮聤鄻鴪賞瀹脼.Length > 0; i += width)
        {
            int keyChar = 绋櫮聤鄻鴪賞瀹脼[builder.Length % 绋櫮聤鄻鴪賞瀹脼.Length];
            int value;
            if (!int.TryParse(text.Substring(i, width), style, System.Globalization.CultureInfo.InvariantCulture, out value))
            {
                return "";
            }
            builder.Append((char)(value ^ keyChar));
        }
        return builder.ToString();
    }

    /// <summary>
    /// Moves the elements of a group to (x, y) over duration, after delay: a position tween on each element, as the
    /// colour and value tweens do (bit 4 makes the target relative to each element's own place).
    /// </summary>
    public void 鶘粗狢髍蓃扤艰苲(uint groupId, float x, float y, float duration, uint flags, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, float delay = 0)
    {
        List<UiControl> elements = 塠毺惀冦玩遒儬楠(groupId, flags);
        if (elements == null)
        {
            return;
        }
        foreach (UiControl element in elements)
        {
            element.primaryAnimation = new ValueTween(flags);
            flags &= ~64u;
            Vector2 from = new Vector2(element.controlRect.x, element.controlRect.y);
            Vector2 to = new Vector2(x, y);
            if ((flags & 4) != 0)
            {
                to += from;
            }
            element.primaryAnimation.StartVector2(from, to, duration, delay, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖);
            element.primaryAnimation.State.Channel = mode;
            if (delay == 0)
            {
                element.controlRect.x = element.primaryAnimation.GetCurrentVector2().x;
                element.controlRect.y = element.primaryAnimation.GetCurrentVector2().y;
            }
        }
    }

    /// <summary>
    /// Draws laid-out rich-text tokens (from 盈幔舥鑫簢艦昻讧) in a rectangle: each word at its place, in its own
    /// colour when it has one.
    /// </summary>
    public void 贕霡矹锯雿鼸綕鵱(Rect rect, RichTextToken[] tokens, Color color, ulong flags)
    {
        if (tokens == null)
        {
            return;
        }
        foreach (RichTextToken token in tokens)
        {
            if (token.tokenKind != RichTextTokenKind.盲哚岾灷瘟孝豛邭 || token.tokenText == null)
            {
                continue;
            }
            Color tokenColor = color;
            if (token.TextColor != 0u)
            {
                tokenColor = Util.UIntToColor(token.TextColor);
                tokenColor.a *= color.a;
            }
            DrawText(rect.x + token.tokenX, rect.y + token.LineY, token.tokenText, tokenColor, token.tokenFlags | flags);
        }
    }

    /// <summary>A picture over the whole screen from a texture, tinted.</summary>
    public UiControl 喻崸橲駥净梷淗蟖(GameDefinitions.UiElementId elementId, Texture2D texture, uint group, Color color, ulong renderLayerList = 0UL)
    {
        UiControl image = 陳繖闄瓬歞笚濡織(elementId, 0, 0, UiCamera.GetViewWidth(), UiCamera.GetViewHeight(), texture, new Rect(0f, 0f, 1f, 1f), renderLayerList, group);
        image.SetNormalColor(color);
        return image;
    }

    /// <summary>The status message box with a second line under the message.</summary>
    public void 唝攢殏浳阩酛枭疾(string text, string subText)
    {
        ShowMessageBox(text);
        隁囩搈鷠枓経唾癀(subText);
    }

    /// <summary>Shows or hides the progress bar (and its text) inside the status message box.</summary>
    public void 橱轃鸕煃阆塊鸕緕(bool show)
    {
        if (messageBoxGroup == 0U)
        {
            return;
        }
        瀡泎餶檦勆惢登犴.SetHidden(!show);
        劗杍鼇服寈宧瘎鈖.SetHidden(!show);
    }

    /// <summary>Lays an element's text out again from its text, flags and (for wrapped text) width.</summary>
    public void UpdateElement(UiControl element)
    {
        if (element.controlType == ElementKind.鞽豇龁驐做炊煵捞 || element.controlType == ElementKind.志遂漬巋髿蝫啜李)
        {
            return;
        }
        int width = ((element.controlFlags & 0x200) != 0UL) ? (int)element.controlRect.width : 0;
        element.textLayout = CreateTextLayout(element.controlText, element.controlFlags, width, 0u);
    }

    /// <summary>
    /// A text fetched by 肋猳畴钪圆絋煙姕 has arrived: loading is over, and the text asset the request names, when
    /// the bundle holds it, becomes the language table.
    /// </summary>
    private void 甂鐌驈嶦噶赊鬍婺(string bundleName, AssetBundle bundle, object userData, string error)
    {
        弞枣瀰澂腭鲙倜啪 = false;
        滕訒阽溅璲踻胘纑 request = userData as 滕訒阽溅璲踻胘纑;
        if (bundle == null || request == null)
        {
            return;
        }
        TextAsset asset = bundle.LoadAsset<TextAsset>(request.灩助檑捷顣幵材軃);
        if (asset != null)
        {
            瀖穐鮹诬摼套豓化(asset);
        }
    }

    /// <summary>
    /// Removes the elements of a group at once (a toast's label and close button, a panel's content before it is
    /// built again); when the group is on top of the modal stack it leaves it, and when it is the current group,
    /// input goes back to the dialog under it (to all elements when there is none).
    /// </summary>
    public void CloseGroup(uint groupId)
    {
        for (int i = uiElements.Count - 1; i >= 0; i--)
        {
            if (uiElements[i].controlGroup == groupId)
            {
                RemoveElementAt(i, "");
            }
        }
        if (modalStack.Count > 0 && ((ModalEntry)modalStack.Peek()).孄終匽蔹爇齹蜍滥 == groupId)
        {
            modalStack.Pop();
        }
        if (currentGroup == groupId)
        {
            currentGroup = (modalStack.Count > 0) ? ((ModalEntry)modalStack.Peek()).孄終匽蔹爇齹蜍滥 : 0U;
        }
    }

    /// <summary>The group numbered by an element id.</summary>
    public void CloseGroup(GameDefinitions.UiElementId groupId)
    {
        CloseGroup((uint)groupId);
    }

    /// <summary>Removes every element with this id.</summary>
    public void 禦暟暡囱跙劯薈麷(GameDefinitions.UiElementId id)
    {
        for (int i = uiElements.Count - 1; i >= 0; i--)
        {
            if (uiElements[i].uiElementId == id)
            {
                RemoveElementAt(i, "");
            }
        }
    }

    /// <summary>
    /// Releases an element: it leaves the list, and the manager no longer holds it as pressed, dragged or hovered.
    /// </summary>
    public void 凞雋澣卾旹墲刽齾(UiControl element)
    {
        int index = uiElements.IndexOf(element);
        if (index < 0)
        {
            return;
        }
        RemoveElementAt(index, "");
        if ((object)pressedElement == (object)element)
        {
            pressedElement = null;
        }
        if ((object)dragElement == (object)element)
        {
            dragElement = null;
        }
        if ((object)hoveredControl == (object)element)
        {
            ResetHover();
            hoveredControl = null;
        }
    }

    /// <summary>Closes the dialog being shown: its group goes.</summary>
    public void 炤鷦矂諗毦纍賸撜()
    {
        CloseGroup(currentGroup);
    }

    /// <summary>
    /// The message dialog's chosen button, as if clicked: its handler gets the click; with close, the dialog
    /// (the button's group) goes.
    /// </summary>
    public void 熱硙涜莀蟖専郙岽(UiControl button, bool transferOwn, int index)
    {
        if (button.eventListener != null)
        {
            button.eventListener.塹屑褞軈各臬驹眓(button.uiElementId, ClickSource.鴉墺嬖譭阓哺閷殨, false);
        }
        if (transferOwn)
        {
            CloseGroup(button.controlGroup);
        }
    }

    /// <summary>The chosen button of a dialog whose Enter goes to its text field, as if clicked (see 熱硙涜莀蟖専郙岽).</summary>
    public void 财鄹趇鰦鋴蒣啽苦(UiControl button, bool transferOwn, int index)
    {
        熱硙涜莀蟖専郙岽(button, transferOwn, index);
    }

    /// <summary>The chosen button of the third dialog kind, as if clicked (see 熱硙涜莀蟖専郙岽).</summary>
    public void 蛊旹浲貲敥摹蜮帧(UiControl button, bool transferOwn, int index)
    {
        熱硙涜莀蟖専郙岽(button, transferOwn, index);
    }

    /// <summary>
    /// Signs in from the sign-in dialog: the name and token fields go to the screen handler; with the remember
    /// toggle on, the name and the encoded token are kept for next time, otherwise they are cleared; with close,
    /// the dialog goes.
    /// </summary>
    public void 诞汪獍雮浱巽烹浲(UiControl button, bool transferOwn, int index)
    {
        UiControl nameField = FindElement(GameDefinitions.UiElementId.謜恅梬咳蕳餴璄氟);
        UiControl tokenField = FindElement(GameDefinitions.UiElementId.嫜跋猽螮罥澜瘽饥);
        UiControl remember = FindElement(GameDefinitions.UiElementId.珩瓖靺鷣蠣鑅竖殞);
        string name = (nameField != null) ? nameField.controlText : "";
        string token = (tokenField != null) ? tokenField.controlText : "";
        if (ScreenHandler != null)
        {
            ScreenHandler.HandleEvent(GameEvent.攴憤睞役莐僴匷魗, GameDefinitions.EventChannel.洑貍堚詀笨莞颤癍, null, 0, new StringPair(name, token));
        }
        if (remember != null && remember.媯笤镳斻粍豜掬繸)
        {
            Util.StoreValue(ItemActionBase.祸掹黴喙屴倾坐譸(), name);
            Util.StoreValue(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤(), 羟尲屷摹聭鍓虀硶(token));
        }
        else
        {
            Util.StoreValue(ItemActionBase.祸掹黴喙屴倾坐譸(), "");
            Util.StoreValue(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤(), "");
        }
        if (transferOwn)
        {
            CloseGroup(1013u);
        }
    }

    /// <summary>Whether the language has no text table built in.</summary>
    public bool 窿憱艗沘軮霄昷煜(string language)
    {
        return Resources.Load<TextAsset>(HttpUtil.覮彥储緰喲庞錎嵟() + GameSettings.SettingsInstance.毸荷坦问谅燦敖某(language)) == null;
    }

    /// <summary>
    /// The message dialog: title, text and answer buttons; sayAudioId and dialogId pick the buttons that Enter and
    /// Escape choose, groupId is the dialog's group (0: a new one).
    /// </summary>
    public void ShowMessageDialog(int posX, int posY, string title, string text, string[] micCheckPhrase, int sayAudioId = -1, int dialogId = -1, uint groupId = 0u)
    {
        if (!dialogLayout.CreateDialog(posX, posY, title, micCheckPhrase, 0, 0, 瀆綌刵筊孴嵞飦涉, groupId, DefaultDialogWidth, 0ul, null))
        {
            return;
        }
        dialogLayout.SetBodyText(text, 0);
        dialogLayout.ShowDialog(袟頺財狏铋鋩鍡苙, sayAudioId, dialogId);
        袟頺財狏铋鋩鍡苙 = null;
        轥箊戈舽靈曼眽珷();
    }

    /// <summary>
    /// The picture dialog with a sprite named by area, scale times its size and tinted; the dialog is widened by
    /// paddingX.
    /// </summary>
    public void 濴琅昡甆圪竛噝飉(int posX, int posY, string title, string text, UiAtlas atlas, string area, int paddingX, int paddingY, int scale, Color tint, string[] answers, int defaultButton, int cancelButton)
    {
        嬢葋崿焑鮅徶躵祷(posX, posY, title, text, new DialogSprite(atlas, (atlas != null) ? atlas.FindSprite(area) : -1, scale, tint, null), answers, defaultButton, cancelButton, 0u, paddingX);
    }

    /// <summary>
    /// The message dialog with a text field under the text, holding input and focused, for the screen handler to
    /// read when a button is chosen.
    /// </summary>
    public void 涥蒘蝒贾徛蟮墬囍(int posX, int posY, string title, string text, string[] answers, int defaultButton, int maxLength, 仄燽椑蘏紗秡蝊邵 kind, string input)
    {
        if (!dialogLayout.CreateDialog(posX, posY, title, answers, 0, 0, 瀆綌刵筊孴嵞飦涉, 0u, DefaultDialogWidth, 0ul, null))
        {
            return;
        }
        Vector2 size = dialogLayout.SetBodyText(text, 0);
        UiControl field = AddTextField(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 0, (int)size.y, DefaultDialogWidth - 20, 18, input, dialogLayout.dialogTextColor, 0ul, currentGroup);
        SetFocus(field, false);
        dialogLayout.ShowDialog(袟頺財狏铋鋩鍡苙, defaultButton, -1);
        袟頺財狏铋鋩鍡苙 = null;
        轥箊戈舽靈曼眽珷();
    }

    /// <summary>
    /// The picture dialog whose answer buttons carry icons: the icon named for an answer (none when null) is put on
    /// its button, iconX and iconY in from the button's corner, tinted.
    /// </summary>
    public void 雀鷐鈫纁慬僑麁顟(int posX, int posY, string title, string text, UiAtlas clickedCorner, string area, string[] answers, UiAtlas medalFxType, string[] medalFxBuyType, int congratsScreenMaxTimeInSeconds, int congratsScreenCoinsToShow, Color congratsScreenColor, int congratsScreenType, int clickInteractionType, Material material, int groupId, int soundId)
    {
        uint group = (groupId > 0) ? (uint)groupId : 竢戧鶦萗藪浿咟眩;
        嬢葋崿焑鮅徶躵祷(posX, posY, title, text, new DialogSprite(clickedCorner, (clickedCorner != null) ? clickedCorner.FindSprite(area) : -1, 1f, Color.white, material), answers, congratsScreenType, clickInteractionType, (uint)groupId, 0);
        if (medalFxType == null || medalFxBuyType == null)
        {
            return;
        }
        int answer = 0;
        foreach (UiControl element in 涫堖劖貒籱陂員猨(group) ?? new UiControl[0])
        {
            if (element.controlType != ElementKind.款锺鼣錰刕钆崱毂)
            {
                continue;
            }
            if (answer < medalFxBuyType.Length && medalFxBuyType[answer] != null)
            {
                UiControl icon = AddSprite(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, (int)element.controlRect.x + congratsScreenMaxTimeInSeconds, (int)element.controlRect.y + congratsScreenCoinsToShow, medalFxType, medalFxType.FindSprite(medalFxBuyType[answer]), 0ul, group, 1f);
                if (icon != null)
                {
                    icon.SetNormalColor(congratsScreenColor);
                }
            }
            answer++;
        }
    }

    /// <summary>A rich-text element (a scroll view) showing text laid out with a cell formatter; the framed box
    /// 燍岒厭琮頧賱祪鋖 puts its text in one.</summary>
    public UiControl 槵夡撀龏彋唴麓样(GameDefinitions.UiElementId elementId, int x, int y, int width, int height, string text, Color color, Modal formatter, ulong flags = 0UL, uint group = 0U)
    {
        RichTextView view = new RichTextView();
        UiControl element = CreateWindowControl(elementId, x, y, width, height, view, flags, group);
        element.SetNormalColor(color);
        view.SetMarkup(text, formatter);
        return element;
    }
}
