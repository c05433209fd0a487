using UnityEngine;

public class FlaggedOwnershipItem : 卦馺鷺遱矸椐獼薐
{
	public const int Value755 = 755;

	public const int Value129 = 129;

	public const int Value14517 = 14517;

	public const int Value179 = 179;

	public const float Factor018 = 0.18f;

	public const int Value14130 = 14130;

	public override bool 臾塮惾欯瀚厗嵨潶()
	{
		if ((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 268435456L) != 0)
		{
			殟虖进迲螸朥聚棑.鬬歆翡鋒蕒崓莮廀.塹屑褞軈各臬驹眓(殟虖进迲螸朥聚棑.琥沓摶狧粓鍨犘簠, 捼绮带彊迻颤峸肐.凕笾瑉鸼醱澗倁產, value: false);
		}
		return false;
	}

	public static string Text01()
	{
		return XorDecode("");
	}

	public static string Text02()
	{
		return XorDecode("");
	}

	public static string XorDecode(string encoded)
	{
		string text = "借鈉屧刬禑肭弄矄馠蜗辟麪闦閷飮挓杋翸遭楚纾镟臽璱";
		char[] array = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			char c = (char)(encoded[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string Text03()
	{
		return XorDecode("");
	}

	public override void 挳椒槠莟溷紲嗓蝇()
	{
		if (!殟虖进迲螸朥聚棑.IsInteractive())
		{
			if ((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 268435456L) != 0)
			{
				殟虖进迲螸朥聚棑.鬬歆翡鋒蕒崓莮廀.塹屑褞軈各臬驹眓(殟虖进迲螸朥聚棑.琥沓摶狧粓鍨犘簠, 捼绮带彊迻颤峸肐.鴉墺嬖譭阓哺閷殨, value: false);
			}
		}
		else if ((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 0x200000L) != 0)
		{
			UiManager.Instance.财鄹趇鰦鋴蒣啽苦(殟虖进迲螸朥聚棑, transferOwn: true, -1);
		}
		else if ((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 0x400000L) != 0)
		{
			UiManager.Instance.熱硙涜莀蟖専郙岽(殟虖进迲螸朥聚棑, transferOwn: true, -1);
		}
		else if ((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 0x800000L) != 0)
		{
			UiManager.Instance.蛊旹浲貲敥摹蜮帧(殟虖进迲螸朥聚棑, transferOwn: true, -1);
		}
		else if ((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 0x20000000L) != 0)
		{
			UiManager.Instance.诞汪獍雮浱巽烹浲(殟虖进迲螸朥聚棑, transferOwn: true, -1);
		}
	}

	public static string Text04()
	{
		return XorDecode("");
	}

	public override bool 岺勘密騥坿踞枿窰()
	{
		if (殟虖进迲螸朥聚棑.IsAnimating())
		{
			return false;
		}
		return base.岺勘密騥坿踞枿窰();
	}

	public static string Text05()
	{
		return XorDecode("");
	}

	public static string Text06()
	{
		return XorDecode("");
	}

	public static string Text07()
	{
		return XorDecode("");
	}

	public override bool 餳鉑榬鐜坢鲓蟣嫃()
	{
		if (殟虖进迲螸朥聚棑.IsAnimating())
		{
			return false;
		}
		return base.餳鉑榬鐜坢鲓蟣嫃();
	}

	public static string Text08()
	{
		return XorDecode("");
	}

	public static string Text09()
	{
		return XorDecode("");
	}

	public static string Text10()
	{
		return XorDecode("");
	}

	public static string Text11()
	{
		return XorDecode("");
	}

	public static string Text12()
	{
		return XorDecode("");
	}

	public static string Text13()
	{
		return XorDecode("");
	}

	public static string Text14()
	{
		return XorDecode("");
	}

	public static string Text15()
	{
		return XorDecode("");
	}

	public static string Text16()
	{
		return XorDecode("");
	}

	public static string Text17()
	{
		return XorDecode("");
	}

	public static string Text18()
	{
		return XorDecode("");
	}
}
