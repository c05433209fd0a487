using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

// Members of the UI manager 繂瞁夎躖粢閁昃鳳 (its nine parts, GUIManager.cs, UiManager.cs, UiManagerMembers.cs), the
// element 嘡趟辋钩紐臫蔓蓙, the UI camera 皤衹禁嘙蛌埔逭栽, the dialog builder, the gradient and the other UI files, moved
// here unchanged from the file each block names. Each one calls a class or member still out of the build (the console
// 壆廒葕彻馑漳搛劔 and its variable ConsoleVar, the app 簖袪偠粿遖壞哥県, the game controller 凶淬捄尥檞偑襱臈, the bundle
// catalogue 銞抂崝桔轞匉臹吥, the widgets' list controls and skins, the settings 繛壉賿嗷霓蹈孆厃, members of CorePending.cs,
// members of the manager nobody has written yet) or one of the members below. This file comes into the build with
// them; each member then goes back to the file and class its block names.


// moved unchanged from src/________.16.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public 鰎磤纮芷窪蒵瞩桹 嵾翈娪鲉栮銪滅稘 = 鰎磤纮芷窪蒵瞩桹.嫻鏘箱朸泛顣镙鶂;
}

// moved unchanged from src/GUIManager.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void 髓璓竎廥駑搊慶蝵(Rect position, 簛鍏鰿阎挱绛奪嗛 icon, float alpha)
    {
        // A missing icon falls back to a texture fetched on first use and cached.
        if (icon == null)
        {
            if (this.聬棙絣稧河琐帠嬪 == null)
            {
                this.聬棙絣稧河琐帠嬪 = this.鷀墊镍膑莀蟰訪鱗(蒎暓箕惠逘怿瞻妬.熐鋳氧戏嵒矗妢訒(), 0UL, 0, 0U);
            }
            icon = this.聬棙絣稧河琐帠嬪;
        }
        Color color = new Color(1f, 1f, 1f, alpha);
        Color color2 = color;
        // Outside the rect the frame is dimmed to 0.9; inside while pressed it is brightened to
        // 1.2; hover without press keeps 1.0. The icon itself always uses the unscaled colour.
        if (!position.Contains(皤衹禁嘙蛌埔逭栽.謒沾盁瑓抇嶭宝潩(false)))
        {
            color2 *= 0.9f;
        }
        else if (繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.朿瞥敛許瑾鱽怊麨[0] == 蓀蕂煜沪驆疱闬繨.哯靳椐她爖曹粂陟.瘳郁潺玨淒圼磵邺)
        {
            color2 *= 1.2f;
        }
        this.扸魽圓墂峣鴯雧鷁(position, 蓀蕂煜沪驆疱闬繨.Colors.Shadow * color2);
        this.鼯覚剉鹒櫲殷戵楳(position, 1f, 恬竫吭鮋誘籫聥宵.矼髛祾貇驅溁兣噐(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.爈赀谮鶋箓飻蜘煮) * color2);
        this.誫塡栃狌繬荛椐寸(position, icon, 恬竫吭鮋誘籫聥宵.矼髛祾貇驅溁兣噐(this.禐镻鍩吆冱歜漏折) * color, 524294UL);
    }

    public void ReloadColors()
    {
        ColorTable.Load(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤());
    }
}

// moved unchanged from src/UiManager.cs
public partial class 繂瞁夎躖粢閁昃鳳
{
	public void ShowPopupText(嘡趟辋钩紐臫蔓蓙 control, bool playSound, int chrSlotIdx = -1)
	{
		string text = 涵軎煡糀杷擉槊穊(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.PopupText).缩賂壞哑貏遥藩斍;
		if (chrSlotIdx < 0)
		{
			chrSlotIdx = (int)control.琥沓摶狧粓鍨犘簠 - (int)firstSlotId;
		}
		// With no popup text and slot 0, nothing is shown.
		if (text == "" && chrSlotIdx == 0)
		{
			return;
		}
		CycleVariant(true);
		嘡趟辋钩紐臫蔓蓙 openControl = null;
		if (soundEnabled && playSound)
		{
			鵝褅虪而扳胟袯顷(肂屶醒膒骉膵蔍穤, new Color(1f, 1f, 1f, 0f), 0.2f, 514u, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.FadeOut, 0f);
			// If the control belongs to the active group, its existing popup is reused and only
			// retargeted to the new slot, so no new popup is opened.
			openControl = ((肂屶醒膒骉膵蔍穤 == control.鴎嘢衿钟袏輿爔磎) ? control : null);
			if (openControl == null)
			{
				// The sound plays only when no existing popup is being reused.
				壆廒葕彻馑漳搛劔.PlaySound(PopupSound.Get(), 0uL, 0u);
			}
		}
		if (openControl != null)
		{
			openControl.Popup.Style.沍醰偻忓蟻垳無枋 |= 64u;
			openControl.Popup.Style.Transition = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖;
			openControl.Popup.Slot = chrSlotIdx;
			return;
		}
		HidePopups();
		control.鬬歆翡鋒蕒崓莮廀.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.Text, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.Pop, null, chrSlotIdx, new PopupContent(text));
	}

	public void CycleVariant(bool throttle)
	{
		// With throttle set, a variant change happens at most once every 0.75 seconds.
		if (throttle && Time.time - lastVariantTime < 0.75f)
		{
			return;
		}
		lastVariantTime = Time.time;
		// This indexes with the remainder of the random value, so a negative NextInt result would
		// give a negative index.
		ApplyVariant(variants[恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.燲濜儸吶輌廀昩脓() % variants.Length], false);
	}
}

// moved unchanged from src/______.c___.cs
public partial class 繂瞁夎躖粢閁昃鳳
{
    private void 捊鬯諗矎鳅謊嘟眐(string bundleName, UnityEngine.AssetBundle bundle, object userData, string error) {
        // The bundle is stored even when null. The source is created only for a loaded bundle, and
        // the final call runs in either case.
        臑渿龅羖琺弸鈽族 = bundle;
        if (bundle != null) {
            背剜圅僃汱曹梛嘋 = 邍賱硥鉪肊铌砥穨.桡嬥縸饰韫聡薁噩.gameObject.AddComponent<UnityEngine.AudioSource>();
            背剜圅僃汱曹梛嘋.volume = 繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫.莙疂蠉情艻匨鳱刱();
            壆廒葕彻馑漳搛劔.Print(幅靂湡髺虸爣柿煖.祊奈镧獋靆鰦到萲(), 0ul, 0);
            if (繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫.緪抱颀邿轷挒抣鍩()) {
                壆廒葕彻馑漳搛劔.Print(抯笟銄惓昊鞻饨啵.各嬺踹槁寛唯蟞鏙(), 0ul, 0);
                背剜圅僃汱曹梛嘋.clip = (UnityEngine.AudioClip)臑渿龅羖琺弸鈽族.LoadAsset(撴傶脇皑庹辖渠紩.饼擭祏鳥独摵蟐驴());
                背剜圅僃汱曹梛嘋.Play();
            }
            壆廒葕彻馑漳搛劔.Print(簠葬脵夸瀑鳦胷鶩.莐剱糁鍅腆謔滚赿(), 0ul, 0);
        }
        矌苁傍朝悩哬畵阭.顧釕鏏屪駻蹽瘘咰(1065u);
    }
}

// moved unchanged from src/________.16.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void 幹甞奈谒钪粠泐嗿(int x, int y, string title, string caption, List<string> lines, string[] buttons, int focusX = -1, int focusY = -1)
    {
        int minWidth = 266;
        // If the base dialog is not created, no caption or list is built.
        if (!this.玈蠬祠幜槑矊粑箎.鴴礛猿建战姅罯鑃(x, y, title, buttons, 0, 0, 瀆綌刵筊孴嵞飦涉, 0U, minWidth, 0UL, null))
        {
            return;
        }
        int width = 0;
        int height = 0;
        int padding = 4;
        foreach (string line in lines)
        {
            Vector2 size = 矌苁傍朝悩哬畵阭.鎗鉭鷛為遐馦嘒绕(0UL, line);
            恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref width, (int)size.x);
            恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref height, (int)size.y);
        }
        // Width is the measured text width plus padding on both sides, and height is the per-line
        // height times the line count. For example, 10 lines 180 wide and 16 high give 188 by 160,
        // before the bounds below apply.
        width = 2 * padding + width;
        height = height * lines.Count;
        恬竫吭鮋誘籫聥宵.硞頪镤絚瞋剸攘衤(ref width, minWidth - 20, 皤衹禁嘙蛌埔逭栽.鋃艭轾橌馳櫱牴金() - 40);
        恬竫吭鮋誘籫聥宵.硞頪镤絚瞋剸攘衤(ref height, 220, 皤衹禁嘙蛌埔逭栽.鞛禌圵熥垩竝翬稔() - 60);
        int top = 0;
        if (caption != "" && caption != null)
        {
            嘡趟辋钩紐臫蔓蓙 captionElement = this.觀掽澿嬂鷉訕夲膚(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, 0, top, -1, -1, caption, this.玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚, 0UL, this.肂屶醒膒骉膵蔍穤);
            // The caption takes the top 20 px. The list moves down and shrinks by 20 after the 220
            // bound, so it can end up 200 high.
            top += 20;
            height -= 20;
            恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref width, (int)captionElement.刱鏇槀幪陘鐤洒祀.width);
        }
        // The list is built 4 px larger than the measured text in each direction.
        嘡趟辋钩紐臫蔓蓙 listElement = this.烱鶕麣匔捕醲宀蚛(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, 0, top, width + 4, height + 4, lines, padding, 瀘愙嶵蠾蔛豓蠲辎, this.肂屶醒膒骉膵蔍穤);
        // The list element's 芤駂猛泗賤峲惎葤 must be a 鋐掴泥桪嶗原珻蒳, or the cast throws InvalidCastException.
        this.镫杦詇腼酅铝哈屋 = (鋐掴泥桪嶗原珻蒳)listElement.芤駂猛泗賤峲惎葤;
        this.玈蠬祠幜槑矊粑箎.悄嗙篭迤划偊茏峖(null, focusX, focusY);
        this.轥箊戈舽靈曼眽珷();
    }
}

// moved unchanged from src/_________.2.cs
public partial class 皤衹禁嘙蛌埔逭栽
{

	/// <summary>
	/// Reads the screen size and density once and derives the millimetre sizes and the diagonal
	/// from them. Both densities start from Screen.dpi.
	/// </summary>
	public void Awake()
	{
		饗蒼冉歖滳炣沊憠 = 恬竫吭鮋誘籫聥宵.痾鋫槐鹁甒鐉墒湡();
		艑膢搊勴硿諘趇皿 = 恬竫吭鮋誘籫聥宵.灦趄堧凾晑杋缂忂();
		纪漃嚫遤针祙辭溏 = Screen.dpi;
		dpiX = 纪漃嚫遤针祙辭溏;
		dpiY = 纪漃嚫遤针祙辭溏;
		勺倭圦踐笊鰦彠朼 = 恬竫吭鮋誘籫聥宵.痾鋫槐鹁甒鐉墒湡();
		鉄逡峍旙嬻聳畔虔 = 恬竫吭鮋誘籫聥宵.灦趄堧凾晑杋缂忂();
		玤踩浿鉨焸蔤琁祒 = Screen.dpi;
		Camera camera = 渑娫雈鳎楂缬譣嚝();
		// The high-density layout needs a screen of at least 960 by 640 pixels.
		踕綿改埄昽艺埃栱 = 饗蒼冉歖滳炣沊憠 >= 960 && 艑膢搊勴硿諘趇皿 >= 640;
		// Screen.dpi reports 0 when the density is unknown, so a fixed fallback keeps the
		// millimetre divisions finite.
		if (dpiX == 0f)
		{
			壆廒葕彻馑漳搛劔.Print(軸渭诟原塤嚙闈脣.嵽叓戨赎鼶蠀櫾觷(), 0u, 0u);
			dpiX = 111f;
		}
		// As written, dpiY always equals dpiX at this point.
		if (dpiY == 0f)
		{
			dpiY = dpiX;
		}
		screenWidthMm = Mathf.RoundToInt(25.4f * (float)饗蒼冉歖滳炣沊憠 / dpiX);
		screenHeightMm = Mathf.RoundToInt(25.4f * (float)艑膢搊勴硿諘趇皿 / dpiY);
		// An 80 mm by 60 mm screen gives a 100 mm diagonal, about 3.94 inches.
		diagonalInches = Mathf.Sqrt(screenWidthMm * screenWidthMm + screenHeightMm * screenHeightMm) / 25.4f;
		nativeDpi = dpiY;
		nativeWidth = 饗蒼冉歖滳炣沊憠;
		nativeHeight = 艑膢搊勴硿諘趇皿;
		ConsoleVar densitySetting = 壆廒葕彻馑漳搛劔.廞猜眉迍惕緤蒕素(鲟磕垂快蜖壗苿箠.邴祔榠鱠禝棽虣鑶(), 蓀蕂煜沪驆疱闬繨.VariableType.Int, 頊炖銒协掩欇肨晃.咹鷽鳁諜檯澑謮垗());
		// High density doubles uiScale, which halves the interface size in pixels and doubles the
		// drawing scale.
		highDensity = dpiY > densitySetting.GetInt() && 踕綿改埄昽艺埃栱;
		酛榬汶敱甊朮醾藻 = 蓀蕂煜沪驆疱闬繨.弬拇嶊凞烹灐腔絠.桰爜嬾躝譜髂誥紝;
		if (highDensity)
		{
			uiScale = 2f;
		}
		else
		{
			uiScale = 1f;
		}
		纯鼖沩厇嶁総蔂狏 = 0f;
		((Component)this).transform.position = new Vector3(0f, 0f, -1f);
		((Component)this).transform.rotation = Quaternion.identity;
		// Clears nothing and culls every layer. This camera only draws what is issued during its
		// render callbacks, on top of everything else at depth 100.
		恬竫吭鮋誘籫聥宵.帏凋椸鯑輟禾逾襾(camera, CameraClearFlags.Nothing);
		camera.cullingMask = 0;
		camera.depth = 100f;
		跀颿邬贈借曗坹馑(勮揝稞瘪恲纍哧枬.忈溤诺墴廈錾匟咓(), false, false);
		Object.Destroy((Object)((Component)this).GetComponent<FlareLayer>());
		Object.Destroy((Object)((Component)this).GetComponent<AudioListener>());
		旕隅桋吇奫婼玹鑧 = new Material(Shader.Find(綾胳騒慇焌玱篖芌.鯻阋偋浜妦睁回茈()));
		// Builds the unit quads after the default material exists, because the builders fall back
		// to that material.
		谧羼笯紒羫阇揉槶();
		scratchMesh = new 柴奐腘闊呲鷗息渚();
		scratchMesh.瘼徳钌挚櫌栕漆欏 = new Mesh();
		((Object)scratchMesh.瘼徳钌挚櫌栕漆欏).name = 玉痥瞔鳫氨薠匓寒.呒栺暦苝貣鄒憒轒();
		讎礃軬惕櫶幦潾碵 = Resources.Load<Texture2D>(蒎暓箕惠逘怿瞻妬.殟鸨迊賄殡偊蹑鷖());
		葹柢才詮蟕奮旔寿 = Resources.Load<Texture2D>(蒎暓箕惠逘怿瞻妬.覶瞱幏碓鷧暌蠕鸖());
		擣冨鲂鲡糃軘蝤鲚 = Resources.Load<Texture2D>(勮揝稞瘪恲纍哧枬.胿磲壚豬渀蹈氭輕());
		褫郐羫捽隲耤穒藣 = Resources.Load<Texture2D>(劭夙椎贮轆橿禫鮨.孂撠桊鸨鎷朽桊廭());
		駴顖猗噲堇镥淍喉 = Resources.Load<Texture2D>(徇顩汝搯地獖垻竡.塨楗硄壭飲篟鹱桿());
		詎鍑昌妠櫑因鐈霏 = Resources.Load<Texture2D>(蛧嵬氕奎汙茊偬跲.豳腢鸔峉箥鉶鎀腮());
		軆镔鳹嚷潻毬致拃 = new Material(Shader.Find(棥髿黖嬅畧簫蜿沿.骉嚐鼹憚蟾弍闁搑()));
		箿兢賰蕎槴蛹燾霌 = new Material(Shader.Find(鞪倃弙瑏钩謆具瀓.髣喇骽齾羟秙孺蠫()));
		鎫骦温煤處踛聭捑 = new Material(Shader.Find(捵嵳罾糨芮鎞飴驐.岥哴阫鳝斁疫袞記()));
		碙蔹浹骀臈邗洰鑳 = new Material(Shader.Find(窖貸樷齾栩翔娏為.瘰靺剄鯬晃痰康鰆()));
		曀蠵蝽噉喇僫單焦 = 恬竫吭鮋誘籫聥宵.畈吚頉噏繢涼椙湫(瓕凑金藠嶗蓚扂彆.肚糣秸爠区鳌枲鯬());
		迩轇谷璻銫紵妥趙 = 恬竫吭鮋誘籫聥宵.畈吚頉噏繢涼椙湫(齜葫挠詗癟筫镨裢.矡殠韫儆瘥癭罍櫿());
		瞜眰曌瓷黍軥獝祹 = 恬竫吭鮋誘籫聥宵.畈吚頉噏繢涼椙湫(淪儳躑尙崹捡班笪.厍孶聒娝鈅娱姕嬝());
		壆廒葕彻馑漳搛劔.薀弽貗欇厚徃锃駦(柭嵞鹴铱瞅葈敔铃.迱幗嵫鍊纊庙腴喚(), 覷豎沖昮绒鉒壗猇, 蓀蕂煜沪驆疱闬繨.CommandId.鲬塳銘紧髑房虺耈);
		壆廒葕彻馑漳搛劔.薀弽貗欇厚徃锃駦(楗覐褌汑叭溫彁襡.魭岡瓡誝唍瀖潭倯(), 覷豎沖昮绒鉒壗猇, 蓀蕂煜沪驆疱闬繨.CommandId.壃澆誶鵧餀糿旾罤);
		壆廒葕彻馑漳搛劔.薀弽貗欇厚徃锃駦(淀顷獠恚褟瀉勓护.撤撓鹎旜啚晕崟褿(), 覷豎沖昮绒鉒壗猇, 蓀蕂煜沪驆疱闬繨.CommandId.錢徑嗙誷蕫瞙蹃鳀);
		壆廒葕彻馑漳搛劔.薀弽貗欇厚徃锃駦(探愣唄趃皌闩赻歶.莍廃蓟竿槙曱骔燎(), 覷豎沖昮绒鉒壗猇, 蓀蕂煜沪驆疱闬繨.CommandId.栟埏碱飵葟徨菴霨);
		壆廒葕彻馑漳搛劔.薀弽貗欇厚徃锃駦(棥髿黖嬅畧簫蜿沿.鐙致孚腞鏵顔瑂鑘(), 覷豎沖昮绒鉒壗猇, 蓀蕂煜沪驆疱闬繨.CommandId.薷縨志賂砡置菀壟);
		壆廒葕彻馑漳搛劔.薀弽貗欇厚徃锃駦(塷鎪訫嗲盪銔绣锘.鮩梴燥骈蘉椿檶唘(), 覷豎沖昮绒鉒壗猇, 蓀蕂煜沪驆疱闬繨.CommandId.詤堉设菻緖磗審骉);
		壆廒葕彻馑漳搛劔.薀弽貗欇厚徃锃駦(魦揢欒嵕虚緤罅疳.縣鰛枌购病鶪涥凃(), 覷豎沖昮绒鉒壗猇, 蓀蕂煜沪驆疱闬繨.CommandId.瀸噪菳嶭嶯鉓穖铈);
		懊穔抩禍靰睄铝壂 = 徾醿锸鋷策薅嫸像(0f);
		繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫.藍茞輅鶖剐鈅垴捉();
	}
}

// moved unchanged from src/_________.4.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void 蓬滦受縿庣惏遹鐛(
        int x, 
        int y, 
        string title, 
        string text, 
        軸渭诟原塤嚙闈脣 font, 
        int fontSize,
        float spacing,
        UnityEngine.Color color,
        string[] lines, 
        int width = -1, 
        int height = -1,
        UnityEngine.Material material = null,
        uint groupId = 0
        )
    {
        嬢葋崿焑鮅徶躵祷(
            x,
            y,
            title,
            text,
            new 礞爉駆辑繷羰鯢癧(font, fontSize, spacing, color, material),
            lines , width, height, groupId, 0);
    }

    public 嘡趟辋钩紐臫蔓蓙 燍岒厭琮頧賱祪鋖(UnityEngine.Color backColor, UnityEngine.Color borderColor,
        int borderSize, int padding, 
        蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 layer, int x, 
        int y, int width, int height,
        string text, UnityEngine.Color textColor, 湝隼角餋喴寭限稿 alignment,
            ulong id = 0, uint groupId = 0
            )
    {
        嘡趟辋钩紐臫蔓蓙 image01 = 螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, x, y, width, height, backColor, 0, groupId);
        // add text
        嘡趟辋钩紐臫蔓蓙 text01 = 槵夡撀龏彋唴麓样(layer, x + padding,
            y, width - 2*padding, height,
            text, textColor, alignment, id, groupId);
        // The two border strips sit just above and just below the background rectangle, each
        // borderSize tall, and cover only top and bottom.
        嘡趟辋钩紐臫蔓蓙 image02 = 螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, x, y - borderSize, width,
            borderSize, borderColor, 0, groupId);
        嘡趟辋钩紐臫蔓蓙 image03 = 螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, x, y + height, width,
            borderSize, borderColor, 0, groupId);
        // set sorting layers
        image01.潦鉵涬蟔汬鱮揑灥 = image02.潦鉵涬蟔汬鱮揑灥 = image03.潦鉵涬蟔汬鱮揑灥 = layer;
        return text01;
    }

    public 嘡趟辋钩紐臫蔓蓙 烱鶕麣匔捕醲宀蚛(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 layer, 
        int x,
        int y, int width, int height,
        System.Collections.Generic.List<string> items, int selectedIndex, ulong id, uint groupId
        ) {
        鋐掴泥桪嶗原珻蒳 options = new 鋐掴泥桪嶗原珻蒳(items, selectedIndex, id);
        return 硸袞鞤呻轄颣創奖(layer, x, y, width, height, options, id, groupId);
    }
}

// moved unchanged from src/UiManager.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

	public void 蓬滦受縿庣惏遹鐛(int original_w, int original_h, string acName, string anName, 軸渭诟原塤嚙闈脣 atlas, int slice, string[] tooltip, int labelLeftJustifyOffset = -1, int buttonWidth = -1, Material material = null, uint dwFlags = 0u)
	{
		蓬滦受縿庣惏遹鐛(original_w, original_h, acName, anName, atlas, slice, 1f, Color.white, tooltip, labelLeftJustifyOffset, buttonWidth, material, dwFlags);
	}
}

// moved unchanged from src/________.16.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void 婛籉躍韽筊僌胻栘(string url)
    {
        if (this.覫傛綦响阥瞡蠞秺)
        {
            return;
        }
        // The address is stored even when no download starts, so 潣謅贿联聏計硚烚 can retry with it later.
        this.蠩縌摶髥堎帐圏餸 = url;
        if (!繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫.緪抱颀邿轷挒抣鍩())
        {
            壆廒葕彻馑漳搛劔.Print(艰竹璭扛罭讕鰖讂.簔溳廘苶絽灝倦饟(), 0UL, 0U);
        }
        else
        {
            // The flag is set before the request starts, so any later call returns at the top
            // while it stays true.
            this.覫傛綦响阥瞡蠞秺 = true;
            string address = this.蠩縌摶髥堎帐圏餸;
            int count = 恬竫吭鮋誘籫聥宵.碾綃焐琡翃籍角繠(脍频骧馮飭硅吖浩.鏂庡遣殽絅涶纠瞿(), 0);
            if (count > 0)
            {
                string marker = 楗覐褌汑叭溫彁襡.懁錞鞼宒啠舒匊鴃();
                string prefix = 恬竫吭鮋誘籫聥宵.鴉靣蒫韐庿厇柯醌();
                if (prefix != "")
                {
                    marker = 筙貾夑吙睃楨讁泴.幦薆蛔秮燛椡筵藁() + prefix + marker;
                }
                // The marker must occur in address: IndexOf gives -1 when it is absent, and Insert
                // then throws ArgumentOutOfRangeException. The count goes just before the marker,
                // e.g. "a/X" with marker "/X" and count 3 gives "a3/X".
                address = address.Insert(address.IndexOf(marker), count.ToString());
            }
            簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.殘沝礨沀镈壏緊嚶(address, 八瀮葧娍骫苦膂剟.鲨志枸絗钡禄昙刟(), new 妛獾桀裠箽鸓鵡蜡.琖哷朸郴峎郺濦槉(this.捊鬯諗矎鳅謊嘟眐), null, null, true);
        }
    }

    public void 艸腌繅蓑沌宒灢忹(檗冽鼥獶塢鵷麣忾 target = null, int focusX = -1, int focusY = -1)
    {
        this.玈蠬祠幜槑矊粑箎.悄嗙篭迤划偊茏峖(target, focusX, focusY);
        this.轥箊戈舽靈曼眽珷();
    }
}

// moved unchanged from src/MainMenuUI.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void 浡藢挀硯皹芡硠妪(int posX, int posY, string title, string[] buttonLabels, int option1, int option2) {
        // Dialog id 1013 is allowed only once; if it is already open, nothing is built.
        if (卜巓露貐綀肂観鰎(1013u) != null) {
            return;
        }
        string savedName = 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮(滬陟趁魨磄賳祐鴃.祸掹黴喙屴倾坐譸(), "");
        string savedToken = 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤(), "");
        // A stored token that still holds a value after conversion skips the dialog and resumes
        // the session straight away. If conversion yields empty, the full sign-in dialog is shown
        // instead.
        if (savedToken != "") {
            savedToken = 阗蝠夗齚膮鉱恨犀(savedToken);
            if (savedToken != "") {
                if (凃砟麤娞袪牰眜窇 != null) {
                    凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.攴憤睞役莐僴匷魗, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.洑貍堚詀笨莞颤癍, null, 0, new 蠀蓺晋禔旟街跕激(savedName, savedToken));
                }
                return;
            }
        }
        營銩膯婗軣蓿鸭鄻(posX, posY, title, buttonLabels, 洏幹墼鐛閍遨晙湇, 1013u, 湗歕唤槡閆耏曮潵, 0ul);
        玈蠬祠幜槑矊粑箎.SetPadding(-1, 15, -1, -1);
        int row = 0;
        嘡趟辋钩紐臫蔓蓙 nameLabel = 觀掽澿嬂鷉訕夲膚(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, 0, row, -1, -1, 蠀蓺晋禔旟街跕激.綆陞惆虆厎腵液懮(), 玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚, 537395200ul, 肂屶醒膒骉膵蔍穤);
        嘡趟辋钩紐臫蔓蓙 tokenLabel = 觀掽澿嬂鷉訕夲膚(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, 0, 玈蠬祠幜槑矊粑箎.酯穽喤滞繶町骈庥(ref row, 2f), -1, -1, 邍賱硥鉪肊铌砥穨.邒橺跁衪泒偬抧篭(), 玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚, 537395200ul, 肂屶醒膒骉膵蔍穤);
        // Both fields start 10 px past the wider of the two labels, so they line up whatever
        // length the localised labels have.
        int fieldX = 10 + (int)UnityEngine.Mathf.Max(nameLabel.刱鏇槀幪陘鐤洒祀.width, tokenLabel.刱鏇槀幪陘鐤洒祀.width);
        int fieldWidth = 湗歕唤槡閆耏曮潵 - fieldX;
        // The row counter is reset so that each field shares a row with its label.
        row = 0;
        嘡趟辋钩紐臫蔓蓙 nameField = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.謜恅梬咳蕳餴璄氟, fieldX, row, fieldWidth, 18, savedName, 洏幹墼鐛閍遨晙湇, 肂屶醒膒骉膵蔍穤);
        nameField.咛搧蟆碶啅達聏旯(玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚);
        隳驅隉惠匘磨蹈詺(nameField);
        嘡趟辋钩紐臫蔓蓙 tokenField = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.鞽豇龁驐做炊煵捞, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.嫜跋猽螮罥澜瘽饥, fieldX, 玈蠬祠幜槑矊粑箎.酯穽喤滞繶町骈庥(ref row, 2f), fieldWidth, 18, savedToken, 洏幹墼鐛閍遨晙湇, 肂屶醒膒骉膵蔍穤);
        tokenField.咛搧蟆碶啅達聏旯(玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚);
        隳驅隉惠匘磨蹈詺(tokenField);
        // Focus goes to the token field when a name was saved, otherwise to the name field.
        藑翖戢洤蔒緋鑒簸(savedName != "" ? tokenField : nameField, false);
        // The toggle is shifted 4 px left, presumably so its box lines up with the field edge.
        嘡趟辋钩紐臫蔓蓙 rememberToggle = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.嚒輌捝雫騙窫铣垉, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.珩瓖靺鷣蠣鑅竖殞, fieldX - 4, 玈蠬祠幜槑矊粑箎.酯穽喤滞繶町骈庥(ref row, 2f), -1, -1, 窖貸樷齾栩翔娏為.剀機涻哿実燈豓厀(), 537395200ul, 肂屶醒膒骉膵蔍穤);
        rememberToggle.媯笤镳斻粍豜掬繸 = true;
        rememberToggle.咛搧蟆碶啅達聏旯(玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚);
        rememberToggle.際刌鎓橖攲若訲跠 = 冲鬱薲緼犔揑批愕;
        隳驅隉惠匘磨蹈詺(rememberToggle);
        艸腌繅蓑沌宒灢忹(null, 0, -1);
    }
}

// moved unchanged from src/________.16.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void 潣謅贿联聏計硚烚()
    {
        if (this.背剜圅僃汱曹梛嘋 == null || this.臑渿龅羖琺弸鈽族 == null)
        {
            // With no audio source or no bundle, playback falls back to fetching again from the
            // last stored address.
            this.婛籉躍韽筊僌胻栘(this.蠩縌摶髥堎帐圏餸);
            return;
        }
        this.背剜圅僃汱曹梛嘋.Play();
    }
}

// written from its one caller (燍岒厭琮頧賱祪鋖 above) for src/繂瞁夎躖粢閁昃鳳.Members.cs; it waits here for the rich-text
// view 哺甝桅撓霦胴膈喷 of src/start_mc.gg_________.cs
public partial class 繂瞁夎躖粢閁昃鳳
{
    /// <summary>A rich-text element (a scroll view) showing text laid out with a cell formatter.</summary>
    public 嘡趟辋钩紐臫蔓蓙 槵夡撀龏彋唴麓样(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId, int x, int y, int width, int height, string text, Color color, 湝隼角餋喴寭限稿 formatter, ulong flags = 0UL, uint group = 0U)
    {
        哺甝桅撓霦胴膈喷 view = new 哺甝桅撓霦胴膈喷();
        嘡趟辋钩紐臫蔓蓙 element = 硸袞鞤呻轄颣創奖(elementId, x, y, width, height, view, flags, group);
        element.咛搧蟆碶啅達聏旯(color);
        view.殽尫惰蒬厏的桠鉘(text, formatter);
        return element;
    }
}
