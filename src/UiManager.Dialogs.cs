public partial class UiManager : UnityEngine.MonoBehaviour {

    /// <summary>
    /// Does nothing when the target object is null, so callers can use it before that object
    /// exists.
    /// </summary>
    public void 隁囩搈鷠枓経唾癀(string text)
    {
        if (甉阊嬀蹡摐跈籇勱 == null)
            return;

        甉阊嬀蹡摐跈籇勱.SetText(text);
    }

    public void ShowSpriteDialog(
        int posX, 
        int posY, 
        string title, 
        string text, 
        UiAtlas clickedCorner, 
        int area,
        float textsize,
        UnityEngine.Color textcolor,
        string[] micCheckPhrase, 
        int sayAudioId = -1, 
        int soundId = -1,
        UnityEngine.Material material = null,
        uint groupId = 0
        )
    {
        // Bundles the atlas, area, text size, colour and material into one DialogSprite and passes
        // everything on to the shared dialog builder, with a trailing 0 after the group id.
        嬢葋崿焑鮅徶躵祷(
            posX,
            posY,
            title,
            text,
            new DialogSprite(clickedCorner, area, textsize, textcolor, material),
            micCheckPhrase , sayAudioId, soundId, groupId, 0);
    }


    public void 潨汚釠潼焁髊觬铗(GameDefinitions.UiElementId layer, 
        string key) 
    {
        // Returns silently when there is no element on this layer or the element has no atlas,
        // leaving its current sprite index unchanged.
        UiControl element = FindElement(layer);
        if (element == null)
            return;
        if (element.岒芅蠰幇釄熙珍晫 == null)
            return;
        element.atlasSpriteIndex = element.岒芅蠰幇釄熙珍晫.FindSprite(key);
    }

    public void ShowWaitBox(string leafName,bool closeWorkBenches, 
        string cantUseAlreadyString = "",bool leadToTrouble = true) {
        // Only one wait box exists at a time, so an open one is hidden before its group id is
        // replaced.
        if (waitBoxGroup != 0) {
            HideWaitBox();
        }
        string message = Util.FormatPlaceholders(Instance.TranslateText(leafName, false), cantUseAlreadyString);
        GUIFont font = GetFont(0ul);
        // Only the height of the measured string is used, as the line height for every wrapped
        // line.
        UnityEngine.Vector2 charSize = font.MeasureString(竂継粧紌聐牠蟊謼.韖褃计捳渫烢咄雵());
        int maxWidth = 0;
        int lineHeight = (int)charSize.y;
        int lineCount = 0;
        // calculate box width
        string[] lines = WrapText(font, message, (int)(UiCamera.GetViewWidth() * 0.9f), ref maxWidth, out lineCount).Split('\n');
        int boxWidth = maxWidth;
        int left = (UiCamera.GetViewWidth() - boxWidth) / 2;
        int paddingX = 40;
        int paddingY = 10;
        int textHeight = lineCount * lineHeight;
        int boxHeight = textHeight;
        int top = (UiCamera.GetViewHeight() - boxHeight) / 2;
        // Each wait box takes a fresh group id from the incrementing counter, so HideWaitBox can
        // later remove exactly this group.
        waitBoxGroup = 竢戧鶦萗藪浿咟眩++;
        OpenGroup(waitBoxGroup, leadToTrouble);
        AddElement(new UiControl(ElementKind.簫彛釄瞋湛艅墚媚, GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left - paddingX, top - paddingY, boxWidth + 2 * paddingX, boxHeight + 2 * paddingY, "", 0, currentGroup));
        if (AppController.AppInstance.GlyphAtlas != null )
        {
            // The glyph atlas lookup runs only the first time, while the cached index is still
            // negative; at that point the counter used in the sprite name is also reset to 0.
            if (陁苾鶟薍岲瀳媅锵 < 0)
            {
                // deal performance when first use
                陁苾鶟薍岲瀳媅锵 = AppController.AppInstance.GlyphAtlas.FindSprite(KeyValueLine.雓盾偳餷檮鴩吝袾());
                魾涚嫩馯塻嗽孤蟉 = 0;
            }
            if (closeWorkBenches)
            {
                // The sprite name is a prefix followed by the integer value of the counter.
                Instance.AddSprite(GameDefinitions.UiElementId.u36693鱗崁姽斕數忸镡 ,
                    left + boxWidth + 6,
                    top + (lineCount - 1) * 8 - 4 - 4,
                    -1, -1,
                    AppController.AppInstance.GlyphAtlas, 
                    篁常尿晫搙捴藘嵏.蕁焱曁瀉猎墄櫌睮() 
                    + ((int)魾涚嫩馯塻嗽孤蟉).ToString(), 0, currentGroup);
            }
            else
            {
                // This icon sits 10 pixels further left and 4 pixels lower than the one in the
                // other branch.
                Instance.AddSprite(GameDefinitions.UiElementId.喚堑蹴薪鷚焊描燆 ,
                    left + boxWidth + 6 - 10,
                    top + (lineCount - 1) * 8 - 4 - 4 + 4,
                    -1, -1,
                    AppController.AppInstance.GlyphAtlas,
                    AnimationCounter.戫胋逾泳栽郰糣菩(),
                    0, currentGroup);
            }

        }
        AddFrame(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left - paddingX,  top - paddingY, 
            boxWidth + 2 * paddingX, boxHeight + 2 * paddingY
            , 2, GameDefinitions.Defs.鉊綢焔鯭蛼眤鑊誄, 0, currentGroup);
        // Each wrapped line becomes its own text element, 18 pixels left of the box edge, and each
        // one moves down by one line height.
        foreach (var line in lines) {
            AddElement(new UiControl(ElementKind.馘沑粦饱駯茒畡槡, GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left - 18, top, boxWidth, textHeight,
                line, 0, currentGroup));
            top += lineHeight;
        }
    }

    public void 鵝褅虪而扳胟袯顷(uint groupId, UnityEngine.Color color, 
        float duration, uint flags,
        GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, float delay = 0) {
        // Returns early when the group lookup gives null; the flags are passed into that lookup as
        // well.
        var elements = 塠毺惀冦玩遒儬楠(groupId, flags);
        if (elements == null) return;
        GameLog.RecordCode(2339);
        foreach (var element in elements) {
            GameLog.RecordCode(2342);
            var target = element.GetNormalColor();
            var newColor = color;
            // Bit 2097152 saves the element's current alpha and bit 1048576 later uses that saved
            // alpha as the target. When both bits are set, the tween ends at the alpha it started
            // from.
            if ((flags & 524288) != 0)
            {
                element.SetControlEnabled(true);
            }
            if ((flags & 2097152) != 0)
            {
                element.savedFadeAlpha = target.a;
            }
            GameLog.RecordCode(2347);
            element.colorAnimation = new ValueTween(flags);
            // Bit 64 is cleared after the first element's tween is built, so only that first tween
            // receives it.
            if ((flags & 64) != 0)
            {
                flags &= ~64u;
            }
            GameLog.RecordCode(2353);
            // Keeps the element's own RGB and scales its alpha. For example, an element alpha of
            // 0.8 with a requested alpha of 0.5 gives 0.4.
            if ((flags & 512) != 0) // 按照原始颜色变换
            {
                newColor.r = target.r;
                newColor.g = target.g;
                newColor.b = target.b;
                newColor.a *= target.a;
            }
            GameLog.RecordCode(2360);
            if ((flags & 1048576) != 0)
            {
                newColor.a = element.savedFadeAlpha;
            }
            // With a delay, the colour shown before the tween starts is the target colour when bit
            // 32 is set, and the element's unchanged colour otherwise.
            if (delay > 0)
            {
                element.SetNormalColor((flags & 32) != 0 ? newColor : target);
            }
            GameLog.RecordCode(2365);
            element.colorAnimation.StartVector4(target, newColor, duration, delay, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖);
            // The tween always starts on the default channel, and only afterwards is its state
            // switched to the requested mode.
            element.colorAnimation.State.Channel = mode;
            GameLog.RecordCode(2368);
            // With no delay, the tween's first value is applied at once rather than waiting for
            // the next update.
            if (delay == 0)
            {
                element.normalColorSource = null; // to prevent the old frame applied for performance
                element.SetNormalColor(element.colorAnimation.GetCurrentVector4());
            }
        }
        GameLog.RecordCode(2374);
    }
    public UiControl 陳繖闄瓬歞笚濡織(
        GameDefinitions.UiElementId layer, 
        int x, int y, int width, int height, UnityEngine.Texture2D texture, UnityEngine.Rect uvRect,
        ulong id = 0, uint groupId = 0
        ) {
        UiControl image = new UiControl(
            ElementKind.嫁鞛崆匑摽瑛媶衼, layer, x, y,
            width, height, "", id, groupId
        );
        image.texture = texture;
        image.譿競鈂倓瘞滀狣坼 = uvRect;
        // Adds this flag to the image's control flags alongside any flags already set.
        image.controlFlags |= 鳴許烈弸逐駴簭陯;
        AddElement(image);
        return image;
    }

    public UiControl 馎蕨祶凬惌赮牠馀(GameDefinitions.UiElementId layer, 
            int x, int y, int width, int height,
            string text, UnityEngine.Color color, bool wrap,
        ulong id = 0, uint groupId = 0
            ) {
        // The label is added through the shared Instance, and the returned control is the one
        // whose wrap setting and colour are then changed.
        UiControl label = Instance.AddElement(new UiControl(
            ElementKind.嚒輌捝雫騙窫铣垉, 
            layer, x, y, width, height,
            text, id, groupId
        ));
        label.媯笤镳斻粍豜掬繸 = wrap;
        label.SetNormalColor(color);
        return label;
    }

    public bool 肋猳畴钪圆絋煙姕(string name, string path, bool flag, uint groupId)
    {
        // Returns false without doing anything while the stored string is empty.
        if (擩劼掤殟洜螔襆蜹 == "")
            return false;

        // This flag is what the accessor below returns. It is set before the request is issued,
        // and this code never clears it.
        弞枣瀰澂腭鲙倜啪 = true;
        var request = new UiManager.滕訒阽溅璲踻胘纑(name, path, flag, groupId);
        // The name, path, flag and group travel inside a request object, together with two
        // callback delegates bound to this manager.
        AppController.AppInstance.殘沝礨沀镈壏緊嚶(擩劼掤殟洜螔襆蜹, 鎡帛紇悌妫累勻銮.勻幞蘹闳猯憋舍栋(), new AppBase.琖哷朸郴峎郺濦槉(甂鐌驈嶦噶赊鬍婺), request, new AppBase.驖叼呮裍楧注璉嚅(蜩芗矛笧谭歠爔贞), true);
        return true;
    }

    public void 僘腦鷏栃鍁爛旜篹(GameDefinitions.UiElementId layer, float x, float y, float width, float height)
    {
        UiControl element = FindElement(layer);
        if (element == null)
            return;
        element.controlRect.Set(x, y, width, height);
    }

    private string 獷餧趲醲敪矪鋈忕(string find, string replacement, string text)
    {
        // The scan goes on after each substitution, so a replacement that itself contains the
        // search string is not matched again. An empty search string replaces nothing.
        int start = 0;
        while (find != "")
        {
            // Only the text is lowercased before searching, so the search string must already be
            // lowercase to match.
            int index = text.ToLower().IndexOf(find, start);
            if (index < 0)
                break;
            string match = text.Substring(index, find.Length);
            string result = "";
            // Case is copied position by position. For example, searching "cat" with replacement
            // "dog" turns "CaT" into "DoG". Replacement characters beyond the match length stay as
            // written.
            for (int i = 0; i < replacement.Length; i++)
            {
                if (i < match.Length && char.IsUpper(match[i]))
                {
                    result += char.ToUpper(replacement[i]).ToString();
                }
                else
                {
                    result += replacement[i].ToString();
                }
            }
            text = text.Substring(0, index) + result + text.Substring(index + find.Length);
            start = index + result.Length;
        }
        return text;
    }

    public bool 飄憝軵隟厧稫链敠()
    {
        return 弞枣瀰澂腭鲙倜啪;
    }

    public UiControl 燍岒厭琮頧賱祪鋖(UnityEngine.Color backColor, UnityEngine.Color borderColor,
        int borderSize, int padding, 
        GameDefinitions.UiElementId layer, int x, 
        int y, int width, int height,
        string text, UnityEngine.Color textColor, Modal alignment,
            ulong id = 0, uint groupId = 0
            )
    {
        // The background and both border strips go on the same fixed layer. The label goes on the
        // caller's layer and is inset by the padding on both sides.
        UiControl background = CreateBox(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, x, y, width, height, backColor, 0, groupId);
        // add text
        UiControl label = 槵夡撀龏彋唴麓样(layer, x + padding,
            y, width - 2*padding, height,
            text, textColor, alignment, id, groupId);
        // The top strip sits just above y and the bottom strip starts at y + height, so they frame
        // the box without covering it.
        UiControl topBorder = CreateBox(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, x, y - borderSize, width,
            borderSize, borderColor, 0, groupId);
        UiControl bottomBorder = CreateBox(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, x, y + height, width,
            borderSize, borderColor, 0, groupId);
        // set sorting layers
        background.linkedControlId = topBorder.linkedControlId = bottomBorder.linkedControlId = layer;
        // Only the label is returned; the three boxes can be reached only through their linked
        // layer id.
        return label;
    }

    public bool 鄹谤鶿笎牄荚炄哑(GameDefinitions.UiElementId layer, bool enabled)
    {
        // Returns false when no element exists on the layer, so callers can tell whether the state
        // was applied.
        UiControl header = FindElement(layer);
        if (header == null)
            return false;
        header.SetControlEnabled(enabled);
        return true;
    }

    public UiControl 烱鶕麣匔捕醲宀蚛(GameDefinitions.UiElementId layer, 
        int x,
        int y, int width, int height,
        System.Collections.Generic.List<string> items, int selectedIndex, ulong id, uint groupId
        ) {
        // The same id goes both to the item box and to the window control that hosts it.
        UIItemsBox options = new UIItemsBox(items, selectedIndex, id);
        return CreateWindowControl(layer, x, y, width, height, options, id, groupId);
    }

    public void 趉粫炇脌氟坁窊琣()
    {
        if (musicSource == null)
        {
            return;
        }
        if (musicBundle == null)
        {
            return;
        }
        // This default name is used only when no clip is loaded yet.
        string clipName = 撴傶脇皑庹辖渠紩.饼擭祏鳥独摵蟐驴();
        if (musicSource.clip != null)
        {
            // The current clip name is read as an integer and decremented. For example, a clip
            // named "3" leads to loading the asset whose name is 2 formatted with the given format
            // string.
            int index = Util.ParseIntOrZero(musicSource.clip.name);
            // 循环播放
            index--;
            clipName = index.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄());
        }
        musicSource.clip = (UnityEngine.AudioClip)musicBundle.LoadAsset(clipName);
        // When no asset has that name, the last name reported by the bundle is loaded instead.
        if (musicSource.clip == null) {
            // 试试最后一个
            string[] names = musicBundle.GetAllAssetNames();
            musicSource.clip = (UnityEngine.AudioClip)musicBundle.LoadAsset(names[names.Length - 1]);
        }
        讀玚钢蒧閬嘇痚鳦 = false;
        DeveloperConsole.Print(纅误豵簥悯怳耭黊.驳枦葅涽劐橞膞肣() + musicSource.clip.name, 0ul, 0u);
        musicSource.Play();
    }

    public void 鳂隦搆滬和磞摞醠(uint groupId, 
        float target, float duration,
        uint flags, 
        GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, float delay = 0

        ) {
        var elements = 塠毺惀冦玩遒儬楠(groupId, flags);
        if (elements == null) return;
        foreach (var element in elements) {
            element.floatAnimation = new ValueTween(flags);
            // Bit 64 is cleared on every pass, so only the first element's tween is built with it.
            flags &= ~64u;
            // Bit 4 makes the target relative to each element's own value.
            var newTarget = target;
            // With bit 4, a current value of 10 and a target of 5 tween to 15.
            if ((flags & 4) != 0)
            {
                newTarget += element.floatTweenValue;
            }
            element.floatAnimation.StartFloat(element.floatTweenValue,newTarget, duration,delay,
                GameDefinitions.EventChannel.輢湄砅終島蛑饻詖);
            element.floatAnimation.State.Channel = mode;
            // With no delay, the tween's first value is written back at once.
            if (delay == 0)
            {
                element.floatTweenValue = element.floatAnimation.GetCurrentFloat();
            }
        }
    }

    public bool 營銩膯婗軣蓿鸭鄻(int x, 
            int y, 
            string title, 
            string[] options, 
            ulong id, uint groupId, 
            int width = DefaultDialogWidth,
            ulong parentId = 0 
            ) {
        // The result of CreateDialog is returned unchanged; the two zeros and the null are fixed
        // arguments.
        if (!dialogLayout.CreateDialog(x, y, title, options, 
                0, 0, id, groupId, width, parentId, null))
        {
            return false;
        }
        return true;
    }

    public void 塏荔鏦茷婫統紛边(ref UiLayoutItem animation, string motionName, ulong ownerId, int argument = 0)
    {
        // A new layout is built when none exists, when the owner differs, or when the content
        // changed. With a stored argument of 0, a change means different text; with a positive
        // stored argument, it means a different argument.
        if (animation == null || animation.戅庲辻峓禤墧鞂葺 != ownerId || (
            (animation.袋僱篏摴肒賲鑾抪 == 0 && animation.layoutText != motionName) ||
            (animation.袋僱篏摴肒賲鑾抪 > 0 && animation.袋僱篏摴肒賲鑾抪 != argument)
            )
        )
        {
            // 开始播放
            if (argument > 0)
            {
                // A positive argument first turns the motion name into a different string through
                // a helper call.
                motionName = 瓫劉輩閹椧恨颗鶘(ownerId, motionName, argument, true);
            }
            // Clipping is suspended while the layout is created and then restored to its previous
            // state, even when creation returns null.
            bool previous = Util.Global.SuspendClipping();
            animation = CreateTextLayout(motionName, ownerId, 0, 0u);
            Util.Global.SetClipping(previous);
            if (animation != null)
                animation.袋僱篏摴肒賲鑾抪 = argument;
        }
    }

    public static bool 覾脔袋膚湌皨徿嗋(UnityEngine.KeyCode key)
    {
        // Held keys are ignored while the developer console is visible or input is disabled.
        if (DeveloperConsole.IsConsoleVisible() || !Instance.inputEnabled)
            return false;
        return KeyInput.IsKeyHeld(key);
    }

    public string 羟尲屷摹聭鍓虀硶(string text) {
        System.Text.StringBuilder builder = new System.Text.StringBuilder();
        for (int i = 0; i < text.Length; i++)
        {
            // 密钥字符按照循环的方式来取
            char c = text[i];
            // An empty key leaves the character as it is (XOR with 0).
            int keyChar = 绋櫮聤鄻鴪賞瀹脼.Length > 0 ? 绋櫮聤鄻鴪賞瀹脼[i % 绋櫮聤鄻鴪賞瀹脼.Length] : 0;
            // 字符串转Ascii的值与密钥的Ascii值 按位异或 （两个相同为0 不相同为1）
            int charValue = (int)c ^ keyChar;
            // ToString() 将整型数值也就是Ascii的值转换成字符串(因为Ascii中的值都是整数)
            // Append() 拼接字符串
            builder.Append(charValue.ToString(牚蟹谦鐠欄彩煖齰.蘩摘痊跼阇儁碼秋()));
        }
        return builder.ToString();
    }
}
