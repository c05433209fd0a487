using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

// Members of the UI manager 繂瞁夎躖粢閁昃鳳 and the UI camera 皤衹禁嘙蛌埔逭栽 moved here unchanged from the file each
// block names. Each calls a class or member still out of the build (the message dialog and frame members of the
// manager nobody has written yet, the settings' volume, the scene holder src/Bullet2Particle.cs, the forwarding
// command handler of src/ConsolePending.cs) or one of the members below; ReloadColors, ShowPopupText and
// CycleVariant call a colour-table load and popup variants that stand nowhere. Each member goes back to the file and
// class its block names when what it calls is in.


// moved unchanged from src/GUIManager.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void ReloadColors()
    {
        ColorTable.Load(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤());
    }
}

// moved unchanged from src/MainMenuUI.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void 嬢葋崿焑鮅徶躵祷(int posX, int posY, string clickTarget, string targetSprite, 犣璼燓穫韉胅翎癇 showTargetSprite, string[] answers, int dialogId = -1, int groupId = -1, uint renderLayerList = 0u, int parentModel = 0) {
        // Content that fails this check falls back to the plain message dialog; renderLayerList and
        // parentModel are then ignored.
        if (!showTargetSprite.虸螄桠狅痮魬械疆()) {
            茂兽沏夦溦徟用牏(posX, posY, clickTarget, targetSprite, answers, dialogId, groupId, 0u);
            return;
        }
        int contentWidth = showTargetSprite.渝崊痈樯曕瞆晞倎();
        int contentHeight = showTargetSprite.靸鎝覇糪瘒祮秀囱();
        // The dialog is widened by the showTargetSprite width plus parentModel. Nothing further is built
        // when the base call declines.
        if (!玈蠬祠幜槑矊粑箎.鴴礛猿建战姅罯鑃(posX, posY, clickTarget, answers, 0, 0, 瀆綌刵筊孴嵞飦涉, renderLayerList, 湗歕唤槡閆耏曮潵 + contentWidth + parentModel, 0ul, showTargetSprite)) {
            return;
        }
        // A 5 px gap is kept between the content and the message text.
        玈蠬祠幜槑矊粑箎.textOffsetX = contentWidth + 5;
        int textWidth = 玈蠬祠幜槑矊粑箎.GetMaxDialogWidth() - 玈蠬祠幜槑矊粑箎.textOffsetX;
        int offset = 玈蠬祠幜槑矊粑箎.dialogWidth - textWidth;
        恬竫吭鮋誘籫聥宵.闇桻除髻耉沚蟅校(ref offset, contentWidth / 2);
        玈蠬祠幜槑矊粑箎.罡褟蟸梦捒暺櫣譥(targetSprite, -offset);
        showTargetSprite.涠紡吙鞖諯鳳瞡腀(矌苁傍朝悩哬畵阭.徿辧鳅褨窯鶛碝莔());
        // The dialog is at least tall enough for the showTargetSprite plus two margins.
        int minHeight = 2 * 玈蠬祠幜槑矊粑箎.务暲麇吒嶩屶剹嚯() + contentHeight;
        恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref 玈蠬祠幜槑矊粑箎.bodyHeight, minHeight);
        玈蠬祠幜槑矊粑箎.悄嗙篭迤划偊茏峖(袟頺財狏铋鋩鍡苙, dialogId, groupId);
        // The pending button list is cleared after use, so the next dialog does not reuse it.
        袟頺財狏铋鋩鍡苙 = null;
        轥箊戈舽靈曼眽珷();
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
}

// moved unchanged from src/UiManager.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

	public void 蓬滦受縿庣惏遹鐛(int original_w, int original_h, string acName, string anName, 軸渭诟原塤嚙闈脣 atlas, int slice, string[] tooltip, int labelLeftJustifyOffset = -1, int buttonWidth = -1, Material material = null, uint dwFlags = 0u)
	{
		蓬滦受縿庣惏遹鐛(original_w, original_h, acName, anName, atlas, slice, 1f, Color.white, tooltip, labelLeftJustifyOffset, buttonWidth, material, dwFlags);
	}
}
