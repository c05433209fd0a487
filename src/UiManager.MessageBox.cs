/*
 * Builds UI elements for the manager (labels, images, menu columns, sprite palette rows, a centred
 * message box, text layouts) and steps their tweens each frame. Elements go into the shared
 * uiElements list through AddElement and are found by id through FindElement. Getters return a
 * fixed fallback when the id is missing. ShowMessageBox records its group in messageBoxGroup and
 * keeps its controls in fields, so a second call while a box is open only updates the text. The
 * tween pass walks uiElements by index and can re-check an index without advancing.
 */
using System.Collections.Generic;

public partial class UiManager : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Stores the bundle even when it is null. Only a non-null bundle gets an AudioSource on the
    /// active view, with its volume taken from settings. The clip is loaded and played only when
    /// the settings check returns true. The group update after the branch runs in every case.
    /// </summary>
    private void 捊鬯諗矎鳅謊嘟眐(string bundleName, UnityEngine.AssetBundle bundle, object userData, string error) {
        musicBundle = bundle;
        if (bundle != null) {
            musicSource = Bullet2Particle.ActiveView.gameObject.AddComponent<UnityEngine.AudioSource>();
            musicSource.volume = GameSettings.SettingsInstance.莙疂蠉情艻匨鳱刱();
            DeveloperConsole.Print(幅靂湡髺虸爣柿煖.祊奈镧獋靆鰦到萲(), 0ul, 0);
            if (GameSettings.SettingsInstance.緪抱颀邿轷挒抣鍩()) {
                DeveloperConsole.Print(抯笟銄惓昊鞻饨啵.各嬺踹槁寛唯蟞鏙(), 0ul, 0);
                musicSource.clip = (UnityEngine.AudioClip)musicBundle.LoadAsset(撴傶脇皑庹辖渠紩.饼擭祏鳥独摵蟐驴());
                musicSource.Play();
            }
            DeveloperConsole.Print(簠葬脵夸瀑鳦胷鶩.莐剱糁鍅腆謔滚赿(), 0ul, 0);
        }
        Instance.UpdateGroup(1065u);
    }

    /// <summary>
    /// Lazily built and cached. The first call creates the atlas and registers one 14 by 14 region
    /// at (0, 320). Every later call returns that same instance.
    /// </summary>
    public UiAtlas GetSharedList() {
        if (入撫墓灾帆陃垦餻 != null) {
            return 入撫墓灾帆陃垦餻;
        }
        入撫墓灾帆陃垦餻 = new UiAtlas(玉痥瞔鳫氨薠匓寒.鹔趏膊闦潍弄蒯辧(), -1, -1, 337, 320, false);
        入撫墓灾帆陃垦餻.AddSpriteRegion(0.0f, 320.0f, 14.0f, 14.0f, MessageBoxLayout.嫙狛鯻瞨哤沯琬快(), 1.0f);
        return 入撫墓灾帆陃垦餻;
    }

    public UiControl AddLabel(GameDefinitions.UiElementId id, int x, int y, int width, int height, string text,
        UnityEngine.Color color, ulong flags = 0, uint layerId = 0) {
        // Text is translated here unless the caller passed RawTextFlag.
        if ((flags & RawTextFlag) == 0) {
            text = Instance.TranslateText(text, false);
        }

        // Width is measured when it is zero or the auto-size flag is set, with the theme string
        // padded on both sides of the text. The low two flag bits then anchor x: 1 right-aligns at
        // x and 2 centres on it. For example, x=100, width 40 and value 2 give x=80.
        if (width == 0 || (flags & 恲豔鑜駅哨蹂埾漶) != 0) {
            flags |= 恲豔鑜駅哨蹂埾漶;
            width = (int)Instance.MeasureText(flags, Theme.泭勆糋橊嘐炵硽揉() + text + Theme.泭勆糋橊嘐炵硽揉()).x;

            switch (flags & 3ul) {
                case 1ul: x -= width; break;
                case 2ul: x -= width / 2; break;
            }
        }
        // A zero height is measured the same way. Vertical bits 4 and 8 centre on y or end at y;
        // for example, y=50, height 20 and value 8 give y=30. The extra flag then adds 2 pixels of
        // height.
        if (height == 0) {
            height = (int)Instance.MeasureText(flags, Theme.泭勆糋橊嘐炵硽揉() + text + Theme.泭勆糋橊嘐炵硽揉()).y;

            switch (flags & FlagVerticalAlignMask) {
                case 4ul: y -= height / 2; break;
                case 8ul: y -= height; break;
            }

            if ((flags & 鹛鹅峷魨颫絘螫賰) != 0) {
                height += 2;
            }
        }

        // RawTextFlag is always added because the text is already translated, which keeps the
        // control from translating it a second time.
        UiControl label = new UiControl(ElementKind.馘沑粦饱駯茒畡槡, id, x,
            y, width, height, text, flags | RawTextFlag, layerId);

        label.SetNormalColor(color);
        AddElement(label);

        return label;
    }

    public UnityEngine.Color GetElementColor(GameDefinitions.UiElementId id) {
        UiControl element = FindElement(id);
        // Magenta marks a missing id instead of throwing.
        return element == null ? UnityEngine.Color.magenta : element.GetNormalColor();
    }

    public uint GetCurrentGroup() {
        return currentGroup;
    }

    public void 鼯覚剉鹒櫲殷戵楳(UnityEngine.Rect rect, float thickness, UnityEngine.Color color) {
        // Converts the Rect into corner coordinates for the overload that takes them.
        鼯覚剉鹒櫲殷戵楳(rect.x, rect.y, rect.x + rect.width, rect.y + rect.height, thickness, color);
    }

    public UiControl AddImage(GameDefinitions.UiElementId id, int x, int y, int width, int height,
        TextListControl image, ulong flags = 0, uint layerId = 0) {
        return CreateWindowControl(id, x, y, width,
            height, image, flags, layerId);
    }

    public int GetElementTextWidth(GameDefinitions.UiElementId id) {
        UiControl element = FindElement(id);
        // Uses the element's own flags, so the measurement matches its font. A missing id gives 0.
        return element == null ? 0 : (int)MeasureText(element.controlFlags, element.controlText).x;
    }
    public UiControl[] AddMenuColumn(int x, int y, int width, int height, string[] labels, string[] commands, UnityEngine.Color color, UnityEngine.Color selectedColor, ulong flags, uint layerId) {
        // Drops entries whose command is empty from both arrays in step. The index is not advanced
        // after a removal, so the item that shifts into place is still checked. For example,
        // commands ["a","","b"] keep labels 0 and 2. The commands array must be at least as long
        // as labels.
        for (int i = 0; i < labels.Length;) {
            if (commands[i] == "") {
                labels = Util.彚聹趶魁擤焝滻檃(labels, i);
                commands = Util.彚聹趶魁擤焝滻檃(commands, i);
            } else {
                i++;
            }
        }

        // Returns null when every entry was filtered out.
        if (labels.Length == 0) {
            return null;
        }

        UiControl[] items = CreateButtonRow(x, y, width, 0, height, labels, null, color, selectedColor, flags, layerId, 12);
        // Commands pair with buttons by index, which relies on one button per remaining label.
        for (int i = 0; i < items.Length; i++) {
            items[i].撒鴝蕶癣軟騍嚫雇 = commands[i];
        }

        return items;
    }

    /// <summary>
    /// Packs the atlas sprites into rows greedily, counting each sprite as pixelWidth + 2. The
    /// first sprite of a row is always taken, even if it is wider than the list. For example, width
    /// 50 and sprites of 20, 20 and 20 give 22 + 22 = 44, then 66 &gt; 50, so the rows are [0,1]
    /// and [2].
    /// </summary>
    public UiControl 鮫樮搌墂闸拴謉毳(GameDefinitions.UiElementId id, int x, int y,
        int width, int height, out RowListWindow rows, UiAtlas source, ulong flags = 0, uint layerId = 0) {
        UiControl list = 阂採蔕岺僝藌們韦(id, x, y,
            width, height, out rows, flags, layerId);

        int index = 0;
        List<int> rowItems = new List<int>();
        while (index < source.屔鴌菴娢咪珘嘈綰()) {
            rowItems.Add(index);
            int rowWidth = source.LookupSprite(index++).pixelWidth + 2;
            while (index < source.屔鴌菴娢咪珘嘈綰()) {
                UiSprite item = source.LookupSprite(index);
                if (rowWidth + item.pixelWidth + 2 > width) {
                    break;
                }
                rowWidth += item.pixelWidth + 2;
                rowItems.Add(index++);
            }

            rows.瘝璆肸笚慦瞞懊媎(new GlyphPaletteRow(source, rowItems.ToArray(), 0));
            // ToArray copied the indices, so the list can be cleared and reused for the next row.
            rowItems.Clear();
        }

        return list;
    }

    private UnityEngine.TextAsset LoadTextAsset(string path) {
        UnityEngine.TextAsset asset = null;
        // The bundle catalogue is tried first, only when the app instance and catalogue exist and
        // the counter comparison passes. Any null along that path falls through to Resources.Load
        // with the bare path.
        if (AppController.AppInstance != null && AppController.AppInstance.BundleCatalogue != null && AppController.AppInstance.摅齧緜頃羽垻秀湭 > Instance.馧嶰晛魠轌筒鎻挰) {
            string assetPath = AppController.AppInstance.BundleCatalogue.晓眯胚礟媲雬恥渝 + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + path;
            string text = AppController.AppInstance.BundleCatalogue.FindAssetName(assetPath, AssetBundleIndex.AssetKind.挀洑鶪朢牦詘铯英);
            if (text != null) {
                asset = AppController.AppInstance.BundleCatalogue.搜泶劼粿咱铮髫撹.LoadAsset<UnityEngine.TextAsset>(text);
                if (asset != null) {
                    return asset;
                }
            }
        }
        asset = UnityEngine.Resources.Load<UnityEngine.TextAsset>(path);
        return asset;
    }

    public void ShowMessageBox(string prompt, string closeClick = "", string closeVoice = "", GameDefinitions.UiElementId closeWorkbench = GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳, bool throwWorker = false) {
        // A box is already open, so only its text is replaced. The new prompt is not translated in
        // this branch.
        if (messageBoxGroup != 0) {
            SetMessageBoxText(prompt);
            隁囩搈鷠枓経唾癀(closeClick);
            return;
        }
        prompt = Instance.TranslateText(prompt, false);

        // The post-increment gives each box a fresh group id.
        messageBoxGroup = 竢戧鶦萗藪浿咟眩++;
        OpenGroup(messageBoxGroup, throwWorker);

        const int boxWidth = DefaultDialogWidth;
        int boxHeight = 100;
        // The button appears only when both its text and its id differ from the defaults. It adds
        // 40 pixels of height.
        bool hasButton = closeVoice != "" && closeWorkbench != GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳;
        if (hasButton) {
            boxHeight += 40;
        }

        // Centres the box in the view; for example, a view height of 600 and a box height of 140
        // give boxY = 230.
        int boxX = (UiCamera.GetViewWidth() - boxWidth) / 2;
        int boxY = (UiCamera.GetViewHeight() - boxHeight) / 2;
        int innerX = boxX + 4;
        // The outer frame is inset 4 pixels and sits 36 pixels below the top, under the prompt
        // line.
        int innerY = boxY + 4 + 36;
        int innerWidth = boxWidth - 8;
        int innerHeight = 30;

        Instance.霋瀲笐鯋趣灒輪荂(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, boxX, boxY, boxWidth, boxHeight, Instance.僖榊飝慀鶅森挘摺, 0ul, currentGroup);
        prompt = 瓫劉輩閹椧恨颗鶘(0, prompt, boxWidth - 8, true);
        騡齦烗徎鰍攵鸭骺 = AddElement(new UiControl(ElementKind.馘沑粦饱駯茒畡槡, GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, boxX + 4, boxY + 15, boxWidth - 8, 20, prompt, 2, currentGroup));
        AddFrame(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, innerX, innerY, innerWidth, innerHeight, 1, GameDefinitions.Defs.汘悹钎女睮赲夗莌, 0, currentGroup);
        // The interior shrinks by 4 pixels on each side, so it fits inside the one-pixel frame.
        innerX += 4;
        innerY += 4;
        innerWidth -= 8;
        innerHeight -= 8;
        CreateBox(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, innerX, innerY, innerWidth, innerHeight, GameDefinitions.Defs.它辧礋骐閇殩諡慧, 0, currentGroup);
        // A one-pixel-wide box at the interior's left edge. It is kept in a field so other code
        // can reach it.
        瀡泎餶檦勆惢登犴 = CreateBox(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, innerX, innerY, 1, innerHeight, GameDefinitions.Defs.汘悹钎女睮赲夗莌, 0, currentGroup);
        劗杍鼇服寈宧瘎鈖 = AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, innerX, innerY, innerWidth, innerHeight, "", GameDefinitions.Defs.鯿各瓺宎綞礐躏晱, 524294, currentGroup);
        甉阊嬀蹡摐跈籇勱 = AddElement(new UiControl(ElementKind.馘沑粦饱駯茒畡槡, GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, boxX + 4, boxY + 75, boxWidth - 8, 20, closeClick, 2, currentGroup));
        甉阊嬀蹡摐跈籇勱.SetNormalColor(GameDefinitions.Defs.喂篏缛名頩暩娗咭);
        if (hasButton) {
            string translatedButtonText = Instance.TranslateText(closeVoice, false);
            // The button is twice the translated text width, capped at the box width.
            int buttonWidth = 2 * (int)Instance.MeasureText(0, translatedButtonText).x;
            if (buttonWidth > boxWidth) {
                buttonWidth = boxWidth;
            }
            UiControl button = AddButton(closeWorkbench, boxX + (boxWidth - buttonWidth) / 2, boxY + 98, buttonWidth, 25, closeVoice, 0, currentGroup);
            button.controlSkin = Instance.鴝髗尓蛈齹菇穐掎;
        }

        // Saves the interior width after shrinking, which is boxWidth - 16.
        氬簪嗡縑捒泄毥揬 = innerWidth;
        騠蹿渁闰罓匧祡忞 = false;
    }

    public void 幓箥囸碾砹啁棓鈼(GameDefinitions.UiElementId id, string text) {
        UiControl element = FindElement(id);
        if (element == null) {
            return;
        }
        element.SetText(text);
    }

    private void RemoveElementAt(int index, string reason) {
        // Focus is cleared first, so it never points at an element that has left the list.
        if (focusElement != null && ReferenceEquals(focusElement, uiElements[index])) {
            SetFocus(null, false);
        }

        uiElements.RemoveAt(index);
    }

    public bool IsElementEnabled(GameDefinitions.UiElementId id) {
        UiControl element = FindElement(id);
        // A missing id counts as disabled.
        return element != null && element.媯笤镳斻粍豜掬繸;
    }

    public void 屢闽疤僴淅礫嶰塇(GameDefinitions.UiElementId[] ids, int x, int y, int width, int height, string[] labels, UnityEngine.Color color,
        ulong flags = 0, uint layerId = 0) {
        // Rounds positions rather than widths, so the pieces always fill the span exactly. For
        // example, width 100 and 3 ids give lefts 0, 33 and 67 and widths 33, 34 and 33. The
        // labels array needs at least as many entries as ids.
        float step = (float)width / ids.Length;
        float position = x;
        for (int i = 0; i < ids.Length; i++) {
            int left = UnityEngine.Mathf.RoundToInt(position);
            Instance.馎蕨祶凬惌赮牠馀(ids[i], left, y, UnityEngine.Mathf.RoundToInt(position + step) - left, height, labels[i], color, false, (肞蝲株砍腉吪曦猕) | flags, layerId);
            position += step;
        }
    }

    public UiLayoutItem CreateTextLayout(string text, ulong flags, int maxWidth = 0, uint tag = 0) {
        // Null or empty text produces no layout.
        if (text == null || text == "") {
            return null;
        }

        UiLayoutItem layout = null;
        GUIFont font = GetFont(flags);

        // The font path is used only when a font exists and the text lacks the marker string.
        // Otherwise the fallback builds a plain item from MeasureText. The text is wrapped only
        // when maxWidth is positive.
        if (font != null && text.IndexOf(霸目嚔轤焀騋彜门.綏輻曤抡葂硬宦雼()) < 0) {
            if (maxWidth > 0) {
                text = 瓫劉輩閹椧恨颗鶘(flags, text, maxWidth, true);
            }

            layout = font.鼋竝龁诈腷償黰帆(text, flags);
            if (layout != null) {
                layout.戅庲辻峓禤墧鞂葺 = flags;
                // With this flag set, the height comes from a fixed reference string instead of
                // the text, so all such layouts share one line height.
                if ((flags & 蔄抈鄅螚榊胣卺袸) != 0) {
                    UnityEngine.Vector2 size = font.MeasureString(衸郜菠塭含聾碩扽.闽蕰篡惜濆塳袃欭());
                    layout.measuredHeight = (int)size.y;
                }
            }
        } else {
            layout = new UiLayoutItem();
            layout.layoutText = text;
            layout.戅庲辻峓禤墧鞂葺 = flags;
            UnityEngine.Vector2 size = MeasureText(flags, text);
            layout.measuredWidth = (int)size.x;
            layout.measuredHeight = (int)size.y;
            if ((flags & 蔄抈鄅螚榊胣卺袸) != 0) {
                size = MeasureText(flags, 衸郜菠塭含聾碩扽.闽蕰篡惜濆塳袃欭());
                layout.measuredHeight = (int)size.y;
            }
        }

        // The font path can return null, so the tag and width are stored only on a real layout.
        if (layout != null) {
            layout.layoutColorId = tag;
            layout.袋僱篏摴肒賲鑾抪 = maxWidth;
        }

        return layout;
    }

    public void 蜏订僴槓偖驘縎捰() {
        int focusIndex = 0;
        List<UiControl> focusable = 娣岸卉堷鵾瓎迟澹(out focusIndex);
        // Wraps from the last focusable element back to the first; for example, index 2 of 3
        // becomes 0. With nothing to focus the focus stays where it is.
        if (focusable.Count == 0) {
            return;
        }
        focusIndex = (focusIndex + 1) % focusable.Count;
        SetFocus(focusable[focusIndex], false);
    }

    /// <summary>
    /// Advances each element's position, colour and float tweens by the same frame delta.
    /// </summary>
    private void 秌初貛秲戬宐澑屯() {
        int activeCount = 0;
        int i = 0;
        float deltaTime = Util.DeltaTime();
        while (i < uiElements.Count) {
            UiControl element = uiElements[i];

            if (element.primaryAnimation != null && !element.primaryAnimation.State.Finished) {
                element.primaryAnimation.Update(deltaTime, false);

                element.controlRect.x = element.primaryAnimation.GetCurrentVector2().x;
                element.controlRect.y = element.primaryAnimation.GetCurrentVector2().y;

                activeCount++;

                // When the helper returns true, the tween is dropped and the loop continues
                // without i++. If the element was removed, the next one is checked at this index.
                // Otherwise the same element is revisited with this tween now null.
                if (弚醝鲫険眚绲铟旅(i, ref element.primaryAnimation)) {
                    element.primaryAnimation = null;
                    continue;
                }
            }

            if (element.colorAnimation != null && !element.colorAnimation.State.Finished) {
                element.colorAnimation.Update(deltaTime, false);
                // The colour source is cleared so the tweened colour is not overridden.
                element.normalColorSource = null;
                element.SetNormalColor((UnityEngine.Color)element.colorAnimation.GetCurrentVector4());

                activeCount++;

                if (弚醝鲫険眚绲铟旅(i, ref element.colorAnimation)) {
                    element.colorAnimation = null;
                    continue;
                }
            }

            if (element.floatAnimation != null && !element.floatAnimation.State.Finished) {
                element.floatAnimation.Update(deltaTime, false);
                element.floatTweenValue = element.floatAnimation.GetCurrentFloat();

                activeCount++;

                if (弚醝鲫険眚绲铟旅(i, ref element.floatAnimation)) {
                    element.floatAnimation = null;
                    continue;
                }
            }

            i++;
        }

        // Hover is reset and the refresh runs only when at least one tween stepped this frame.
        if (activeCount > 0) {
            ResetHover();
            肿蘅獈祪掴漩楶舺();
        }
    }
}
