using UnityEngine;

public class PercentSlider : 卦馺鷺遱矸椐獼薐
{
	public static float LastChange;

	public override bool 臾塮惾欯瀚厗嵨潶()
	{
		殟虖进迲螸朥聚棑.鬬歆翡鋒蕒崓莮廀.HandleEvent(播坫匟栚晷雷瘁夵.鏔嬘抮義扡鉷踑忾, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)殟虖进迲螸朥聚棑.琥沓摶狧粓鍨犘簠, new 憎夲葪畮吓镠场跉(殟虖进迲螸朥聚棑.sliderPercent));
		UpdateValueFromPointer();
		return true;
	}

	private void UpdateValueFromPointer()
	{
		Vector2 pointer = UiCamera.GetMousePosition((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 9223372036854775808UL) != 0UL);
		float value = 100f * (pointer.x - 殟虖进迲螸朥聚棑.controlRect.x - (float)(殟虖进迲螸朥聚棑.knobWidth / 2)) / (殟虖进迲螸朥聚棑.controlRect.width - (float)殟虖进迲螸朥聚棑.knobWidth);
		Util.ClampToRange(ref value, 0f, 100f);
		PercentSlider.LastChange = value - 殟虖进迲螸朥聚棑.sliderPercent;
		殟虖进迲螸朥聚棑.sliderPercent = value;
		if ((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 34359738368UL) != 0UL && Mathf.Abs(殟虖进迲螸朥聚棑.sliderPercent - 50f) < 3f)
		{
			殟虖进迲螸朥聚棑.sliderPercent = 50f;
		}
		殟虖进迲螸朥聚棑.鬬歆翡鋒蕒崓莮廀.HandleEvent(播坫匟栚晷雷瘁夵.汳魊屆莃跔潪橀垆, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)殟虖进迲螸朥聚棑.琥沓摶狧粓鍨犘簠, new 憎夲葪畮吓镠场跉(殟虖进迲螸朥聚棑.sliderPercent));
	}

	public override void 挳椒槠莟溷紲嗓蝇()
	{
		殟虖进迲螸朥聚棑.鬬歆翡鋒蕒崓莮廀.HandleEvent(播坫匟栚晷雷瘁夵.庚浺螲醤覨碀讍蒁, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)殟虖进迲螸朥聚棑.琥沓摶狧粓鍨犘簠, new 憎夲葪畮吓镠场跉(殟虖进迲螸朥聚棑.sliderPercent));
	}

	public override void 懑癓糅煺膥检喙溊(Vector2 position)
	{
		UpdateValueFromPointer();
	}
}
