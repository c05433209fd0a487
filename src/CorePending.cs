using System;
using System.Collections.Generic;
using UnityEngine;

// Members of 恬竫吭鮋誘籫聥宵 moved here, unchanged apart from joined names, from src/________.7.cs-.10.cs, and the
// members it lacked that need the same classes. Each calls the console (壆廒葕彻馑漳搛劔), the app (簖袪偠粿遖壞哥県),
// the game controller (凶淬捄尥檞偑襱臈), the UI manager (繂瞁夎躖粢閁昃鳳), the UI camera (皤衹禁嘙蛌埔逭栽), a class
// of a file still out (牚蟹谦鐠欄彩煖齰, 銞抂崝桔轞匉臹吥, the masked double 轣輾焅暤鶲殓柳妢, the material registry)
// or one of the members below. This file comes into the build with them; its members may then go back to their parts.
public partial class 恬竫吭鮋誘籫聥宵
{
	private static 轣輾焅暤鶲殓柳妢 艬翔銈錥懕饾啒蠦;

	private static 饐惢鏃欮毤邖紤劁 帿薊滀謓爣霷榯惫;

	private static 饐惢鏃欮毤邖紤劁 鋊穙蜡煜钻渆厙魤;

	private static List<int> 嬒蝵醼骫錓壶瀯熘 = new List<int>();


	/// <summary>
	/// Hands the buffered reason codes to the trace log and empties the buffer.
	/// </summary>
	public static void 蚧昫迀馕囪鐤棈迸()
	{
		foreach (int code in 嬒蝵醼骫錓壶瀯熘)
		{
			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(code);
		}
		嬒蝵醼骫錓壶瀯熘.Clear();
	}

	public static Material 畈吚頉噏繢涼椙湫(string path)
	{
		return ItemRegistry.糳缌蕒蝘贏冶欱霸.GetOrCreate(path).粳箴薚旝泞脙堝鈀();
	}



	public static bool 触谫篥蘳顎閔瘱巕(float x, float y, float width, float height)
	{
		Vector3 pointer = 皤衹禁嘙蛌埔逭栽.謒沾盁瑓抇嶭宝潩(false);
		return 午咯閑掼鰱頱殜氌(pointer.x, x, x + width) && 午咯閑掼鰱頱殜氌(pointer.y, y, y + height);
	}

    /// <summary>
    /// Reasons are buffered and only flushed once 20 have been collected.
    /// </summary>
    public static void 笆迃鉸嘘窤馭嚙懑(蓀蕂煜沪驆疱闬繨.谓瞭墝鵁妬歺缿閫 reason) {
        // While the guard below reports true, the reason is dropped rather than queued.
        if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻 != null && 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.练貛楦羡嚠帥湥糩()) {
            return;
        }
        嬒蝵醼骫錓壶瀯熘.Add((int)reason);
        if (嬒蝵醼骫錓壶瀯熘.Count < 20) {
            return;
        }
        蚧昫迀馕囪鐤棈迸();
    }

    /// <summary>
    /// Rescales the window so that matchSize becomes fitSize while keeping the aspect ratio. For
    /// example, 1920x1080 with matchSize 1000 and fitSize 800 gives height 864, width 1536, and
    /// scale multiplied by 0.8. It returns false and only logs when matchSize is already no larger
    /// than fitSize.
    /// </summary>
    public static bool 哺勿庫彣噴頇刽獦(ref int width, ref int height, ref float scale, ref float matchSize, float fitSize, bool isFull = false)
    {
        if (matchSize <= fitSize)
        {
            壆廒葕彻馑漳搛劔.Print(壦呖椭挴呫鶸悒耉.菶瓗煨夸矣嘈涝恔() + matchSize + 蹓鮒訲堎溸卦訢廃.棹睥鱙犵蠒鐝矏溃() + fitSize + 頳妃憋祃憡薃竀襻.溻姦紿蟚涟烔鱿廉(), 0u, 0u);
            return false;
        }

        float ratio = (float)width / (float)height;
        int newHeight = (int)System.Math.Round((double)(height * fitSize / matchSize));
        int newWidth = (int)System.Math.Round(ratio * newHeight);
        float newScale = scale * newWidth / width;

        try
        {
            //如果出现屏幕设置为全屏，退出全屏界面没有变回原来的大小这时判断下isFull是否true
            if (!isFull)
            {
                Screen.SetResolution(newWidth, newHeight, true);
            }

            // The ref values are updated only if SetResolution did not throw. Either way the
            // method reports true once it gets past the size check.
            width = newWidth;
            height = newHeight;
            scale = newScale;
            matchSize = fitSize;
        }
        catch (System.Exception)
        {
        }
        return true;
    }


    public static void 萄瓭悢怠虋饼譙驌(AssetBundle bundle)
    {
        壆廒葕彻馑漳搛劔.Print(鎡帛紇悌妫累勻銮.拧豣歊潁鵛棈烩備() + (bundle != null ? bundle.name : null) + 前瑵枚芅舠蘋摼鳇.舨喚谌甼聐遡鬦婳(), 0u, 0u);
        if (bundle == null)
        {
            壆廒葕彻馑漳搛劔.Print(揆猒蕙趄弶穏峦澭.笂倗呡掗烥馾癮埴(), 0u, 0u);
            return;
        }
        壆廒葕彻馑漳搛劔.Print(倏躲兜覺砙蜑硽崿.蒁燝垊枠刨脝諼藚(), 0u, 0u);
        string[] allAssetNames = bundle.GetAllAssetNames();
        int num = 0;
        foreach (string arg in allAssetNames)
        {
            壆廒葕彻馑漳搛劔.Print(咇蝛蕛椤欍簀蒂鯕.徣豴力螉崫砺彘臽() + num + 鲟磕垂快蜖壗苿箠.歈妉剏旓鰰苰奘鋩() + arg, 0u, 0u);
            num++;
        }
        壆廒葕彻馑漳搛劔.Print(昢囪菬婭迸霝穞嵒.櫻欆鱋霚弭窡瑦条(), 0u, 0u);
        string[] allScenePaths = bundle.GetAllScenePaths();
        num = 0;
        foreach (string arg2 in allScenePaths)
        {
            壆廒葕彻馑漳搛劔.Print(咇蝛蕛椤欍簀蒂鯕.徣豴力螉崫砺彘臽() + num + 鲟磕垂快蜖壗苿箠.歈妉剏旓鰰苰奘鋩() + arg2, 0u, 0u);
            num++;
        }
    }

    /// <summary>
    /// Clipping applies only when it is enabled here and the global flag also allows it.
    /// </summary>
    public bool 均團瞫踡唏娻棵辢()
    {
        return 悄還妾絁煯閁魥蘢 && 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.湘鮅絠劼笗蹿剽郗;
    }

    public static void 瞭祝蕞烤锵獲菁秢(string url, uint options)
    {
        壆廒葕彻馑漳搛劔.Print(刕紱车欥韎鄷従峭.禚骣悚鋰沏嬸燡迎() + url + 牚蟹谦鐠欄彩煖齰.紒饫軖驰冸嬤辴嵃(), 0u, 0u);
        Application.OpenURL(url);
    }


    /// <summary>
    /// Returns the text after the last separator, or the whole path when there is none.
    /// </summary>
    public static string 骄饒膝屉萢刀灟旮(string path)
    {
        int num = path.LastIndexOf(銞抂崝桔轞匉臹吥.驱芲毤粢桬蝋楏浒());
        if (num < 0)
        {
            return path;
        }
        return path.Substring(num + 1);
    }

    public static bool 触谫篥蘳顎閔瘱巕(Rect rect)
    {
        Vector3 mousePosition = 皤衹禁嘙蛌埔逭栽.謒沾盁瑓抇嶭宝潩(false);
        return rect.Contains(mousePosition);
    }

    public static string GetDeviceVariantText() { 
        string[] all = new string[] {脍频骧馮飭硅吖浩.葝敥曻糅闟提旟刈(), 咇蝛蕛椤欍簀蒂鯕.廇湉谪蘹莎蘱茌纁(), 唐潤愬釾骶岉巨箱.稢戝怞笝婍某晵陱(), 簛鍏鰿阎挱绛奪嗛.禷無秠坥奤穏种鳗(), 穮籪襠頣緧竉麎斖.霻钪蠤湖迿毰湻办() , 褦洭蓋砪噢厇褊項.諛鴪鉏醬劯掵鼽貜()};
        // 获取设备信息
        string deviceModel = UnityEngine.SystemInfo.deviceModel.ToLower();
        int index = -1;
        if (deviceModel.Contains(泥蹒變毫羠槟蝤爱.讳栘繣譪戵算瑺緍())) index = 0;
        else if (deviceModel.Contains(軤犗贖萙垼糣痃騲.褻匬遍鎟盕艈舄唛())) index = 1;
        else if (deviceModel.Contains(聀谝恱炆淢餟嶵偅.欿炈鱕衻鐴濄鞁牗())) index = 2;
        else if (deviceModel.Contains(簠葬脵夸瀑鳦胷鶩.剤沦熷钣怐僁詙郦())) index = 3;
        else if (deviceModel.Contains(艰竹璭扛罭讕鰖讂.鷮白鮣僡吘麹榘渁())) index = 5;
        壆廒葕彻馑漳搛劔.Print($"{径捂睘賈琕鯱猫瑲.柲曎璙捞冮獓漌纣()}{deviceModel}{鮵蚞矿瘄獿喰鈊劉.鱫秜愣原候凵膤蚋()}{index}", 0ul, 0u);
        if (index < 0) return "";
        return all[index];
    }

    public static void 鮬棂惒颗漭鵺脰蜥()
    {
        DateTime now;
        if (洷姫秀躪軄咔霉纂 == null) {
            now = DateTime.UtcNow;
            帿薊滀謓爣霷榯惫 = new 饐惢鏃欮毤邖紤劁(now.ToBinary());
            now = DateTime.UtcNow;
            鋊穙蜡煜钻渆厙魤 = new 饐惢鏃欮毤邖紤劁(now.ToBinary());
            洷姫秀躪軄咔霉纂 = new 轣輾焅暤鶲殓柳妢(0d);
            return;
        }
        DateTime current = DateTime.UtcNow;
        DateTime last = DateTime.FromBinary(帿薊滀謓爣霷榯惫.GetValue());
        double deltaSeconds = (current - last).TotalMilliseconds * 0.001;
        float delta;
        if (deltaSeconds < 0) {
            // 时间倒退时上报
            if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻 != null) {
                string extra = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁 != null ? 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.曠鈱妌晎袺鍥爓颮(凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.曠榐畚趌卼铐勨地) : "";
                簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.熋鈃聵燳帬静蕀粚(蓀蕂煜沪驆疱闬繨.匒醿踎拨抉圗荀瞿.庎錳襶遁渹汝桉呸, new string[]{ 虭簤锕槄沼譯箑薕.郱珃錒塚膫焸禿璈(), 褅醚镕赇窾胂骱棠.疯鷫袁樟瘄鳭嵞谧(), 瑣惦澏鸒笑茴譍牒.秏凹翾僳昝扼塲酖()}, new string[]{ deltaSeconds.ToString(), 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.头魽灕堗蓓榕嵱暊(簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.嗍焠闶粂暥蚒炟毆()), extra});
            }

            deltaSeconds = 0.25;
        }
        deltaSeconds *= 歴藆療篨紎鄛敢胦();

        delta = (float)deltaSeconds;
        洷姫秀躪軄咔霉纂.螹耵鏚靘矵抂粂菒(delta);
        帿薊滀謓爣霷榯惫.SetValue(current.ToBinary());
    }



	public static float 歴藆療篨紎鄛敢胦()
	{
		if (艬翔銈錥懕饾啒蠦 == null)
		{
			return 1f;
		}
		return 艬翔銈錥懕饾啒蠦.帯焏緼鼏癑酉畋噿();
	}

	public static string 櫑瞽吴咓屄徎楆迫(string text)
	{
		byte[] hash = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(text));
		StringBuilder stringBuilder = new StringBuilder();
		for (int i = 0; i < hash.Length; i++)
		{
			stringBuilder.Append(hash[i].ToString(牚蟹谦鐠欄彩煖齰.蘩摘痊跼阇儁碼秋()));
		}
		return stringBuilder.ToString();
	}

    /// <summary>
    /// Clips the edges in place to the stored clip rect. Returns 0 when clipping is inactive, -1
    /// when there is no overlap (the edges are then left unchanged), and otherwise the number of
    /// edges moved (0 to 4). A return of 0 is therefore also what a rect fully inside the clip
    /// gives.
    /// </summary>
    public int 议鈑睃再腳諺庲鴺(ref float left, ref float top, ref float right, ref float bottom)
    {

        if (!均團瞫踡唏娻棵辢())
        {
            return 0;
        }

        // 计算重叠区域
        if (bottom < 尵州朂奻圿鮍諣靠.y || right < 尵州朂奻圿鮍諣靠.x || top > 尵州朂奻圿鮍諣靠.y + 尵州朂奻圿鮍諣靠.height || left > 尵州朂奻圿鮍諣靠.x + 尵州朂奻圿鮍諣靠.width)
        {
            return -1;
        }

        // 截至越界内容
        var idx = 0;

        // 左
        if (left < 尵州朂奻圿鮍諣靠.x)
        {
            left = 尵州朂奻圿鮍諣靠.x;

            idx += 1;
        }
        // 右
        if (right > 尵州朂奻圿鮍諣靠.x + 尵州朂奻圿鮍諣靠.width)
        {
            right = 尵州朂奻圿鮍諣靠.x + 尵州朂奻圿鮍諣靠.width;

            idx += 1;
        }

        // 上
        if (top < 尵州朂奻圿鮍諣靠.y)
        {
            top = 尵州朂奻圿鮍諣靠.y;

            idx += 1;
        }
        // 下
        if (bottom > 尵州朂奻圿鮍諣靠.y + 尵州朂奻圿鮍諣靠.height)
        {
            bottom = 尵州朂奻圿鮍諣靠.y + 尵州朂奻圿鮍諣靠.height;

            idx += 1;
        }

        return idx;
    }

    /// <summary>
    /// A speed of exactly 1 drops the speed object entirely. Any other speed creates it on first
    /// use and then updates it.
    /// </summary>
    public static void 阉踅娓贶惶犀墛舺(float speed)
    {
        if (speed == 1f)
        {
            if (艬翔銈錥懕饾啒蠦 != null)
            {
                艬翔銈錥懕饾啒蠦 = null;
                return;
            }
        }
        else
        {
            if (艬翔銈錥懕饾啒蠦 == null)
            {
                艬翔銈錥懕饾啒蠦 = new 轣輾焅暤鶲殓柳妢(1.0);
            }
            艬翔銈錥懕饾啒蠦.螹耵鏚靘矵抂粂菒(speed);
        }
    }

    /// <summary>
    /// Returns value unchanged when the range is near zero, which also avoids dividing by it below.
    /// </summary>
    public static float 姆梒隱楪馃轆展凈(float value, float min, float max)
    {
        var num = max - min;
        if (痜蒅讘否患僙憝鍶(num, 1E-06f))
        {
            return value;
        }
        褛硧湆鍜汈敲軏迷(午咯閑掼鰱頱殜氌(value, min, max));
        float normalized = (value - min) / num;
        value = min + 紕憎氠哪巽辑梐趄(normalized) * num;
        return value;
    }

    public bool 岧搵鹝癰皐弹辊败(ref Rect rect0, ref Rect rect1) {

        float xMin0 = rect0.xMin;
        float yMin0 = rect0.yMin;
        float xMax0 = rect0.xMax;
        float yMax0 = rect0.yMax;

        float xMin1 = rect1.xMin;
        float yMin1 = rect1.yMin;
        float xMax1 = rect1.xMax;
        float yMax1 = rect1.yMax;

        int updateType = ClipRects(
            ref xMin0, ref yMin0, ref xMax0, ref yMax0,
            ref xMin1, ref yMin1, ref xMax1, ref yMax1
        );

        if (updateType < 0) {
            return false;
        } else if (updateType == 0) {
            return true;
        }

        // 将两个 AABB 还原为 Rect
        rect0.x = xMin0;
        rect0.y = yMin0;
        rect0.width = xMax0 - xMin0;
        rect0.height = yMax0 - yMin0;

        rect1.x = xMin1;
        rect1.y = yMin1;
        rect1.width = xMax1 - xMin1;
        rect1.height = yMax1 - yMin1;

        return true;
    }

    public bool NeedsClipping(float absX, float absY, float screenWidth, float screenHeight) {

        if (!均團瞫踡唏娻棵辢()) return false;

        // 检查是否完全在区域内
        if (absX >= 尵州朂奻圿鮍諣靠.x
            && absX + screenWidth <= 尵州朂奻圿鮍諣靠.x + 尵州朂奻圿鮍諣靠.width
            && absY >= 尵州朂奻圿鮍諣靠.y
            && absY + screenHeight <= 尵州朂奻圿鮍諣靠.y + 尵州朂奻圿鮍諣靠.height) return false;

        // 进行碰撞检测
        return true;
    }

    /// <summary>
    /// 返回被裁剪的边数；与区域不相交时返回-1，无需处理时返回0
    /// </summary>
    public int ClipRects(ref float refRectMinX0, ref float refRectMinY0, ref float refRectMaxX0, ref float refRectMaxY0, ref float refRectMinX1, ref float refRectMinY1, ref float refRectMaxX1, ref float refRectMaxY1) {
        if (!均團瞫踡唏娻棵辢()) return 0;

        // 完全在区域外部
        if (refRectMaxY0 < 尵州朂奻圿鮍諣靠.y ||
            refRectMaxX0 < 尵州朂奻圿鮍諣靠.x ||
            refRectMinY0 > 尵州朂奻圿鮍諣靠.y + 尵州朂奻圿鮍諣靠.height ||
            refRectMinX0 > 尵州朂奻圿鮍諣靠.x + 尵州朂奻圿鮍諣靠.width) return -1;

        int clipCount = 0;

        // 从左侧碰撞
        if (refRectMinX0 < 尵州朂奻圿鮍諣靠.x) {
            refRectMinX1 = 竵狀穃僃辻呯膭儦(refRectMinX1, refRectMaxX1, ((尵州朂奻圿鮍諣靠.x - refRectMinX0) / (refRectMaxX0 - refRectMinX0)));
            refRectMinX0 = 尵州朂奻圿鮍諣靠.x;
            ++clipCount;
        }
        // 从右侧碰撞
        if (refRectMaxX0 > 尵州朂奻圿鮍諣靠.x + 尵州朂奻圿鮍諣靠.width) {
            refRectMaxX1 = 竵狀穃僃辻呯膭儦(refRectMinX1, refRectMaxX1, ((尵州朂奻圿鮍諣靠.x + 尵州朂奻圿鮍諣靠.width - refRectMinX0) / (refRectMaxX0 - refRectMinX0)));
            refRectMaxX0 = 尵州朂奻圿鮍諣靠.x + 尵州朂奻圿鮍諣靠.width;
            ++clipCount;
        }
        // 从顶部碰撞
        if (refRectMinY0 < 尵州朂奻圿鮍諣靠.y) {
            refRectMaxY1 = 竵狀穃僃辻呯膭儦(refRectMinY1, refRectMaxY1, 1 - ((尵州朂奻圿鮍諣靠.y - refRectMinY0) / (refRectMaxY0 - refRectMinY0)));
            refRectMinY0 = 尵州朂奻圿鮍諣靠.y;
            ++clipCount;
        }
        // 从底部碰撞
        if (refRectMaxY0 > 尵州朂奻圿鮍諣靠.y + 尵州朂奻圿鮍諣靠.height) {
            refRectMinY1 = 竵狀穃僃辻呯膭儦(refRectMinY1, refRectMaxY1, 1 - ((尵州朂奻圿鮍諣靠.y + 尵州朂奻圿鮍諣靠.height - refRectMinY0) / (refRectMaxY0 - refRectMinY0)));
            refRectMaxY0 = 尵州朂奻圿鮍諣靠.y + 尵州朂奻圿鮍諣靠.height;
            ++clipCount;
        }

        return clipCount;
    }

}

// A member of 蝠砌兙际勺鳉崰癐 moved here, unchanged, from src/GameLog.cs: it reads a string of 哺甝桅撓霦胴膈喷
// (src/start_mc.gg_________.cs, a scroll view).
public partial class 蝠砌兙际勺鳉崰癐
{
	public static string 欥臩勰爂飵棠蛤囸()
	{
		string text = "";
		for (int i = 1; i <= 10; i++)
		{
			int num = nextCodeIndex - i;
			if (num < 0)
			{
				num += 10;
			}
			if (i > 1)
			{
				text += 哺甝桅撓霦胴膈喷.饎纊澚鯫蒻赣擇袕();
			}
			text += recentCodes[num];
		}
		return text;
	}
}
