public partial class UiManager : UnityEngine.MonoBehaviour {

    /// <summary>
    /// Builds a dialog that shows showTargetSprite's content beside the body text. The dialog is
    /// only built when the content check passes, and the content's width and height are read first
    /// because they size both the dialog and the text offset.
    /// </summary>
    public void 嬢葋崿焑鮅徶躵祷(int posX, int posY, string clickTarget, string targetSprite, ItemHandlerBase showTargetSprite, string[] answers, int dialogId = -1, int groupId = -1, uint renderLayerList = 0u, int parentModel = 0) {
        // Content that fails this check falls back to the plain message dialog; renderLayerList and
        // parentModel are then ignored.
        if (!showTargetSprite.HasContent()) {
            ShowMessageDialog(posX, posY, clickTarget, targetSprite, answers, dialogId, groupId, 0u);
            return;
        }
        int contentWidth = showTargetSprite.GetContentWidth();
        int contentHeight = showTargetSprite.GetContentHeight();
        // The dialog is widened by the showTargetSprite width plus parentModel. Nothing further is built
        // when the base call declines.
        if (!dialogLayout.CreateDialog(posX, posY, clickTarget, answers, 0, 0, 瀆綌刵筊孴嵞飦涉, renderLayerList, DefaultDialogWidth + contentWidth + parentModel, 0ul, showTargetSprite)) {
            return;
        }
        // The body text begins 5 pixels past the content. For example, content 40 wide gives
        // textOffsetX 45.
        dialogLayout.textOffsetX = contentWidth + 5;
        // Text width is what is left of the maximum dialog width after the offset. With a maximum
        // of 300 and an offset of 45, it is 255.
        int textWidth = dialogLayout.GetMaxDialogWidth() - dialogLayout.textOffsetX;
        // offset is the part of the current dialog width not taken by text. For a dialog 300 wide
        // with 255 of text, it is 45. It is then passed by reference with half the content width
        // to the Util call before being negated for SetBodyText.
        int offset = dialogLayout.dialogWidth - textWidth;
        Util.闇桻除髻耉沚蟅校(ref offset, contentWidth / 2);
        dialogLayout.SetBodyText(targetSprite, -offset);
        // The content is handed the group that is current at this point, after the body text is
        // set.
        showTargetSprite.涠紡吙鞖諯鳳瞡腀(Instance.GetCurrentGroup());
        // The dialog is at least tall enough for the showTargetSprite plus two margins.
        int minHeight = 2 * dialogLayout.GetVerticalPadding() + contentHeight;
        // For example, vertical padding 10 and content 60 tall give a minimum body height of 80.
        Util.ClampMin(ref dialogLayout.bodyHeight, minHeight);
        // The field passed here is cleared right after ShowDialog, so it applies to this dialog
        // only and is not carried into the next one.
        dialogLayout.ShowDialog(袟頺財狏铋鋩鍡苙, dialogId, groupId);
        袟頺財狏铋鋩鍡苙 = null;
        轥箊戈舽靈曼眽珷();
    }

    /// <summary>
    /// Builds the dialog for entering a stored name and token, unless stored values let it skip
    /// straight to raising an event.
    /// </summary>
    public void ShowSignInDialog(int posX, int posY, string title, string[] buttonLabels, int option1, int option2) {
        // Group 1013 is the group this dialog is created with below. If an element of that group
        // already exists, a second copy is not opened.
        if (FindGroupElement(1013u) != null) {
            return;
        }
        // Both stored values default to "" when nothing is stored.
        string savedName = Util.GetStoredValue(ItemActionBase.祸掹黴喙屴倾坐譸(), "");
        string savedToken = Util.GetStoredValue(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤(), "");
        // A stored token is first passed through the transform. Only a non-empty result skips the
        // dialog. Then the name and token are sent as one StringPair event, and the method returns
        // even when ScreenHandler is null.
        if (savedToken != "") {
            savedToken = 阗蝠夗齚膮鉱恨犀(savedToken);
            if (savedToken != "") {
                if (ScreenHandler != null) {
                    ScreenHandler.HandleEvent(GameEvent.攴憤睞役莐僴匷魗, GameDefinitions.EventChannel.洑貍堚詀笨莞颤癍, null, 0, new StringPair(savedName, savedToken));
                }
                return;
            }
        }
        // If the transform returned "", execution falls through and the token field starts blank.
        營銩膯婗軣蓿鸭鄻(posX, posY, title, buttonLabels, 洏幹墼鐛閍遨晙湇, 1013u, DefaultDialogWidth, 0ul);
        dialogLayout.SetPadding(-1, 15, -1, -1);
        int row = 0;
        // The two labels are placed in rows that AdvanceLine steps by 2, and the fields later
        // reuse the same rows.
        UiControl nameLabel = AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 0, row, -1, -1, StringPair.綆陞惆虆厎腵液懮(), dialogLayout.dialogTextColor, 537395200ul, currentGroup);
        UiControl tokenLabel = AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, 0, dialogLayout.AdvanceLine(ref row, 2f), -1, -1, Bullet2Particle.邒橺跁衪泒偬抧篭(), dialogLayout.dialogTextColor, 537395200ul, currentGroup);
        // Fields start 10 pixels right of the wider label and fill the rest of the default width.
        // Labels 60 and 80 wide give fieldX 90.
        int fieldX = 10 + (int)UnityEngine.Mathf.Max(nameLabel.controlRect.width, tokenLabel.controlRect.width);
        int fieldWidth = DefaultDialogWidth - fieldX;
        // row is reset so each field lines up with its label.
        row = 0;
        UiControl nameField = new UiControl(ElementKind.志遂漬巋髿蝫啜李, GameDefinitions.UiElementId.謜恅梬咳蕳餴璄氟, fieldX, row, fieldWidth, 18, savedName, 洏幹墼鐛閍遨晙湇, currentGroup);
        nameField.SetNormalColor(dialogLayout.dialogTextColor);
        AddElement(nameField);
        UiControl tokenField = new UiControl(ElementKind.鞽豇龁驐做炊煵捞, GameDefinitions.UiElementId.嫜跋猽螮罥澜瘽饥, fieldX, dialogLayout.AdvanceLine(ref row, 2f), fieldWidth, 18, savedToken, 洏幹墼鐛閍遨晙湇, currentGroup);
        tokenField.SetNormalColor(dialogLayout.dialogTextColor);
        AddElement(tokenField);
        // Focus goes to the token field when a name was remembered, and to the name field
        // otherwise.
        SetFocus(savedName != "" ? tokenField : nameField, false);
        // The toggle sits 4 pixels left of the fields, on the third row.
        UiControl rememberToggle = new UiControl(ElementKind.嚒輌捝雫騙窫铣垉, GameDefinitions.UiElementId.珩瓖靺鷣蠣鑅竖殞, fieldX - 4, dialogLayout.AdvanceLine(ref row, 2f), -1, -1, 窖貸樷齾栩翔娏為.剀機涻哿実燈豓厀(), 537395200ul, currentGroup);
        rememberToggle.媯笤镳斻粍豜掬繸 = true;
        rememberToggle.SetNormalColor(dialogLayout.dialogTextColor);
        rememberToggle.controlSkin = 冲鬱薲緼犔揑批愕;
        AddElement(rememberToggle);
        艸腌繅蓑沌宒灢忹(null, 0, -1);
    }

    /// <summary>
    /// Adds a label with size 0 by 0 and the extra flag ORed in, then sets its hover tint.
    /// </summary>
    public UiControl 泉砒急骨诗絜躃咒(GameDefinitions.UiElementId elementId, int posX, int posY, string text, UnityEngine.Color color, UnityEngine.Color hoverColor, ulong flags = 0UL, uint group = 0u) {
        UiControl element = AddLabel(elementId, posX, posY, 0, 0, text, color, flags | 馍欸咟嬟座嵕稠鮠, group);
        element.hoverTint = hoverColor;
        return element;
    }

    /// <summary>
    /// Returns "" while messageBoxGroup is 0. Otherwise it returns the text of the stored control.
    /// </summary>
    public string 誧鉿堥饝菘级綳并() {
        if (messageBoxGroup <= 0u) {
            return "";
        }
        return 騡齦烗徎鰍攵鸭骺.controlText;
    }

    /// <summary>
    /// Starts two timed effects of the same duration and channel on one element. One uses the
    /// values 0 and -50, and the other targets white at zero alpha.
    /// </summary>
    public void 櫎遖瞃蓬緙褽擴咎(uint elementId, float duration) {
        鶘粗狢髍蓃扤艰苲(elementId, 0f, -50f, duration, 46u, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 0f);
        鵝褅虪而扳胟袯顷(elementId, new UnityEngine.Color(1f, 1f, 1f, 0f), duration, 554u, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 0f);
    }

    public static void 词鄳陹烔枴桑峁獛(UiControl element, string text = "") {
    }

    /// <summary>
    /// The Vector2 size is truncated to whole pixels, so 12.9 becomes 12.
    /// </summary>
    public UiControl AddLabel(GameDefinitions.UiElementId elementId, int posX, int posY, UnityEngine.Vector2 size, string text, UnityEngine.Color color, ulong flags = 0UL, uint group = 0u) {
        return AddLabel(elementId, posX, posY, (int)size.x, (int)size.y, text, color, flags, group);
    }

    /// <summary>
    /// The new RowListWindow handed to CreateWindowControl is the same instance the caller receives
    /// through settings.
    /// </summary>
    public UiControl 阂採蔕岺僝藌們韦(GameDefinitions.UiElementId elementId, int posX, int posY, int width, int height, out RowListWindow settings, ulong flags = 0UL, uint group = 0u) {
        settings = new RowListWindow();
        return CreateWindowControl(elementId, posX, posY, width, height, settings, flags, group);
    }

    /// <summary>
    /// An empty key comes back unchanged with found false. A null key is logged as an error, and a
    /// fixed replacement string is returned.
    /// </summary>
    public string LookupText(string key, bool fallbackOption, out bool found) {
        found = false;
        GameLog.RecordCode(970);
        if (key == "") {
            return key;
        }
        if (key == null) {
            GameLog.LogErrorMessage((object)TouchCameraController.篹甚坦泫托憍骯澙());
            return 椕聹琈洆徖扥徴臅.莁巄鳑脤麭閽锦瓹();
        }
        string result = key;
        GameLog.RecordCode(977);
        // The lookup uses the lowercased key, so keys that differ only in case resolve to the same
        // entry.
        string lowerKey = key.ToLower();
        // found was set false above, so the table lookup always runs.
        if (!found) {
            found = textTable.TryGetValue(lowerKey, out result);
            GameLog.RecordCode(983);
        }
        if (found) {
            // The marker string is removed from the found text only when the marker is non-empty,
            // because String.Replace rejects an empty oldValue.
            result = 唚纚瓀擡鄍噮鷁狉.統航咁屲竤銎飺峾() == "" ? result : result.Replace(唚纚瓀擡鄍噮鷁狉.統航咁屲竤銎飺峾(), "");
            GameLog.RecordCode(986);
            if (AppController.AppInstance.兵巳情窜檗苕歌灊) {
                result = 獷餧趲醲敪矪鋈忕(椕聹琈洆徖扥徴臅.钲刼圱滘奴虛谰柩(), 竂継粧紌聐牠蟊謼.萟紒袛眒鋕麴荗贻(), result);
                GameLog.RecordCode(989);
            }
        } else {
            // A missing key goes to the Util fallback with the original key, not the lowercased
            // one.
            result = Util.詽蓴啋足沥鑖爊甇(key, fallbackOption);
            GameLog.RecordCode(996);
        }
        return result;
    }

    /// <summary>
    /// Adds a control of the same kind as the sign-in fields, with the extra flag ORed in and the
    /// given normal color.
    /// </summary>
    public UiControl AddTextField(GameDefinitions.UiElementId elementId, int posX, int posY, int width, int height, string text, UnityEngine.Color color, ulong flags = 0UL, uint group = 0u) {
        UiControl element = new UiControl(ElementKind.志遂漬巋髿蝫啜李, elementId, posX, posY, width, height, text, flags | 掸躯旜薳摴耭庱蒭, group);
        element.SetNormalColor(color);
        AddElement(element);
        return element;
    }

    /// <summary>
    /// Returns null when the atlas is null or the sprite name is not found, so callers must check
    /// the result.
    /// </summary>
    public UiControl AddSpriteButton(GameDefinitions.UiElementId elementId, int posX, int posY, int width, int height, UiAtlas atlas, string spriteName, UnityEngine.Color color, UnityEngine.Color hoverColor, UnityEngine.Color pressedColor, ulong flags = 0UL, uint group = 0u) {
        if (atlas == null) {
            return null;
        }
        int spriteIndex = atlas.FindSprite(spriteName);
        if (spriteIndex < 0) {
            return null;
        }
        // A negative width or height means "use the sprite's own size". Width -1 on a 32x16 sprite
        // gives 32.
        if (width < 0 || height < 0) {
            UiSprite sprite = atlas.LookupSprite(spriteIndex);
            if (width < 0) {
                width = sprite.pixelWidth;
            }
            if (height < 0) {
                height = sprite.pixelHeight;
            }
        }
        UiControl element = AddSprite(elementId, posX, posY, width, height, atlas, spriteIndex, flags, group, 1f);
        element.SetNormalColor(color);
        element.hoverTint = hoverColor;
        element.pressedTint = pressedColor;
        return element;
    }

    /// <summary>
    /// Draws text with a 1-pixel underline and returns true when the mouse is over the text and the
    /// check with argument 0 passes. When the flags supply a font, the font does all of this work
    /// instead.
    /// </summary>
    public bool 戵鰃鸷歿銓憘染否(UnityEngine.Rect area, string text, UnityEngine.Color color, UnityEngine.Color hoverColor, ulong flags = 0UL) {
        GUIFont font = GetFont(flags);
        if (font != null) {
            return font.绵硿礋鹧逖杖谞再(area, text, color, hoverColor, flags);
        }
        UnityEngine.Vector2 textSize = MeasureText(flags, text);
        UnityEngine.Rect textRect = new UnityEngine.Rect(area.x, area.y, textSize.x, textSize.y);
        UnityEngine.Color drawColor;
        // The low two bits give horizontal alignment: 1 is right and 2 is centered. Text 80 wide,
        // centered in 200, moves right by 60.
        ulong alignment = flags & 3ul;
        if (alignment == 1ul) {
            textRect.x += area.width - textSize.x;
        } else if (alignment == 2ul) {
            textRect.x += (area.width - textSize.x) / 2f;
        }
        // Under the vertical mask, 4 centers the text and 8 aligns it to the bottom. Any other
        // value leaves it at the top.
        alignment = flags & FlagVerticalAlignMask;
        if (alignment != 4ul) {
            if (alignment == 8ul) {
                textRect.y += area.height - textSize.y;
            }
        } else {
            textRect.y += (area.height - textSize.y) / 2f;
        }
        bool hovered = textRect.Contains(UiCamera.GetMousePosition(false));
        drawColor = hovered ? hoverColor : color;
        // The mask clears the low four flag bits, because the alignment is already applied to
        // textRect.
        DrawText(textRect, text, drawColor, flags & 18446744073709551600ul);
        // The underline is the text rectangle's bottom pixel row, drawn in the same color as the
        // text.
        FillRect(textRect.x, textRect.y + textRect.height - 1f, textRect.width, 1f, drawColor, true);
        if (hovered && 霕抏葪鄇犠竐奚踎(0)) {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Draws text into the area and returns the point where the drawn text ends.
    /// </summary>
    public UnityEngine.Vector2 夶咃豕牜膹苂鄐椗(UnityEngine.Rect area, string text, UnityEngine.Color color, ulong flags) {
        int textWidth = (int)Instance.MeasureText(flags, text).x;
        bool multiLine = text.IndexOf('\n') >= 0;
        // Text narrower than the area is drawn as-is, unless the multiline flag is set and the
        // text has a newline.
        if (textWidth < area.width && !((flags & FlagMultiline) != 0ul & multiLine)) {
            DrawText(area, text, color, flags);
            return new UnityEngine.Vector2(area.x + textWidth, area.y);
        }
        if ((flags & FlagMultiline) == 0ul) {
            // Without the multiline flag, leading characters are dropped until the text fits, so
            // the end of the text stays visible.
            while (textWidth > area.width) {
                text = text.Substring(1);
                textWidth = (int)Instance.MeasureText(flags, text).x;
            }
            DrawText(area, text, color, flags);
            return new UnityEngine.Vector2(area.x + textWidth, area.y);
        }
        WrapLines(area, text, flags);
        int lineHeight = 眥赢囈鶗驽泴黽祔.緟醬鵗暶鼙紩罀虛();
        int visibleLines = (int)(area.height / lineHeight);
        int firstLine = Util.MaxOf(0, wrappedLines.Count - visibleLines);
        int drawnLines = 0;
        UnityEngine.Vector2 lastLineSize;
        for (int line = firstLine; line < wrappedLines.Count; line++) {
            DrawText(area.x, area.y + drawnLines * lineHeight, wrappedLines[line], color, flags);
            drawnLines++;
        }
        lastLineSize = 眥赢囈鶗驽泴黽祔.MeasureString(wrappedLines[wrappedLines.Count - 1]);
        // y is the top of the last drawn line, and x is that line's end.
        return new UnityEngine.Vector2(area.x + lastLineSize.x, area.y + lineHeight * (drawnLines - 1));
    }

    /// <summary>
    /// The Rect fields are truncated to int before the overload is called.
    /// </summary>
    public UiControl AddButton(GameDefinitions.UiElementId elementId, UnityEngine.Rect area, string text, ulong flags = 0UL, uint group = 0u) {
        return AddButton(elementId, (int)area.x, (int)area.y, (int)area.width, (int)area.height, text, flags, group);
    }

    /// <summary>
    /// Returns false when no element has this id. Otherwise it returns the element's own
    /// visibility.
    /// </summary>
    public bool 卸洹妓共焾舥鍜屛(GameDefinitions.UiElementId elementId) {
        UiControl element = FindElement(elementId);
        if (element == null) {
            return false;
        }
        return element.IsVisible();
    }

    private void 幈盪挼窛櫋梀譀鸸() {
        // The sprite is scaled so that a view 1000 high draws it at scale 1.
        float scale = UiCamera.GetViewHeight() / 1000f;
        WOG.canvas.DrawSprite(0f, 0f, 溽輯賖吖羐懶枆凳.踅黮讻芒躰褐忾纙(), GameDefinitions.Defs.硵渂箟斁嵌镮璽苶, scale, (UnityEngine.Material)null);
        if (AppController.AppInstance.GetCurrentState() == GameDefinitions.AppState.椖娝窆顊矔蔗弯痄) {
            ulong textFlags = GameDefinitions.欫菹剏甥箼氒稊袯();
            UnityEngine.Vector2 textSize = Instance.MeasureText(textFlags, MainGameController.ActiveController.親鎀魕虆砀衖枀耆);
            // The text is centered horizontally on the bottom edge. Text 200 wide in a view 1920
            // wide starts at 860.
            int textX = (int)(UiCamera.GetViewWidth() - textSize.x) / 2;
            int textY = (int)(UiCamera.GetViewHeight() - textSize.y);
            // The backing rectangle extends 10 pixels to each side and 2 above and below the text.
            FillRect(textX - 10, textY - 2, textSize.x + 20f, textSize.y + 4f, GameDefinitions.Defs.绵按跴鰖润瞾庭鷲, true);
            DrawText(textX, textY, MainGameController.ActiveController.親鎀魕虆砀衖枀耆, UnityEngine.Color.white, textFlags);
        }
    }

    public static bool 諣念疴礏苣囓猯訲() {
        return false;
    }

    /// <summary>
    /// The frame's line width and color are set after AddElement, on the same instance that is
    /// returned.
    /// </summary>
    public UiControl AddFrame(GameDefinitions.UiElementId elementId, int posX, int posY, int width, int height, int lineWidth, UnityEngine.Color color, ulong flags = 0UL, uint group = 0u) {
        UiControl element = new UiControl(ElementKind.呣捫諄贋罘宥欑皍, elementId, posX, posY, width, height, "", flags, group);
        AddElement(element);
        element.濃欽硛菨貁橌謌鸤 = lineWidth;
        element.SetNormalColor(color);
        return element;
    }
}
