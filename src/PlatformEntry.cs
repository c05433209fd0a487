/*
 * Holds one platform entry: owner, platform, id, kind, label and parallel key/value arrays.
 * GetValue looks up a value by key. ComputeCheckCode hashes the device identifier, two session
 * fields, the platform name and a platform-specific id into a check string. It returns null when
 * there is no session, when a certain key already has a non-empty value, or when the platform is
 * not one of the six handled cases.
 */
using System;
using UnityEngine;

public class PlatformEntry : RequestContext
{
	public const int Reserved1 = 7359;

	public const int Reserved2 = 7373;

	public string Label;

	public ItemActionBase Owner;

	public const char Separator = ':';

	public const int Reserved3 = 760;

	/// <summary>
	/// Parallel to Values. Position i in Keys names Values[i], so Values must be non-null and at
	/// least as long as Keys whenever Keys is set.
	/// </summary>
	public string[] Keys;

	public string[] Values;

	public GameDefinitions.EventChannel Kind;

	public GameDefinitions.匒醿踎拨抉圗荀瞿 Platform;

	public const int Reserved4 = 4880;

	public const int Reserved5 = 10001;

	public const int Reserved6 = 287;

	public int Id;

	public static string String1()
	{
		return Decode("");
	}

	public static string String2()
	{
		return Decode("");
	}

	public static string String3()
	{
		return Decode("");
	}

	public static string String4()
	{
		return Decode("");
	}

	public static string String5()
	{
		return Decode("");
	}

	public static string String6()
	{
		return Decode("");
	}

	public static string String7()
	{
		return Decode("");
	}

	public static string String8()
	{
		return Decode("");
	}

	/// <summary>
	/// Stores the array references as passed, so later changes to the caller's arrays show up in
	/// lookups.
	/// </summary>
	public PlatformEntry(ItemActionBase owner, GameDefinitions.匒醿踎拨抉圗荀瞿 platform, int id, GameDefinitions.EventChannel kind, string label, string[] keys, string[] values)
	{
		Owner = owner;
		Platform = platform;
		Id = id;
		Kind = kind;
		Label = label;
		Keys = keys;
		Values = values;
	}

	public static string String9()
	{
		return Decode("");
	}

	public static string Decode(string encoded)
	{
		string key = "澍鈘墿聵裷抌轾毭舕缌铤覝殠濻钕牮鶭锬帾茋啫獇徇揵";
		char[] result = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char ch = (char)(encoded[i] ^ key[i % key.Length]);
			result[i] = ch;
		}
		return new string(result);
	}

	public static string String10()
	{
		return Decode("");
	}

	/// <summary>
	/// Returns "" when Keys is null or the key is absent. With duplicate keys, Array.IndexOf
	/// returns the first match.
	/// </summary>
	public string GetValue(string key)
	{
		if (Keys == null)
		{
			return "";
		}
		int index = Array.IndexOf(Keys, key);
		if (index < 0)
		{
			return "";
		}
		return Values[index];
	}

	public static string String11()
	{
		return Decode("");
	}

	public static string String12()
	{
		return Decode("");
	}

	public static string String13()
	{
		return Decode("");
	}

	public static string String14()
	{
		return Decode("");
	}

	public string ComputeCheckCode()
	{
		string user = null;
		if (UserSession.ActiveSession != null)
		{
			// String concatenation never yields null, so the following check only triggers when
			// there is no active session.
			user = UserSession.ActiveSession.鏒叜铹热鮘贱牜嶅 + UserSession.ActiveSession.憤笃歳脰嵡烇豒蔞;
		}
		if (user == null)
		{
			return null;
		}
		// An existing non-empty value for this key suppresses the code entirely.
		if (GetValue(妨顇鐳跢婊籆苭襓.匜鑉妅呾鵣驝訊螜()) != "")
		{
			return null;
		}
		string platformName = GameDefinitions.Defs.郜雝鸞蕏麹毀榗嗁(Platform);
		string platformId = null;
		// Three platforms take the id from UIItemsBox, and three read the same entry key. Every
		// other platform leaves the id null.
		switch (Platform)
		{
		case GameDefinitions.匒醿踎拨抉圗荀瞿.倕椚檳皐謻硽嫄篲:
		case GameDefinitions.匒醿踎拨抉圗荀瞿.巟媁萏薖璼簑郡欞:
		case GameDefinitions.匒醿踎拨抉圗荀瞿.諂栨荻汅嗖詀轜唿:
			platformId = UIItemsBox.蒣鶻媖忤畩裌髎絺();
			break;
		case GameDefinitions.匒醿踎拨抉圗荀瞿.斜誱瑗浢嶆瓾玷媸:
			platformId = GetValue(鋀褴氉昫戱養逩岚.鴈祸銟筣禊滺锠璴());
			break;
		case GameDefinitions.匒醿踎拨抉圗荀瞿.袜籛潩澮餁頄肍鰧:
			platformId = GetValue(鋀褴氉昫戱養逩岚.鴈祸銟筣禊滺锠璴());
			break;
		case GameDefinitions.匒醿踎拨抉圗荀瞿.棾祥籶抳嶽炢鮿嗇:
			platformId = GetValue(鋀褴氉昫戱養逩岚.鴈祸銟筣禊滺锠璴());
			break;
		}
		// GetValue returns "" rather than null for a missing key, so those three platforms still
		// reach the hash with an empty id.
		if (platformId == null)
		{
			return platformId;
		}
		// The concatenation order is part of the result, so reordering the pieces changes every
		// produced code.
		return Util.Md5Hex(UnityEngine.SystemInfo.deviceUniqueIdentifier + user + platformName + platformId);
	}

	public static string String15()
	{
		return Decode("");
	}

	public static string String16()
	{
		return Decode("");
	}
}
