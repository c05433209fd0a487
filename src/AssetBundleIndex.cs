/*
 * Builds a lookup from an AssetBundle's contents and loads assets through it. The constructor
 * lower-cases each asset name in the bundle and strips its extension to make a key. It files the
 * key, mapped to the full asset name, into one of three dictionaries chosen by that extension.
 * FindAssetName looks up one of the first two dictionaries by kind, and GetBundleTexture and
 * GetBundleText use it to load from the stored bundle. LogAssetTable prints those same two tables.
 */
using UnityEngine;

using System.Collections.Generic;

/** Dynamic Loader for asset bundles.
 */
public class AssetBundleIndex {
	public const int 宆艁變垔搋鑥毜虊 = 1041;

	public const int 鶁龆芨葎墯谌婓煁 = 5069;

	public const int 鰧閿浾齓蘼烊鈂裨 = 14198;

	public const uint 參旤搳葮结戟蒌濸 = 1686143104u;

	public const int 蹕朤鸶录郶囫蹘暯 = 8245;

	public const int 恪戜縪轢鉝祉埣讇 = 701;

	public const int 皯晬癌疽酧礠调餉 = 140;

	public const int 蜏夛讎琿穬霎墊齙 = 26;

	//============== non-static fields ===============================
	
	public AssetBundle 搜泶劼粿咱铮髫撹;		// reference to the loaded asset bundle.
	public const int 恬答厩剠秇鵜鋗筩 = 13708;
	public string 晓眯胚礟媲雬恥渝;
	
	public const int 镕襣危頌哴獉黺韡 = 82;
	public static string 驱芲毤粢桬蝋楏浒() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 簊酡樠冒淹觖鉕縧() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 蜹劘秎坏襟肴僑嗱() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 鯟裸肄隂昆嫜臅溦() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	/// <summary>
	/// Each output character is the input character XORed with the key character at the same
	/// position modulo the key length, so the output is exactly as long as the input and applying
	/// it twice gives back the input.
	/// </summary>
	public static string 謤斐鍑酷哱寒峩樆(string s) {
		string keyStr = "锆蕷銯嫱賔淩直祼庸滄闁睈蕡蓚熹蜪嚤誓髐煌楓踼購駕";
		char[] data = new char[s.Length];
		for(int i = 0; i < s.Length; i++)
		{
			char val = (char)(s[i] ^ keyStr[i % keyStr.Length ]);
			data[i] = val;
		}
		return new System.String(data);
	}

	public static string 庱寨驞腯鬶滽磃傯() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 變籗步胬房窉孺豚() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 鞙羞堡諸冓灡姄釹() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 昒儒箽桵傊馇繒貉() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 椋褯務畇賮嬧趗刣() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 雓詂現暎碹堢楛薶() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 扅紉叵盶炮犳羡颇() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 陧跞砢窂螉摠孈潁() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	/** 清除一批文件的缓存 */
	public void LogAssetTable(AssetKind type)
	{
		Dictionary<string, string> dict = null;
		// Only the two defined kinds pick a table; any other value leaves dict null and nothing is
		// printed.
		switch (type)
		{
		case AssetKind.銖冖韍鵟縞葦晜縏:
			dict = 騽芏訤畕髄鮂溬敻;
			break;
		case AssetKind.挀洑鶪朢牦詘铯英:
			dict = 蓹玄觚迨桓餼缓米;
			break;
		}
		
		if( dict == null){
			return;
		}
		foreach (KeyValuePair<string, string> post in dict)
		{
			DeveloperConsole.Print(post.Key + 穧瑾驿阵嶱慲誹漫.瀲鷮忯栘娿殠坸際() + post.Value, 0ul, 0u);
		}
	}

	public static string 灠麒堟硹迶岓毌绺() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 諸腱礡嘽繨酘囨堈() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 双輵缎麅癩檝咸繻() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 胣酔粶輭肖逪堇篗() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	/// <summary>
	/// All three tables map a lower-cased, extension-less key to the asset name as the bundle
	/// reported it; the constructor is their only filler here, and the third is never searched by
	/// FindAssetName.
	/// </summary>
	public Dictionary<string, string> 騽芏訤畕髄鮂溬敻 = new Dictionary<string, string>();
	public Dictionary<string, string> 蓹玄觚迨桓餼缓米 = new Dictionary<string, string>();
	public Dictionary<string, string> 埆鸪闉醓僲腚猺貓 = new Dictionary<string, string>();

	/** 激活 */
	public AssetBundleIndex(string path, AssetBundle bundle)
	{
		晓眯胚礟媲雬恥渝 = path;
		搜泶劼粿咱铮髫撹 = bundle;

		// 返回此 Asset Bundle 打包的所有资源的名称。
		string[] allAssetNames = 搜泶劼粿咱铮髫撹.GetAllAssetNames();

		foreach (string assetName in allAssetNames)
		{
			// Keys are lower-cased here, which is why FindAssetName lower-cases its argument
			// before looking up.
			string key = assetName.ToLower();
			
			// 略过改字符
			if (key.IndexOf(勮揝稞瘪恲纍哧枬.籼成韁鶻欯旞晌杍()) == 0)
			{
				// Only a prefix at position 0 is removed, and exactly seven characters are
				// dropped.
				key = key.Substring(7);
			}

			// The last dot is used, so "a/b.c.rose" gives key "a/b.c" and type "rose".
			int indexOfLastDot = key.LastIndexOf('.');
			if (indexOfLastDot < 0)
			{
				DeveloperConsole.PrintNotification(搜泶劼粿咱铮髫撹.name + "没有扩展名  " + assetName, true, 0u, 0u);
				continue;
			}
			string type = key.Substring(indexOfLastDot + 1);
			key = key.Substring(0, indexOfLastDot);

			
			Dictionary<string, string> dict;
			// Extensions that match none of the branches are reported and skipped, so such assets
			// can never be found by key.
			if (type.Equals(嚒芗帎尀跰偭后髢.僈奎藚猅繷楔宨腙())) {
				dict = 蓹玄觚迨桓餼缓米;
			} else if(type.Equals(刕紱车欥韎鄷従峭.骓黋葬劬睈艧撮徇()) || type.Equals(铴癔髑駒铵像墜怼.昻鲎燛未紑斔璿绋()) || type.Equals(麜及朋薍韓莔言篸.蟋猌蜟黼鐔轓膏敖()) || type.Equals("rose")){
				dict = 騽芏訤畕髄鮂溬敻;
			} else if(type.Equals(RichTextView.埞熤懒僰蒃瓹箺袔())){
				dict = 埆鸪闉醓僲腚猺貓;
			} else{
				DeveloperConsole.PrintNotification(搜泶劼粿咱铮髫撹.name + "文件类型不能识别  " + assetName, true, 0u, 0u);
				continue;
			}
			
			string existing;
			// On a duplicate key the first asset name seen is kept and the later one is only
			// reported, so bundle order decides which one wins.
			if (dict.TryGetValue( key, out existing))
			{
				DeveloperConsole.PrintNotification(搜泶劼粿咱铮髫撹.name + " 出现重复资源，Key = " + key + " keep = " + existing + " remove = " + assetName, true, 0u, 0u);
			}else{
				dict.Add( key, assetName);
			}
		}
	}

	public static string 唎唜縉珏墘烽蘸甲() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 寒秇鵩濇絜痑垛墊() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 艥裷硜梜朇萸薪綶() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 藹瓕寊姕浡芮骜眓() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 酮韩譾滿荱幪陲弙() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 膣舮昁烂栥裕瞥鳏() {
		return 謤斐鍑酷哱寒峩樆("");
	}

	public static string 啌穦蒡洮词髐咿閴() {
		return 謤斐鍑酷哱寒峩樆("");
	}


	/** 获得指定的Texture2D对象 */
	public Texture2D GetBundleTexture(string name)
	{
		// The lookup key joins the stored path, a string from another class and the caller's name;
		// null is returned without touching the bundle when no such key was indexed.
		string assetName = FindAssetName(晓眯胚礟媲雬恥渝 + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + name, AssetKind.銖冖韍鵟縞葦晜縏);
		if (assetName == null)
		{
			return null;
		}

		return 搜泶劼粿咱铮髫撹.LoadAsset<Texture2D>(assetName);
	}

	/** 根据资源名找到对应文件名
	 * 
	 * @return null表示没找到
	 */
	public string FindAssetName(string name, AssetKind type)
	{
		string assetName = "";
		switch (type)
		{
		case AssetKind.銖冖韍鵟縞葦晜縏:
			// A failed TryGetValue returns null at once, so callers can tell "not found" from a
			// real name.
			if (!騽芏訤畕髄鮂溬敻.TryGetValue( name.ToLower(), out assetName))
			{
				return null;
			}
			break;
		case AssetKind.挀洑鶪朢牦詘铯英:
			if (!蓹玄觚迨桓餼缓米.TryGetValue( name.ToLower(), out assetName))
			{
				return null;
			}
			break;
		}
		return assetName;
	}

	/** 获得指定的TextAsset对象 */
	public TextAsset GetBundleText(string name)
	{
		// Same key building as GetBundleTexture, but searched in the table the constructor fills
		// for the first extension branch.
		string assetName = FindAssetName(晓眯胚礟媲雬恥渝 + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + name, AssetKind.挀洑鶪朢牦詘铯英);
		if (assetName == null)
		{
			return null;
		}
		return 搜泶劼粿咱铮髫撹.LoadAsset<TextAsset>(assetName);
	}

	public static string 緑諳駶责醄谳証棴() {
		return 謤斐鍑酷哱寒峩樆("");
	}
	/// <summary>
	/// The value 0 selects the first dictionary and 1 the second, both in FindAssetName and in
	/// LogAssetTable.
	/// </summary>
	public enum AssetKind {
		銖冖韍鵟縞葦晜縏 = 0,
		挀洑鶪朢牦詘铯英 = 1,
	};
}
