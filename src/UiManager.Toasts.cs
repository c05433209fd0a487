/*
 * Part of the UI manager that queues toasts, adds sprite and text controls, wraps text for fixed
 * widths, caches text layouts and sound clips, and finds or changes elements in uiElements by
 * layer or group. ShowToast compares a new toast with the queued toasts that share its message id,
 * and the mode decides whether those are extended, replaced or left alone. Dialog button marking
 * depends on a base layer stored by 隍昮幀敾轍東澵鬑, so that base must be set first. The two wrapping
 * methods measure words with a GUIFont and build lines greedily, but they differ in how they treat
 * punctuation and newlines.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using UnityEngine;
using ICSharpCode.SharpZipLib.Zip;
public partial class UiManager : MonoBehaviour
{
    #region VariableS
    private string 绋櫮聤鄻鴪賞瀹脼 = 祹箶續怴尫蚊鯓詎.谗嶚麓擕堺孻魬就();
    /// <summary>
    /// Pending toasts in arrival order; ShowToast scans it by ToastId before appending.
    /// </summary>
    private List<Toast> toastQueue = new List<Toast>();
    public Dictionary<uint, Vector2> 腢魾虾錸攗醋浱譆 = new Dictionary<uint, Vector2>();
    private string 龆敜窵纨裟嗔倍绦 = "";
    private string 翹鏳筸紲銆餰濘槳 = "";
    private int 陁苾鶟薍岲瀳媅锵 = -1;
    private string[] 襯妾喂枑嫀誎躊诌 = {
        LevelScript.拡湅孿饱嫉觠筞覥(),
        鲂紁枣刊忨岀捁冷.樫瀣虣啻蒍锖费拸(),
        ItemActionBase.墽篐溴蜭鈤僡蕱奬()
    };
    public uint 烍缷甔棖偋蝁紳辈 = 0xffffffff;
    public bool 蒠鑔幂譤筡攕埊夘 = true;
    public bool 鯰琼禪蛅稅祮鷠誈 = true;
    public Stack modalStack = new Stack();
    private List<竃朂樠鐗熊瞖壩鈧> 蓡坐爘隂擄搷撌啼 = new List<竃朂樠鐗熊瞖壩鈧>();
    private string 垘憀漺恰阘窳涭撎 = "";
    private string[] 跻箳羿怚琒踈嗺厢 = {
    蜐锳単衝忨堜餓欀.荏柹翨罵朊奸寐萐(),
    缫茣蜈噅嬀鰊萡烝.篖婨黳蝐檨絖飗覐(),
    嚳脳垔撊恛猓瓦瑫.蠟鄰鹡贖厎硳咢靃()
    };
    private string[] 韧鼧鍃鏶烒峜圧弢 = {
    DamageGroup.崔簤吏鯌獠骋片齆(),
    缫茣蜈噅嬀鰊萡烝.篖婨黳蝐檨絖飗覐(),
    瓕凑金藠嶗蓚扂彆.梑庂媘涳斾楑炳蔶(),
    釟狂族敖纽慚冁滤.窣鯊譊茧磃珤隘凨(),
    鏖螻啥儙匿徲沶町.嘯蛱毵峓絏合黍嗟(),
    KeyValueLine.骾彉啬猩狄緆肩榯(),
    嚳脳垔撊恛猓瓦瑫.蠟鄰鹡贖厎硳咢靃()
    };
    public bool inputEnabled = true;
    public bool 輗藍憉櫊勉竈篮孂 = true;
    public bool 肭祂歩氃烑辯漙疩 = true;
    public bool 龖屑穑鯵請霄釔漩 = true;
    public bool 褫唆熵隊鋡縘吝哝 = true;
    public bool 嶒挀腱寬銠左聼吏 = true;
    public bool 湘鮅絠劼笗蹿剽郗 = true;
    public bool 玴奥咏倓曵呎翼攚 = true;
    public bool 寍饃湖栍盩钦套幷 = true;
    private string[] 孊氁插磔蜖狵樄崦 = {
    荈緉酺火螟櫠蔶棠.蔢揦愷炢磙岥淬埗(),
    埢嫬豩肓簤汳涙恽.熁輸鸏蘹锶群榊胵()
    };
    private Dictionary<string, string> textTable = new Dictionary<string, string>();
    public uint 祜罝闝左傯晎軵圎 = 65535;
    public uint 竢戧鶦萗藪浿咟眩 = 65535;
    private string 擩劼掤殟洜螔襆蜹 = "";
    private string[] 茞减潼跤蚞叅権磟 = {
    顇媟返烾淠蘫泆輊.招剆觲閑做搫橈苯(),
    跬轚畮煁滮垻昉厭.骞逎怵纜理貂翬咩(),
    KeyValueLine.肋螢莡鱦杻马槓絷()
    };
    private Dictionary<ulong, GUIFont> atlasByFlags = new Dictionary<ulong, GUIFont>();
    public bool 唲衃岵煁猬詤篬滴 = true;
    private Dictionary<Color32, Texture2D> 讘鉔嚡惴鷁誺鱱搊 = new Dictionary<Color32, Texture2D>();
    /// <summary>
    /// Layout cache keyed by lowercased name; an entry is reused only while its sound id and
    /// variant still match the request.
    /// </summary>
    private Dictionary<string, UiLayoutItem> 垢嶀壚嵾诉嚺茕椆 = new Dictionary<string, UiLayoutItem>();
    private List<HitCandidate> pressCandidates = new List<HitCandidate>();
    private Dictionary<ulong, GUIFont> 瞹肢哱漥鰯潰輾狑 = new Dictionary<ulong, GUIFont>();
    public MessageBoxLayout dialogLayout = new MessageBoxLayout();
    public List<UiControl> uiElements = new List<UiControl>();
    /// <summary>
    /// Clip cache keyed by lookup path; failed loads are stored as null, so a missing clip is
    /// loaded and reported only once.
    /// </summary>
    private Dictionary<string, AudioClip> 菊坪秿隐絆窋谞讜 = new Dictionary<string, AudioClip>();
    /// <summary>
    /// Shared buffer that WrapLines refills and returns on every call.
    /// </summary>
    private List<string> wrappedLines = new List<string>();
    public GameDefinitions.哯靳椐她爖曹粂陟[] 朿瞥敛許瑾鱽怊麨 = new GameDefinitions.哯靳椐她爖曹粂陟[3];
    public int 疽骜醫歬鮑锻禒沸 = 1;
    private string 蠩縌摶髥堎帐圏餸 = "";
    public ElementStyle 冲鬱薲緼犔揑批愕 = new ElementStyle();
    public void ShowToast(string text, GameDefinitions.遏擻妛诉痯桕缰珙 kind, int x, int y, int fontStyle, ulong flags, float duration = 3, uint messageId = 1053, int fontSize = 16, int spacing = 8, ToastMode mode = ToastMode.尊涖蓩泹袃嚹瀗灣)
    {
        // When the UiCamera value is at most 1, toasts of this kind are pinned to y = 0.
        if ((int)UiCamera.酛榬汶敱甊朮醾藻 <= 1 && kind == GameDefinitions.遏擻妛诉痯桕缰珙.摚毮敟踸狘緥鍉艨)
        {
            y = 0;
        }
        var add = false;
        if (mode != ToastMode.竭玜剒氆堫颿汈櫉)
        {
            // The index advances only when nothing is removed, because RemoveAt shifts the next
            // toast into slot i.
            for (var i = 0; i < toastQueue.Count;)
            {
                var p = toastQueue[i];
                if (p.ToastId == messageId)
                {
                    // In this mode the first matching toast is extended by the new duration and no
                    // toast is added.
                    if (mode == ToastMode.羏屵耍撰龇杲蘱衇)
                    {
                        p.鏬騕槭鎂媚渾煖頰(duration);
                        return;
                    }
                    else if (mode == ToastMode.蔤撰餙蓄餥掊聲馞 || mode == ToastMode.疠桨鰄聳餤墩拊鉞)
                    {
                        // These modes close the matching group and drop every queued toast with
                        // this id before the new one is appended.
                        Instance.CloseGroup(p.ToastId);
                        toastQueue.RemoveAt(i);
                        add = true;
                    }
                    else
                    {
                        ++i;
                    }
                }
                else
                {
                    ++i;
                }
            }
        }
        bool isNew = true;
        // The new toast is flagged as not new only in this mode and only if at least one old toast
        // with the same id was replaced.
        if ((mode == ToastMode.疠桨鰄聳餤墩拊鉞) & add)
        {
            isNew = false;
        }
        // Every path that reaches this point appends, so other modes can leave several toasts with
        // the same id queued.
        toastQueue.Add(new Toast(text, kind, x, y, fontStyle, flags, duration, messageId, fontSize, spacing, isNew));
    }
    #endregion
    public UiControl AddSprite(GameDefinitions.UiElementId layer, int x, int y, int width, int height, UiAtlas atlas, string spriteName, ulong flags = 0, uint id = 0)
    {
        // Returns null if the atlas is missing or the sprite name is not found, and nothing is
        // added.
        if (atlas == null) return null;
        var index = atlas.FindSprite(spriteName);
        if (index < 0) return null;
        var sprite = atlas.LookupSprite(index);
        // A size of zero or less falls back to the sprite's own pixel size; for example, width 0
        // with a 32-pixel-wide sprite gives 32.
        if (width <= 0) width = sprite.pixelWidth;
        if (height <= 0) height = sprite.pixelHeight;
        return AddSprite(layer, x, y, width, height, atlas, index, flags, id, 1f);
    }
    public void 樻蟀弥橒饲夼越璞(Rect rect, int thickness, Color color)
    {
        樻蟀弥橒饲夼越璞(rect.x, rect.y, rect.width, rect.height, thickness, color);
    }
    public UiControl 矼阯旪偗罫駘霪鱕(GameDefinitions.UiElementId layer, int x, int y, int width, int height, string text, ulong flags = 0, uint id = 0)
    {
        // Flag 馍欸咟嬟座嵕稠鮠 is always OR'd into the caller's flags before the control is registered.
        var item = new UiControl(ElementKind.莁锆馃酎驇餛獉坕, layer, x, y, width, height, text, flags | 馍欸咟嬟座嵕稠鮠, id);
        item.SetNormalColor(Color.white);
        AddElement(item);
        return item;
    }
    public void 隍昮幀敾轍東澵鬑(GameDefinitions.UiElementId layer)
    {
        // Sets the base layer that MarkDialogButtons adds its offsets to.
        靰槈剅罴邙舮钫膖 = layer;
    }
    public string WrapText(GUIFont font, string text, int maxWidth, ref int maxLineWidth, out int lineCount)
    {
        // Inserts the separator from 翎鋘狾考鉄迡敢棕() after any '.' or ',' that is directly followed by
        // something other than a space, newline or '.'. The bound rereads text.Length, so inserted
        // characters are also scanned.
        for (var i = 0; i < text.Length - 1; ++i)
            if (text[i] == '.' || text[i] == ',')
                if (text[i + 1] != ' ' && text[i + 1] != '\n' && text[i + 1] != '.')
                    text = text.Insert(i + 1, 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕());
        var result = new StringBuilder();
        var line = new StringBuilder();
        lineCount = 0;
        foreach (var word in text.Split('\n'))
        {
            var wrapCount = 0;
            // Every paragraph after output has started is preceded by the break string, so empty
            // paragraphs still add a break.
            if (lineCount > 0) result.Append(嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩());
            // An empty paragraph counts as a line but adds no text.
            if (word == "") lineCount++;
            else
            {
                var x = 0;
                var lineWords = word.Split(' ');
                for (var i = 0; i < lineWords.Length; ++i)
                {
                    // Each word is measured with its trailing separator, so the width includes
                    // that gap.
                    var wordWidth = (int)font.MeasureString(lineWords[i] + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕()).x;
                    // x > 0 keeps a word that is wider than maxWidth on a fresh line instead of
                    // emitting an empty line. For example, with maxWidth 100, words of width 60
                    // and 50: the first sets x to 60, and the second reaches 110, so the first
                    // line is flushed.
                    if (x > 0 && x + wordWidth > maxWidth)
                    {
                        if (wrapCount > 0) result.Append(嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩());
                        result.Append(line);
                        // maxLineWidth is passed through Util.ClampMin with the width of each
                        // emitted line.
                        Util.ClampMin(ref maxLineWidth, (int)font.MeasureString(line.ToString()).x);
                        lineCount++;
                        ++wrapCount;
                        line.Length = 0;
                        x = 0;
                    }
                    line.Append(lineWords[i] + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕());
                    x += wordWidth;
                }

                // Flushes the last partial line of the paragraph.
                if (x > 0)
                {
                    if (wrapCount > 0) result.Append(嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩());
                    result.Append(line);
                    Util.ClampMin(ref maxLineWidth, (int)font.MeasureString(line.ToString()).x);
                    lineCount++;
                    line.Length = 0;
                    x = 0;
                }
            }
        }
        return result.ToString();
    }
    public UiLayoutItem 鷀墊镍膑莀蟰訪鱗(string name, ulong soundId, int variant = 0, uint tag = 0)
    {
        UiLayoutItem result = null;
        name = name.ToLower();
        // On a hit with a different sound id or variant, the old entry is evicted and rebuilt.
        if (垢嶀壚嵾诉嚺茕椆.TryGetValue(name, out result))
        {
            if (result.戅庲辻峓禤墧鞂葺 == soundId && result.袋僱篏摴肒賲鑾抪 == variant) return result;
            垢嶀壚嵾诉嚺茕椆.Remove(name);
        }
        // The previous clipping state is kept and restored before either return below, including
        // when no layout is built.
        bool drm = Util.Global.SuspendClipping();
        var path = TranslateText(name, false);
        // The translated path is changed only for variants above zero.
        if (variant > 0)
            path = 瓫劉輩閹椧恨颗鶘(soundId, path, variant, true);
        result = CreateTextLayout(path, soundId, 0, tag);
        if (result != null)
            result.袋僱篏摴肒賲鑾抪 = variant;
        Util.Global.SetClipping(drm);
        // Null layouts are not cached, so a failed build is tried again on the next call.
        if (result == null) return null;
        垢嶀壚嵾诉嚺茕椆.Add(name, result);
        return result;
    }

    public void 皘皡獝匕毗惸麼槕()
    {
        // Music stops only when the settings check returns false.
        if (musicSource != null && !GameSettings.SettingsInstance.緪抱颀邿轷挒抣鍩())
            musicSource.Stop();
    }
    public void 竘蛔脌殗啹筚桸笺(uint rangeStart, uint rangeEnd)
    {
        // A null list means no elements in the range, so nothing happens.
        var elements = 塠毺惀冦玩遒儬楠(rangeStart, rangeEnd);
        if (elements == null) return;
        foreach (var element in elements)
            element.colorAnimation = null;
    }
    public void PlayUiSound(string name, bool force = false)
    {
        // force skips only the settings check; the object lookup below still applies.
        if (!force && !GameSettings.SettingsInstance.昆抝靰脓勽蠠冨絳())
            return;

        if(齈紛譭寺寺冐踯椹==null)
        {
            // The sound object is looked up lazily and stored; if it is not found, the method
            // returns and the lookup is repeated on the next call.
            齈紛譭寺寺冐踯椹 = GameObject.Find(TimedTask.渶缧鶡皂铧藰办紅());
            if (齈紛譭寺寺冐踯椹 == null)
                return;
        }
        
        AudioClip clip = null;
        var cached = false;
        if(ScreenHandler != null && ScreenHandler.敠虺艭暧齆趲褆嗽())
        {
            // The suffixed path is tried first and its result is cached even if it is null; a null
            // result falls through to the plain name below.
            var path = name + 頳妃憋祃憡薃竀襻.紸塁鳡禞櫨胷遬珚();
            cached = 菊坪秿隐絆窋谞讜.TryGetValue(path, out clip);
            if(!cached)
            {
                clip = 樚驅鄽環姃荦犜譽(path);
                菊坪秿隐絆窋谞讜.Add(path, clip);
            }
            cached = clip != null;
        }
        if(!cached)
            cached = 菊坪秿隐絆窋谞讜.TryGetValue(name, out clip);
        if (!cached)
        {
            clip = 樚驅鄽環姃荦犜譽(name);
            if (clip == null)
                DeveloperConsole.Print(UiSprite.懾承繫奺痌擦祰癌() + name);
            菊坪秿隐絆窋谞讜.Add(name, clip);
        }
        if(clip != null)
            齈紛譭寺寺冐踯椹.GetComponentInParent<AudioSource>().PlayOneShot(clip);
    }
    public UiControl FindGroupElement(uint id)
    {
        // Returns the first match in uiElements order.
        foreach (var p in uiElements)
            if (p.controlGroup == id)
                return p;
        return null;
    }
    private bool 蜩芗矛笧谭歠爔贞(string message, AppBase.阖砝徢驢壭憆眓郖 result, object userData)
    {
        // The second argument is true unless the result equals 铩搫鋛屖鱷满瑘麃; the method always reports
        // success.
        ShowWaitBox(ItemRegistry.続婜貃寿技荲讲浯(), result != AppBase.阖砝徢驢壭憆眓郖.铩搫鋛屖鱷满瑘麃, "", true);
        return true;
    }
    public void PlayUiSound(AudioClip clip)
    {
        // Unlike the name overload, this one has no force option.
        if (!GameSettings.SettingsInstance.昆抝靰脓勽蠠冨絳())
            return;
        if (齈紛譭寺寺冐踯椹 == null)
        {
            齈紛譭寺寺冐踯椹 = GameObject.Find(TimedTask.渶缧鶡皂铧藰办紅());
            if (齈紛譭寺寺冐踯椹 == null)
                return;
        }
        if (clip == null)
            return;

        齈紛譭寺寺冐踯椹.GetComponentInParent<AudioSource>().PlayOneShot(clip);
    }
    public void SetFocus(UiControl item, bool notify = false)
    {
        // Setting focus to the same item again is skipped only while 璉甸倍傅苸竮欩詄() holds.
        if (focusElement == item && 璉甸倍傅苸竮欩詄())
            return;
        focusElement = item;
        // Notification calls 词鄳陹烔枴桑峁獛 with an empty string, and only when focus is not null.
        if (notify && focusElement != null)
            词鄳陹烔枴桑峁獛(focusElement, "");
    }
    public int CountGroupElements(uint groupId)
    {
        var count = 0;
        foreach (var p in uiElements)
            if (p.controlGroup == groupId)
                count++;
        return count;
    }
    /// <summary>
    /// Returns the shared list wrappedLines, which is cleared on the next call, so callers must copy
    /// lines they keep. Runs of spaces collapse, and the result always holds at least one line,
    /// possibly empty.
    /// </summary>
    public List<string> WrapLines(Rect rect, string text, ulong fontId = 0)
    {
        var words = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        wrappedLines.Clear();
        var i = 0;
        var result = "";
        int wordWidth;
        var lineWidth = 0;
        // The font is stored in a field, so it stays set after the call.
        眥赢囈鶗驽泴黽祔 = Instance.GetFont(fontId);
        while (i < words.Length)
        {
            var word = words[i];
            if (word.Length == 0)
            {
                ++i;
                continue;
            }
            // Each leading newline flushes the current line, so "a \n\nb" yields "a", "", "b".
            if (word[0] == '\n')
            {
                while (word.Length > 0 && word[0] == '\n')
                {
                    wrappedLines.Add(result);
                    result = "";
                    lineWidth = 0;
                    word = word.Substring(1);
                }
                if (word.Length == 0)
                { ++i; continue; }
            }
            var newlineIndex = word.IndexOf('\n');
            // The word is cut at an inner newline, and the tail, which starts with '\n', stays in
            // words[i] without advancing i. The next pass then handles it through the
            // leading-newline branch.
            if (newlineIndex > 0)
            {
                words[i] = word.Substring(newlineIndex);
                word = word.Substring(0, newlineIndex);
            }
            else
                ++i;
            wordWidth = (int)眥赢囈鶗驽泴黽祔.MeasureString(word).x;
            // Each word adds one SpaceWidth. With width 100 and SpaceWidth 5, words of 40 and 50
            // give 45 and then 100, which still fits; a third word of 10 gives 115 and starts a
            // new line whose width is 10.
            var newWidth = lineWidth + wordWidth + 眥赢囈鶗驽泴黽祔.SpaceWidth;
            // A line is never broken while empty, so a word wider than the rect stays on its own
            // line.
            if (newWidth > rect.width && result != "")
            {
                wrappedLines.Add(result);
                result = word;
                lineWidth = wordWidth;
            }
            else
            {
                if (result != "") result += 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕();
                result += word;
                lineWidth = newWidth;
            }
        }
        // A trailing space in the input is kept as a trailing separator on the last line.
        if (text.Length > 0 && text[text.Length - 1] == ' ')
            result += 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕();
        wrappedLines.Add(result);
        return wrappedLines;
    }
    public void MarkDialogButtons(int firstOffset, int secondOffset)
    {
        UiControl element;
        // A negative offset skips that button; flags are OR'd in, so existing flags are kept.
        if (firstOffset >= 0)
        {
            element = Instance.FindElement(靰槈剅罴邙舮钫膖 + firstOffset);
            if (element != null)
                element.controlFlags |= FlagEnterButton;
        }
        if (secondOffset >= 0)
        {
            element = Instance.FindElement(靰槈剅罴邙舮钫膖 + secondOffset);
            if (element != null)
                element.controlFlags |= FlagEscapeButton;
        }


    }
    public void 濹睅艡退蝐呴籊懥(string line)
    {
        // Only the first space- or tab-separated token is kept; a blank line leaves the field
        // unchanged.
        var split = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
        if (split.Length == 0) return;
        擩劼掤殟洜螔襆蜹 = split[0];
    }
    public void RemoveElement(GameDefinitions.UiElementId layer)
    {
        UiControl target = Instance.FindElement(layer);
        // Does nothing if no element is on that layer.
        if (target == null) return;
        RemoveElement(target);
    }
    public void 潨汚釠潼焁髊觬铗(GameDefinitions.UiElementId layer, int value)
    {
        UiControl target = FindElement(layer);
        if (target == null) return;
        target.atlasSpriteIndex = value;
    }
    public Rect 嫮飓箅龙鰝铝灍窎(GameDefinitions.UiElementId layer)
    {
        var element = FindElement(layer);
        // A missing element gives an all-zero rect, which callers cannot tell apart from a
        // zero-size element at the origin.
        if (element == null) return new Rect(0, 0, 0, 0);
        return element.controlRect;
    }
}
