/*
 * Holds one entry read from a '|'-separated text line and prepares its display strings. Parse
 * fills the fields in place, reading field 2 and then field 1 for size and time, then name,
 * version and duration. Fields 7 to 12 are optional, and each is used only when the line is long
 * enough. The date text comes either from a fixed format or as a relative age, depending on an
 * app-wide setting. A few formatting calls read AppController.AppInstance and UiManager.Instance,
 * so both must exist before parsing.
 */
using System;
using UnityEngine;

/// <summary>從以「|」分隔的一行文字解析出的項目資料</summary>
public class SavedEntryInfo
{
	/// <summary>讀到的第八欄符合標記字串時為真</summary>
	public bool IsMarked;

	/// <summary>解析開始時重設為否</summary>
	public bool IsChecked;

	/// <summary>版本號碼為 0 且名稱為預設名稱</summary>
	public bool IsLegacyDefault;

	/// <summary>第九欄的數字是否落在有效範圍內</summary>
	public bool HasValidMode;

	/// <summary>建立時間（距離 1970 年的總秒數）</summary>
	public int Timestamp;

	/// <summary>解析為數字的版本號碼</summary>
	public int Version = 1;

	/// <summary>第十二欄的數字，-1 表示沒有</summary>
	public int LinkedId = -1;

	/// <summary>依第十二欄查到的索引，-1 表示沒有</summary>
	public int LinkedIndex = -1;

	/// <summary>由序號與檔名組成的路徑</summary>
	public string FilePath;

	/// <summary>格式化後的大小文字</summary>
	public string SizeText;

	/// <summary>建立時間的顯示文字</summary>
	public string DateText;

	/// <summary>用於顯示的文字</summary>
	public string DisplayText;

	/// <summary>項目名稱</summary>
	public string Name;

	/// <summary>小寫的識別碼</summary>
	public string Id;

	/// <summary>額外的資訊</summary>
	public string Extra;

	public const int Code1529 = 1529;

	public const int Code7298 = 7298;

	public const int Code7044 = 7044;

	public const int Code1779 = 1779;

	public const int Code11405 = 11405;

	public const int Code11359 = 11359;

	public UiLayoutItem FirstCache;

	public UiLayoutItem SecondCache;

	public UiLayoutItem ThirdCache;

	public UiLayoutItem FourthCache;

	public const int Code7624 = 7624;

	public const int Code2339 = 2339;

	public static string Text01()
	{
		return Decode("");
	}

	public static string Text02()
	{
		return Decode("");
	}

	public static string Text03()
	{
		return Decode("");
	}

	public static string Decode(string encoded)
	{
		var key = "";
		char[] chars = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char item = (char)(encoded[i] ^ key[i % key.Length]);
			chars[i] = item;
		}
		return new string(chars);
	}

	public static string Text04()
	{
		return Decode("");
	}

	public static string Text05()
	{
		return Decode("");
	}

	/// <summary>
	/// Returns 0 on success, or 1, 2, 3 or 6 for the step that failed. Fields set before a failure
	/// keep their new values, so callers should check the result before using the entry.
	/// </summary>
	public int Parse(string line, int slotIndex, int totalCount)
	{
		IsChecked = false;

		string[] components = line.Split('|');
		if (components.Length < 7)
			return 1;  // 不夠多的部分

		// The slot number is 1-based, so slot 0 gives a path starting with "1".
		FilePath = (slotIndex + 1) + 八瀮葧娍骫苦膂剟.赪尒韣韊麙鹉瀭琫() + components[0];

		int nHorizonalResolution;
		if (!Util.TryParseInt(components[2], out nHorizonalResolution))
			return 2;

		SizeText = nHorizonalResolution.ToString(虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾(), System.Globalization.CultureInfo.InvariantCulture);

		double nTimestamp;
		if (!Util.TryParseDouble(components[1], out nTimestamp))
			return 3;

		// The fraction is truncated here, but the DateTime below still adds the full double value.
		Timestamp = (int)nTimestamp;

		// The timestamp is read as seconds after midnight on 1970-01-01.
		System.DateTime dtForCreation = new System.DateTime(1970, 1, 1);
		dtForCreation = dtForCreation.AddSeconds(nTimestamp);

		if (AppController.AppInstance.鵦圣隧茤炿鎡嘑皻 != GameDefinitions.稒馽雡癰谠瑠橋鮹.逼烏槞憿瞋鉦搆踣)
		{
			DateText = dtForCreation.ToString(跙飙诔櫋姣鯆釰徲.帝蟋鲌鬟縏羐葫裖());
		}
		else
		{
			int nYearsAgo, nMonthsAgo, nDaysAgo, nHoursAgo, nMinutesAgo;
			// The age is the app's 鳔颗蛙鴮羸扳翤鏚 value minus the timestamp. The years, hours and
			// minutes it splits out are not used.
			Util.SplitDuration(AppController.AppInstance.鳔颗蛙鴮羸扳翤鏚 - (int)nTimestamp, out nYearsAgo, out nMonthsAgo, out nDaysAgo, out nHoursAgo, out nMinutesAgo);
			// An age of two months and five days shows both numbers; under one month, only the day
			// count appears.
			if (nMonthsAgo > 0)
				DateText = Util.FormatPlaceholders(UiManager.Instance.TranslateText(TimerEntry.锕绹鯧糵樁迱錾骸(), false), nMonthsAgo, nDaysAgo);
			else
				DateText = Util.FormatPlaceholders(UiManager.Instance.TranslateText(RichTextView.庐溛壌唢鑟蠶脿鈿(), false), nDaysAgo);
		}

		Name = components[4];

		// The parse result is ignored, so a bad version field does not stop parsing.
		Util.TryParseInt(components[5], out Version);

		float fexposure;
		// Field 3 is parsed after the name and version are already stored, so return code 6 leaves
		// them set.
		if (!Util.TryParseFloat(components[3], out fexposure))
			return 6;

		DisplayText = UiManager.Instance.TranslateText(溽輯賖吖羐懶枆凳.柀谔畒崫翆虓翵靽(), false) + 八瀮葧娍骫苦膂剟.赪尒韣韊麙鹉瀭琫() + Util.FormatDuration(fexposure, true);
		// The name is appended only when it differs from the default name.
		if (Name != PrimaryButtonSkin.躏潴眉黔郻圥價榴())
			DisplayText = DisplayText + PickCandidate.徣豴力螉崫砺彘臽() + Name + GUIWindow.襝煁暡齼愝慫澳彃();

		Id = components[6].ToLower();
		if (components.Length > 7 && components[7] == 曈鲘熰够燔托碶驑.鷑茿芖藬蕯貴昐臵())
			IsMarked = true;

		// Uses the same default name as the check above.
		IsLegacyDefault = Version == 0 && Name == PrimaryButtonSkin.躏潴眉黔郻圥價榴();

		HasValidMode = false;
		if (components.Length > 8)
		{
			int nMode = Util.ParseIntOrZero(components[8]);
			HasValidMode = nMode >= 0 && nMode < GameDefinitions.Defs.碧湿拤跎匇縙柒塅;
		}

		// The totalCount > 0 check also keeps the percentage division below from dividing by zero.
		if (components.Length > 10 && totalCount > 0)
		{
			int nPoints = Util.ParseIntOrZero(components[9]);
			int nIndex = Util.ParseIntOrZero(components[10]);
			// A stored index of 0 is shown as 1.
			if (nIndex >= 0)
				DisplayText = DisplayText + 穧瑾驿阵嶱慲誹漫.繤銢暈姛睛恘怆蓶() + (nIndex+1).ToString();
			// Points are measured against twice the total; 30 points with totalCount 20 gives 3000
			// / 40 = 75.
			int nPercentage = UnityEngine.Mathf.RoundToInt((float)nPoints * 100f / (2 * totalCount));
			if (nPoints > 0)
				DisplayText = DisplayText + 珍夑羥豉唧诖釸発.垸騶譂璜膪籥紭谞() + nPercentage + 泥蹒變毫羠槟蝤爱.哚諒湫鳲犪枬撜骡();
		}

		if (components.Length > 11)
		{
			LinkedId = Util.ParseIntOrZero(components[11]);

			// LinkedIndex stays -1 unless LinkedId is non-negative. It then takes whatever the
			// atlas lookup returns for the prefixed id.
			if (LinkedId >= 0)
				LinkedIndex = AppController.AppInstance.穇睞藮兡犦晲耧瘿.FindSprite(MoveSmoother.涁雙正罟馥瑒醈堉() + LinkedId);
		}

		if (components.Length > 12)
			Extra = components[12];

		return 0;
	}

	public static string Text06()
	{
		return Decode("");
	}

	public static string Text07()
	{
		return Decode("");
	}

	public static string Text08()
	{
		return Decode("");
	}

	public static string Text09()
	{
		return Decode("");
	}

	public static string Text10()
	{
		return Decode("");
	}

	public static string Text11()
	{
		return Decode("");
	}

	public static string Text12()
	{
		return Decode("");
	}

	public static string Text13()
	{
		return Decode("");
	}

}
