/*
 * Partial members of the game controller, most of which wrap a single call into the controller
 * itself, the developer console, the UI manager or the active view's camera control. Start fills
 * the PartInfo and MeshPart arrays from the child objects before Initialise runs, then stores the
 * event dispatcher and sets two flags. Two members add to the time spent: one adds the real-time
 * gap between its calls, the other adds the scaled frame delta. The miss-penalty check sets the
 * time scale back to 1 once the penalty time has run out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class MainGameController : Accessory
{

    public List<UiControl> 楬羻芿脒录毭犋譴 = new List<UiControl>();

    public 希睕洮摶畈蜮躲睎 姦埌摺閹増绵賱氖;

    public 旴衴剁砉呉夼箋醵 诫聘喫鐽晚呠糪蜔 = new 旴衴剁砉呉夼箋醵();

    public UiControl breakSlider;

    public UiControl 炐弅狩蠢蓝啺苇腆;

    public UiControl 涂拲囓鐤胫胤坛謐;

    public UiControl 貌痦倭蜪铽曗銪舐;

    public UiControl hudBarItem;


    /// <summary>
    /// partInfos and meshParts are filled before Initialise is called, so both arrays are already
    /// set when it runs. GetComponentsInChildren includes this object and, by default, skips
    /// inactive children.
    /// </summary>
    private void Start()
    {
        partInfos = GetComponentsInChildren<PartInfo>();
        meshParts = GetComponentsInChildren<MeshPart>();
        Initialise();
        eventDispatcher = GetEventDispatcher();
        缜虰虳帝嬺泡粯縰 = true;
        硺饪卿訽篸讍凼灇 = true;
    }

    public void 奿橰纍酣悒螤啁斉()
    {
        // The rect covers the whole screen, starting at the top-left corner (0,0) and spanning
        // Util's screen width and height.
        OnGUI2(new Rect(0f, 0f, Util.ScreenWidth(), Util.ScreenHeight()));
    }

    public void 蕈肀悼鲸疕懼負鳻(int value)
    {
        ShowPendingNotices(value);
    }

    private void 室膟鏞炿鰁秇鰦麆()
    {
        // The first call only records the time, because 棩荷禕龐攴鵅态愲 starts at 0. Each later call adds
        // the real seconds since the previous call; calls at 10.0 and 10.25 add 0.25.
        double now = Util.GetRealTime();
        if (棩荷禕龐攴鵅态愲 > 0.0)
        {
            AddTimeSpent((float)(now - 棩荷禕龐攴鵅态愲));
        }
        棩荷禕龐攴鵅态愲 = now;
    }

    private void StartScreenshot()
    {
        // The request flag is cleared before the coroutine starts, so it no longer reads as
        // pending while the capture runs.
        screenshotRequested = false;
        StartCoroutine(CaptureScreenshot());
    }

    private void 晹礮緾烮婂謆鲯窿()
    {
        // A strike happens only when exactly one bar is running. With no bar or with several,
        // GetSingleRunningBar gives null and nothing happens.
        if (GetSingleRunningBar() != null)
        {
            TryStrike();
        }
    }

    private void 鱨籍桘鞴迯鹮硕埶()
    {
        PartInfo picked = 竬曳犓潾鵹跶歮狍();
        // When nothing is picked, the previous selection is kept.
        if (picked != null)
        {
            selectedObject = picked.gameObject;
        }
    }

    private void 璯甂馫饅勬翦紁飣()
    {
        挨峲碞錺奣坃羰蠜();
    }

    /// <summary>
    /// Makes the same single call as 璯甂馫饅勬翦紁飣.
    /// </summary>
    private void 拴黂蚥鰼洣迩斳逪()
    {
        挨峲碞錺奣坃羰蠜();
    }

    private void 嬢岘搈阠舷豸懪把()
    {
        // Time.deltaTime is scaled by Time.timeScale, so this total stops growing while the scale
        // is 0. The real-time accumulator above keeps counting in that case.
        AddTimeSpent(Time.deltaTime);
    }

    private void 湭腽锓扬咭嶫蛿拘()
    {
        鉡缴琺說犡墎櫐稙(playTime);
    }

    private void 鮭箒導酅溹膓龗嬋(float deltaTime)
    {
        // Counts down by the frame time and can go below zero. Nothing here clamps it.
        睽鮥僅廇欢矢噖膏.尵蹨蓵襞爅怿昤酼 -= deltaTime;
    }

    private void 戚栈鳻湉笭嚕掁縉(string text)
    {
        DeveloperConsole.Print(text, 0UL, 0U);
    }

    private void 砞藥积枤戲瑤倐酠(觃柮飴鲦愞濃崎擗 owner)
    {
        RemoveBreakObjectsFor(owner);
    }

    private void 贳鸣烬檤澹栦铂灦(string text)
    {
        // The same print as 戚栈鳻湉笭嚕掁縉, but with 16 as the second argument.
        DeveloperConsole.Print(text, 16UL, 0U);
    }

    private void 暄瘖紊鍽倫硼缺噆(bool show)
    {
        ShowModeOverlay(show);
    }

    private void 栣神莈紊舣喜軬邑(uint flags)
    {
        // 4294967295U is uint.MaxValue, with every bit set, passed as the third argument.
        SetFlagsOnAllParts(flags, true, 4294967295U);
    }

    private void NotifyMessage(string text, bool print)
    {
        DeveloperConsole.PrintNotification(text, print, 0U, 0U);
    }

    private void 钣饚怗廌洅扐騃睇(bool show, bool animate)
    {
        ShowModeOverlay(show);
    }

    private void 斴輿騙恗崇屦繊疻(GameDefinitions.GameplayState state, string argument)
    {
        // Resets 蹰县艕靡賻暸悅痘 to 0 before printing. The printed text is the state's enum name followed
        // directly by the argument with no separator, so state X with argument "y" prints "Xy".
        蹰县艕靡賻暸悅痘 = 0f;
        DeveloperConsole.Print(state.ToString() + argument, 0UL, 0U);
    }

    private void 貞寂祴媏嬤踙貦溶(UiControl item, bool release)
    {
        // The item is passed to the UI manager only when release is true. Otherwise nothing
        // happens.
        if (release)
        {
            UiManager.Instance.凞雋澣卾旹墲刽齾(item);
        }
    }

    private void 赚媿钵檛熯踿禗鑔(CameraView view, float duration, int partId)
    {
        // Only the view's 荝蛔卙驝隒籖癧柯 is handed to the active view's camera control.
        Bullet2Particle.ActiveView.cameraControl.蛑夽虃鎎碤娥梙鎔(view.荝蛔卙驝隒籖癧柯);
    }

    private void 阿菇挌堸靃梴廰轺(int previous, float value, string label)
    {
        // The watch key is previous as text. The shown value is value's text followed directly by
        // label.
        DeveloperConsole.ShowWatch(previous.ToString(), value.ToString() + label);
    }

    private void 焸髃邖轝烤痽壳顒(GameDefinitions.UiElementId id, ClickSource source, bool toggle, string argument)
    {
        UiManager.Instance.禦暟暡囱跙劯薈麷(id);
    }

    private void 奬恥獔瞕掕窹絓畕(GameObject target, bool keep, string reason, bool notify, bool release)
    {
        // The notice text is the reason followed by the object's name.
        if (notify)
        {
            NotifyMessage(reason + target.name, true);
        }
        // Unless keep is set, target is passed on with the arguments true, 1U and true.
        if (!keep)
        {
            臣彰懵艭輻玛陆膥(target, true, 1U, true);
        }
        // The selection is cleared whenever target is the selected object, whether or not it was
        // kept.
        if (target == selectedObject)
        {
            selectedObject = null;
        }
    }

    private void 跎夑紈豒簣鬤瀂鴧(float delay, GameDefinitions.EventChannel type, 觃柮飴鲦愞濃崎擗 owner, int count, float amount, GameEvent eventType)
    {
        // The delay in seconds becomes a frame count at that rate, truncated: 1.5 s gives 90 and
        // 0.01 s gives 0. The channel's name doubles as the break object's name.
        AddBreakObject(type.ToString(), null, 0, (int)(delay * 60f), 0, count, 60f, type, owner, eventType); // 60 frames a second
    }

    private int 愤餶軷瞲錿筏讹綏()
    {
        // Turns the mode's numeric value into an index of 召醓烔潁儂韎准馸. With five entries, a value of
        // 7 gives 4 and a negative value gives 0.
        return Mathf.Clamp((int)gameMode, 0, 癔剱蜽雁颎欋呖塜.召醓烔潁儂韎准馸.Length - 1);
    }

    private string 啂閟隟僼捤騣鎵瑧()
    {
        return RichTextView.饎纊澚鯫蒻赣擇袕();
    }

    private GameObject PickObjectUnderMouse(bool includeHidden, bool partsOnly, int layerMask)
    {
        Vector3 mouse = Input.mousePosition; // screen pixels, as the camera's rays take them
        float distance;
        Vector2 offset;
        Vector3 hitPoint;
        // The picker fills distance, offset and hit point, but these are dropped and only the hit
        // object is returned.
        return Bullet2Particle.ActiveView.cameraControl.PickObjectAt(mouse.x, mouse.y, out distance, out offset, out hitPoint, 4, 16f, TargetRule.Instance, layerMask, 0f);
    }

    private MeshRenderer 皢笻烹継劅枹豙繀(string name)
    {
        return GetObjectWithName(name, 0, false);
    }

    private bool 畼錻錜蚜痰岦鐑苶()
    {
        return DeveloperConsole.IsConsoleVisible();
    }

    private bool 妰县櫟竢溌浶哮搦()
    {
        // True only while the value is strictly positive. Zero or a negative value gives false.
        return 癔剱蜽雁颎欋呖塜.诃燞珅櫳紮鍷偠蝘 > 0f;
    }

    private bool 蔷冰霎祏籞戻狍嵕()
    {
        return IsShinyEnabled();
    }

    private bool 髊稹湄叩硲弊顐峿()
    {
        return ShouldRegisterFish();
    }

    private bool 彄汨鶳捹裗氍锏澲(GameDefinitions.EventChannel type)
    {
        return FindBreakObjectByType(type) != null;
    }

    private bool 鴋陘骖郹譢花焻擵(GameDefinitions.EventChannel type)
    {
        AnimationCounter breakObject = FindBreakObjectByType(type);
        // A found break object counts only while it is not stopped. If none is found, the result
        // is false.
        return breakObject != null && !breakObject.stopped;
    }

    private bool 晑褮秪鏑樗諛期鮔(string name)
    {
        return GetObjectWithName(name, 0, false) != null;
    }

    private void 絣昂爐鄑玴夺镰呣()
    {
        // The shared call runs first. Then a texture scroll task is registered with the registry,
        // which 鏵蚕椓摇郟饀嗣泘 clears of finished entries each frame.
        挨峲碞錺奣坃羰蠜();
        EntryRegistry.Instance.Add(new TextureScrollTask(TextureScrollTask.鈈甄鴢磞鲩媥脆斚, TextureScrollTask.疼鷿檴繝欯棵儃夠));
    }

    private void 縆旮簢镹往湉飰陰()
    {
        InitShinyRainbowWorld();
    }

    private void 潀羿沉靽戦虣砯嫡()
    {
        // With no current break object, nothing is removed.
        if (currentBreakObject != null)
        {
            RemoveBreakObject(currentBreakObject);
        }
    }

    private void 瘘麖碨禥増販偲筌()
    {
        ScanScalingRenderers();
    }

    private void 猰觑旈藌鴜坲妄搒()
    {
        Camera camera = Bullet2Particle.ActiveView.GetComponentInChildren<Camera>();
        // The field of view changes only when a camera exists under the active view and 玢赟齳囼煴骧瞮鶼
        // is set. The new value comes from 電谷筿鮭駵嶄坾餭, not from that object.
        if (camera != null && 玢赟齳囼煴骧瞮鶼 != null)
        {
            camera.fieldOfView = 電谷筿鮭駵嶄坾餭;
        }
    }

    private void 餻偰尓搞蚒熤噂嵇()
    {
        // The value is printed only when it is non-zero.
        if (羠藵潖蛘嶣嘀倭綑 != 0U)
        {
            DeveloperConsole.Print(羠藵潖蛘嶣嘀倭綑.ToString(), 0UL, 0U);
        }
    }

    private void 胬鼣骱敻詀垆忁橕()
    {
        // The bars run the miss penalty down; once it is over, the slowed scale goes back to 1.
        if (missPenaltyTime.GetValue() <= 0.0 && gameTimeScale.GetValue() < 1.0)
        {
            // Both values are set together. A penalty of −0.02 with a scale of 0.5 becomes 0 and
            // 1. If the scale is already 1, nothing changes, even when the penalty is negative.
            missPenaltyTime.SetDoubleValue(0.0);
            gameTimeScale.SetDoubleValue(1.0);
        }
    }

    private bool 缡傧鼬叏階讹鸺獒()
    {
        // True when the time scale is zero or negative.
        return gameTimeScale.GetValue() <= 0.0;
    }
}
