using UnityEngine;

public class PercentSlider : 卦馺鷺遱矸椐獼薐
{
	public static float LastChange;

	public override bool 臾塮惾欯瀚厗嵨潶()
	{
		殟虖进迲螸朥聚棑.鬬歆翡鋒蕒崓莮廀.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.鏔嬘抮義扡鉷踑忾, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, (int)殟虖进迲螸朥聚棑.琥沓摶狧粓鍨犘簠, new 憎夲葪畮吓镠场跉(殟虖进迲螸朥聚棑.啾膺雚逤槰罄更譁));
		UpdateValueFromPointer();
		return true;
	}

	private void UpdateValueFromPointer()
	{
		Vector2 pointer = 皤衹禁嘙蛌埔逭栽.謒沾盁瑓抇嶭宝潩((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 9223372036854775808UL) != 0UL);
		float value = 100f * (pointer.x - 殟虖进迲螸朥聚棑.刱鏇槀幪陘鐤洒祀.x - (float)(殟虖进迲螸朥聚棑.齆感瓧脜恡燝驫芸 / 2)) / (殟虖进迲螸朥聚棑.刱鏇槀幪陘鐤洒祀.width - (float)殟虖进迲螸朥聚棑.齆感瓧脜恡燝驫芸);
		恬竫吭鮋誘籫聥宵.硞頪镤絚瞋剸攘衤(ref value, 0f, 100f);
		PercentSlider.LastChange = value - 殟虖进迲螸朥聚棑.啾膺雚逤槰罄更譁;
		殟虖进迲螸朥聚棑.啾膺雚逤槰罄更譁 = value;
		if ((殟虖进迲螸朥聚棑.沍醰偻忓蟻垳無枋 & 34359738368UL) != 0UL && Mathf.Abs(殟虖进迲螸朥聚棑.啾膺雚逤槰罄更譁 - 50f) < 3f)
		{
			殟虖进迲螸朥聚棑.啾膺雚逤槰罄更譁 = 50f;
		}
		殟虖进迲螸朥聚棑.鬬歆翡鋒蕒崓莮廀.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.汳魊屆莃跔潪橀垆, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, (int)殟虖进迲螸朥聚棑.琥沓摶狧粓鍨犘簠, new 憎夲葪畮吓镠场跉(殟虖进迲螸朥聚棑.啾膺雚逤槰罄更譁));
	}

	public override void 挳椒槠莟溷紲嗓蝇()
	{
		殟虖进迲螸朥聚棑.鬬歆翡鋒蕒崓莮廀.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.庚浺螲醤覨碀讍蒁, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, (int)殟虖进迲螸朥聚棑.琥沓摶狧粓鍨犘簠, new 憎夲葪畮吓镠场跉(殟虖进迲螸朥聚棑.啾膺雚逤槰罄更譁));
	}

	public override void 懑癓糅煺膥检喙溊(Vector2 position)
	{
		UpdateValueFromPointer();
	}
}
