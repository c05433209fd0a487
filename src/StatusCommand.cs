public class StatusCommand : 個鱜沈蠥鐤沊醳蕶 {
	public override void 硯屜暱阏掕婝疎寯(繂瞁夎躖粢閁昃鳳.障畛葊若蔲藵湥笌 channel, 嘡趟辋钩紐臫蔓蓙 context) {
		if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.嬿甑腌桯蚽踳髷厣()) {
			繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.鴝髗尓蛈齹菇穐掎.硯屜暱阏掕婝疎寯(channel, context);
			return;
		}
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.嵾翈娪鲉栮銪滅稘.DrawBackground(channel, context);
		int value = (int)簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.縼猖耑皔騦戆狅痀();
		string message = context.缩賂壞哑貏遥藩斍 + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + 恬竫吭鮋誘籫聥宵.论啀溽嘯廾悴啰波(value, false);
		UnityEngine.Color color = 恬竫吭鮋誘籫聥宵.矼髛祾貇驅溁兣噐(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.禐镻鍩吆冱歜漏折);
		繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.栳籡极妸桇覝嘷葋(context.刱鏇槀幪陘鐤洒祀, message, color, context.沍醰偻忓蟻垳無枋 | 524288ul);
	}
	public StatusCommand() {
	}
}
