using UnityEngine;

public class TitleListBox : 鋐掴泥桪嶗原珻蒳
{
    public static string GetText01()
    {
        return Decode("");
    }

    public static string GetText02()
    {
        return Decode("");
    }

    public static string GetText03()
    {
        return Decode("");
    }

    public static string GetText04()
    {
        return Decode("");
    }

    public static string GetText05()
    {
        return Decode("");
    }

    public static string GetText06()
    {
        return Decode("");
    }

    public static string GetText07()
    {
        return Decode("");
    }

    public static string GetText08()
    {
        return Decode("");
    }

    public static string GetText09()
    {
        return Decode("");
    }

    public static string GetText10()
    {
        return Decode("");
    }

    public static string GetText11()
    {
        return Decode("");
    }

	public override void DrawItem(int index, Rect rect)
	{
		rect.x += 2f;
		rect.y += 1f;
		rect.width -= (float)(4 + ScrollbarWidth);
		rect.height -= 2f;
		if (恬竫吭鮋誘籫聥宵.瀈杧昚辄撫晄咰毺(index, 0, 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.GetTitleCount() - 1))
		{
			恬竫吭鮋誘籫聥宵.褛硧湆鍜汈敲軏迷(false);
			return;
		}
		DrawItemBackground(index, rect);
		TitleData titleData = 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.GetTitle(index);
		Color color = Color.white;
		Color descriptionColor = 蓀蕂煜沪驆疱闬繨.Colors.DescriptionText;
		if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.DisplayMode == 蓀蕂煜沪驆疱闬繨.ListMode.Acquired)
		{
			if (titleData.IsActive)
			{
				color = 蓀蕂煜沪驆疱闬繨.Colors.Highlight;
				descriptionColor = 蓀蕂煜沪驆疱闬繨.Colors.HighlightDescription;
			}
		}
		else if (titleData.IsEquipped)
		{
			color = 蓀蕂煜沪驆疱闬繨.Colors.Highlight;
			descriptionColor = 蓀蕂煜沪驆疱闬繨.Colors.HighlightDescription;
		}
		繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫.址鮄寘界浪墸蚷屠(titleData.Label, rect.x, rect.y + 2f, 12f, Color.white, 繛壉賿嗷霓蹈孆厃.利鏋芢蒎彫硸腹顇.MiddleLeft);
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.塏荔鏦茷婫統紛边(ref titleData.NameText, titleData.Name, 528384UL, 0);
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.塏荔鏦茷婫統紛边(ref titleData.ConditionText, titleData.Condition, 528385UL, 0);
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.塏荔鏦茷婫統紛边(ref titleData.DescriptionText, titleData.Description, 524288UL, 0);
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.塏荔鏦茷婫統紛边(ref titleData.EffectText, titleData.Effect, 524289UL, 0);
		Color nameColor = color;
		if (titleData.Tooltip != null)
		{
			Vector2 pointer = 皤衹禁嘙蛌埔逭栽.謒沾盁瑓抇嶭宝潩(false);
			pointer.x -= 20f + rect.x + (float)iconColumnWidth;
			pointer.y -= rect.y;
			bool overName = 恬竫吭鮋誘籫聥宵.午咯閑掼鰱頱殜氌(pointer.x, 0f, (float)titleData.NameText.眇麫裇薻巜椑劸砱) && 恬竫吭鮋誘籫聥宵.午咯閑掼鰱頱殜氌(pointer.y, 0f, (float)(titleData.NameText.冹蓔轃鏱搖焋潄痟 + 3));
			if (overName)
			{
				TooltipText = titleData.Tooltip;
			}
			if (!titleData.IsEquipped)
			{
				nameColor = (overName ? 蓀蕂煜沪驆疱闬繨.Colors.LinkHover : 蓀蕂煜沪驆疱闬繨.Colors.Link);
			}
		}
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.誫塡栃狌繬荛椐寸((float)((int)(rect.x + 20f + (float)iconColumnWidth)), (float)((int)rect.y), titleData.NameText, nameColor, 528384UL);
		if (titleData.IconIndex >= 0)
		{
			簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.TitleIcons.練瘥蟳蒏麨憓厬屿(rect.x + 20f, rect.y + 2f, titleData.IconIndex, 蓀蕂煜沪驆疱闬繨.Colors.Icon, 1f, null);
		}
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.誫塡栃狌繬荛椐寸(rect, titleData.ConditionText, color, 528385UL);
		int markX = (int)(rect.x + rect.width - 80f);
		if (showPrimaryMark && titleData.HasPrimaryMark)
		{
			簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.矈朸铠褡队帜圕娺.練瘥蟳蒏麨憓厬屿((float)markX, (float)((int)rect.y), PrimaryMark.GetSprite(), 蓀蕂煜沪驆疱闬繨.Colors.Mark, 0.75f, null);
			markX -= 20;
		}
		if (showSecondaryMark && titleData.HasSecondaryMark)
		{
			簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.矈朸铠褡队帜圕娺.練瘥蟳蒏麨憓厬屿((float)markX, (float)((int)rect.y), SecondaryMark.GetSprite(), 蓀蕂煜沪驆疱闬繨.Colors.Mark, 0.75f, null);
			markX -= 20;
		}
		rect.y += (float)LineHeight;
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.誫塡栃狌繬荛椐寸(rect, titleData.DescriptionText, descriptionColor, 524288UL);
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.誫塡栃狌繬荛椐寸(rect, titleData.EffectText, descriptionColor, 524289UL);
	}

    public static string GetText12()
    {
        return Decode("");
    }

    public TitleListBox(bool primaryMark, bool secondaryMark)
	{
        ItemCount = 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.GetTitleCount();
		showPrimaryMark = primaryMark;
		showSecondaryMark = secondaryMark;
		iconColumnWidth = 0;
		for (int index = 0; index < ItemCount; index++)
		{
			TitleData titleData = 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.GetTitle(index);
			if (titleData.IconIndex >= 0)
			{
				恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref iconColumnWidth, 簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.TitleIcons.鲉驪術靳倪情癃占(titleData.IconIndex).須养錎扩圿麽噐罁);
			}
		}
		iconColumnWidth++;
	}

    public static string Decode(string input)
    {
        string key = "";
        char[] chars = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            char c = (char)(input[i] ^ key[i % key.Length]);
            chars[i] = c;
        }
        return new string(chars);
    }

    public static string GetText13()
    {
        return Decode("");
    }

    public static string GetText14()
    {
        return Decode("");
    }

    public static string GetText15()
    {
        return Decode("");
    }

    public static string GetText16()
    {
        return Decode("");
    }

    public static string GetText17()
    {
        return Decode("");
    }

    public static string GetText18()
    {
        return Decode("");
    }

	public const float LimitValue = 99999f;

	public const char MarkerChar = 'A';

	public const int CodeA = 7155;

	private bool showSecondaryMark;

	public const uint HashSeed = 3149642683u;

	public const int CodeB = 369;

	private bool showPrimaryMark;

	public const int CodeC = 13103;

	public const int CodeD = 6650;

    public const double Factor = 3d;

	private int iconColumnWidth;
}
