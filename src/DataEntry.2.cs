using UnityEngine;

public class 趴篕螯桎掤齭癦钽
{
	public const int CodeA = 288;

	public const int CodeB = 13133;

	public const int CodeC = 5021;

	public const uint CodeD = 16u;

	public const int CodeE = 13974;

	public const int CodeF = 108;

	public 滬陟趁魨磄賳祐鴃 Owner;

	public uint 咆驝婽嗶節黟岈厱;

	public float Value;

	public float 袔跃嚁摱箁翸嵣耥;

	public 播坫匟栚晷雷瘁夵 State;

	public 觃柮飴鲦愞濃崎擗 巢枦凝鱟峱謈碛咹;

	public uint 骡槛瀯淜骶黀沵蜌;

	public uint 醅鼁銍沂櫞毘塢倎;

	public int 墶垙羺嬗辙勫糝寂;

	public 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 籾搁鎬鷞辗拢傧曅;

	public int ParamA;

	public int ParamB;

	public static string GetString1()
	{
		return DecodeString("");
	}

	public static string GetString2()
	{
		return DecodeString("");
	}

	public static string GetString3()
	{
		return DecodeString("");
	}

	public static string GetString4()
	{
		return DecodeString("");
	}

	public static string GetString5()
	{
		return DecodeString("");
	}

	public static string DecodeString(string input)
	{
		string text = "";
		char[] value = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			value[i] = c;
		}
		return new string(value);
	}

	public 趴篕螯桎掤齭癦钽(滬陟趁魨磄賳祐鴃 owner, uint id, float value, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 category, int paramA, int paramB, uint flags, 觃柮飴鲦愞濃崎擗 target, int level, 播坫匟栚晷雷瘁夵 state)
	{
		Owner = owner;
		咆驝婽嗶節黟岈厱 = id;
		State = state;
		Value = value;
		籾搁鎬鷞辗拢傧曅 = category;
		ParamA = paramA;
		ParamB = paramB;
		醅鼁銍沂櫞毘塢倎 = flags;
		巢枦凝鱟峱謈碛咹 = target;
		墶垙羺嬗辙勫糝寂 = level;
		骡槛瀯淜骶黀沵蜌 = 0u;
	}

	public static string GetString6()
	{
		return DecodeString("");
	}

	public static string GetString7()
	{
		return DecodeString("");
	}

	public static string GetString8()
	{
		return DecodeString("");
	}

	public static string GetString9()
	{
		return DecodeString("");
	}

	public static string GetString10()
	{
		return DecodeString("");
	}

	public static string GetString11()
	{
		return DecodeString("");
	}

	public static string GetString12()
	{
		return DecodeString("");
	}

	public static string GetString13()
	{
		return DecodeString("");
	}

	public static string GetString14()
	{
		return DecodeString("");
	}

	public static string GetString15()
	{
		return DecodeString("");
	}

	public static string GetString16()
	{
		return DecodeString("");
	}

	public static string GetString17()
	{
		return DecodeString("");
	}

	public static string GetString18()
	{
		return DecodeString("");
	}

	public static string GetString19()
	{
		return DecodeString("");
	}

	public static string GetString20()
	{
		return DecodeString("");
	}

	public static string 呈窵誀騆蒸刷藹葱()
	{
		return DecodeString("");
	}

	public static string 浐籦牃寫焥箙牬璽()
	{
		return DecodeString("");
	}

	public static string 擇勳籫菔惉錘燍昙()
	{
		return DecodeString("");
	}

	public static string 锕绹鯧糵樁迱錾骸()
	{
		return DecodeString("");
	}
}
