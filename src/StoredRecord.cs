/*
 * Builds a record of text fields and one integer read from a settings object, where each lookup
 * key is a base key string with the caller's suffix appended. GetExtraTextKey and the other GetKey
 * methods produce their key strings through Decode.
 */
using System;

public class StoredRecord
{
	public static string GetKey01()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey02()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey03()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey04()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey05()
	{
		return StoredRecord.Decode("");
	}

	public static string GetExtraTextKey()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey07()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey08()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey09()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey10()
	{
		return StoredRecord.Decode("");
	}

	/// <summary>
	/// Each field is read from settings under base key plus suffix, with "" passed as the second
	/// argument for text fields and -1 for Number. FormattedText must be set after PrimaryText
	/// because it is built from it, and RegisteredText is passed to AppController only after it has
	/// been read.
	/// </summary>
	public StoredRecord(筙貾夑吙睃楨讁泴 settings, string suffix)
	{
		this.PrimaryText = settings.湦鱔瞰狉聻光僈柦(蜐锳単衝忨堜餓欀.襫椊歮鹥爐畓鶫圯() + suffix, "");
		this.FormattedText = UiManager.Instance.瓫劉輩閹椧恨颗鶘(0UL, this.PrimaryText, 64f, true);
		this.RegisteredText = settings.湦鱔瞰狉聻光僈柦(PartSizeComparer.杋騞締棫鏟蝫廙蓰() + suffix, "");
		this.Number = settings.舯龓珓兢猈歎薱縜(淈楮霶雞鰑蒞饉琹.岢鮐蝈刋硘卣鈹湛() + suffix, -1);
		// ToLower uses the current culture, so the stored casing can differ between locales.
		this.LowerCaseText = settings.湦鱔瞰狉聻光僈柦(瓘帝餱啹眇蝅搞鲥.闗慅悐癵垐蝟雋粴() + suffix, "").ToLower();
		this.SecondaryText = settings.湦鱔瞰狉聻光僈柦(萟恒廥磲蓟耯弎祒.窏翣弖崙酤岒罆褖() + suffix, "");
		this.ExtraText = settings.湦鱔瞰狉聻光僈柦(StoredRecord.GetExtraTextKey() + suffix, "");
		this.TertiaryText = settings.湦鱔瞰狉聻光僈柦(ScreenBase.霓蕅狑鰾蕒祣鸷壝() + suffix, "");
		AppController.AppInstance.沚沥嫍礂呏玊幛倂(this.RegisteredText);
	}

	public static string GetKey11()
	{
		return StoredRecord.Decode("");
	}

	/// <summary>
	/// XORs each character of input with the key character at the same index, cycling through the
	/// 24-character key. For example, input index 24 wraps to key index 0. The result always has
	/// input's length, and applying Decode twice returns the original input.
	/// </summary>
	public static string Decode(string input)
	{
		string text = "烥豨蛶纳碉煸納獦嘱筓箋懱翟莜斺澝輵燑窽浖讞濜抠恜";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string GetKey12()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey13()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey14()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey15()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey16()
	{
		return StoredRecord.Decode("");
	}

	public static string GetKey17()
	{
		return StoredRecord.Decode("");
	}

	public int Number;

	public const int IdentifierA = 7222;

	public const int IdentifierB = 11301;

	public const int IdentifierC = 1052;

	public string PrimaryText;

	public string FormattedText;

	public string RegisteredText;

	public string LowerCaseText;

	public string SecondaryText;

	public string ExtraText;

	public string TertiaryText;

	public const uint DisplayWidth = 64U;

	public const uint ColorValue = 2701066495U;
}
