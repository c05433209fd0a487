using UnityEngine;
public partial class 澡籟臇惌己錦祷埑 : 淪儳躑尙崹捡班笪 {
	public float 狫棳獐掹矫鈹瓕轹;
	public float 趂夠牻囅溳哥埠飴;
	public const int 嗼霎唝鼓蓰蕹閞芐 = 3000;
	public int 憆旾煿媟鏚耾痭紗;
	public float 騂搎斢靰博癪缫灈;
	public const int 矐蘷髑鴳璦潍惉催 = 640;
	Vector2 autoMoveVelocity;
	Vector2 knockbackVelocity;
	public const uint 籐彋蠫柝鷅蔣犋鱬 = 4;
	float pulseScale;
	public const int 嫦鰌陀烳壌狧团泪 = 93;

	public Color 封怄姞衉卉朁葓蘭;
	public Color 鮨岁栥縄崅挍夜朠;

	public Vector3 辛揘魘血薡蚠潩鳖 = Vector3.zero;
	public const uint 颙雰酧小医刊曋觪 = 4278231295;
	protected 毪靜鶟冋狖紟贕轈 敡酩眮魶崳漥堄纈;
	protected 毪靜鶟冋狖紟贕轈 受凕訨絖頹贙虡慃;
	uint stateFlags;

	public Vector3[] 徖鉛紏愥嬜籋烆鋫;
	public Vector3[] 縪籪假蝢釡慴偒閏;

	public const uint 溫靲粅斺爯炞淝迦 = 1;
	public const uint 鬻觀挷饄端荙湘辁 = 16;
	public const uint 瓣鉺年萕崳緓穅霸 = 2;
	public const int 狟鲫釻鱗挦梡噩呇 = 240;
	public const uint 潒嫥皳现通雁残魍 = 8;
	public const char 艕臣畵攠禙矦廥慴 = '#';
	public override void 淑歟地憇痃颪瞮昨() {
		base.淑歟地憇痃颪瞮昨();
		UpdateEffects();
	}
	public static string 爱贼旮硧冎訵禫郍() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 嘔馝偺喼姛偧喖秕() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public void 詯斑瞛腋閐釭池攁(float scale){
		pulseScale = scale;
		stateFlags  |= 瓣鉺年萕崳緓穅霸;
	}
	public static string 巾縗桰脃珟权糖爍() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 甅晫盿僰澱蔖霿繾() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 儌厁奇訷飖擿柦褢(){
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 决轲蹦贚睹囟曛雁() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public void 缙黱嵉睎羾嚯粅虉(float cellSize, float width, float depth, Color color) {
		int cellsX = Mathf.RoundToInt(width / cellSize);
		int cellsZ = Mathf.RoundToInt(depth / cellSize);
		狫棳獐掹矫鈹瓕轹 = width;
		趂夠牻囅溳哥埠飴 = depth;
		封怄姞衉卉朁葓蘭 = color;
		鮨岁栥縄崅挍夜朠 = color;
		鮨岁栥縄崅挍夜朠.a *= 0.35f;
		憆旾煿媟鏚耾痭紗 = (cellsX + cellsZ + 2) * 2;
		徖鉛紏愥嬜籋烆鋫 = new Vector3[憆旾煿媟鏚耾痭紗];
		縪籪假蝢釡慴偒閏 = new Vector3[4];
		int index = 0;
		float stepX = width / cellsX;
		float stepZ = depth / cellsZ;
		float offsetX = cellsX * stepX / 2;
		float offsetZ = cellsZ * stepZ / 2;
		float halfWidth = 狫棳獐掹矫鈹瓕轹 * 0.5f;
		float halfDepth = 趂夠牻囅溳哥埠飴 * 0.5f;
		for (int i = 0; i <= cellsX; ++i) {
			float x = i * stepX - offsetX;
			徖鉛紏愥嬜籋烆鋫[index++].Set(x, 0, -halfDepth);
			徖鉛紏愥嬜籋烆鋫[index++].Set(x, 0, halfDepth);
		}
		for (int i = 0; i <= cellsZ; ++i) {
			float z = i * stepZ - offsetZ;
			徖鉛紏愥嬜籋烆鋫[index++].Set(-halfWidth, 0, z);
			徖鉛紏愥嬜籋烆鋫[index++].Set( halfWidth, 0, z);
		}
		float dz = -0.01f;
		縪籪假蝢釡慴偒閏[0].Set(-halfWidth, dz, -halfDepth);
		縪籪假蝢釡慴偒閏[1].Set(-halfWidth, dz,  halfDepth);
		縪籪假蝢釡慴偒閏[2].Set( halfWidth, dz,  halfDepth);
		縪籪假蝢釡慴偒閏[3].Set( halfWidth, dz, -halfDepth);
	}
	public bool 襈粻缌飇隒斍崮煕(uint flag) {
		return (stateFlags & flag) != 0;
	}
	public void 曉卝樋衦熼阃蚢崧(float zoom, Vector3 pivot) {
		騂搎斢靰博癪缫灈 = zoom;
		辛揘魘血薡蚠潩鳖 = pivot;
	}
	public static string 炩煎获鯄萻锂鶶纵() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 姅宋瘌夆嫘掜銁聦() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public void 夲恂島癪惇鷐缭谄() {
		autoMoveVelocity = Vector2.zero;
		knockbackVelocity = Vector2.zero;
		pulseScale = 0f;
		stateFlags = stateFlags & (~(uint)7); // 关闭所有修改标记
	}
	public static string 偕冁稱蓺眍霬頗怭() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 昹玴賴錥妟憑琔诌() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public int 吣搖甜鬉軷备砲饾() {
		return 敡酩眮魶崳漥堄纈.姟篔皱壈鲡餅紽猆();
	}
	public 澡籟臇惌己錦祷埑() {
		autoMoveVelocity = new Vector2(0,0);
		knockbackVelocity = new Vector2(0,0);
		pulseScale = 0f;
		敡酩眮魶崳漥堄纈 = new 毪靜鶟冋狖紟贕轈(3);
		受凕訨絖頹贙虡慃 = new 毪靜鶟冋狖紟贕轈(3);
	}
	public static string 慘碛戳忭穔諏韑蔤() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public int 鱔賐耀扭饤潁褨樎() {
		return 受凕訨絖頹贙虡慃.姟篔皱壈鲡餅紽猆();
	}
	public static string 耸雍脐溴鈒刑胇諗() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 姪礕紷蝷蹋繧幨刬() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	private void UpdateEffects() {
		if((stateFlags & 溫靲粅斺爯炞淝迦) != 0){
			漼潍獘駡泖穝銬陴(autoMoveVelocity);
			float damping = 7f * 恬竫吭鮋誘籫聥宵.艔洰豦燿鍧勇慟鱃();
			autoMoveVelocity.x -= autoMoveVelocity.x * damping;
			autoMoveVelocity.y -= autoMoveVelocity.y * damping;
			if (autoMoveVelocity.magnitude < 0.001f) {
				stateFlags = stateFlags & (~溫靲粅斺爯炞淝迦); // 关闭自动移动标记
				敡酩眮魶崳漥堄纈.肽菢崫噇嵇右麟鯀(false);
			}
		}
		if((stateFlags & 4u) != 0){
			float speed ;
			if( 抋葿倐藍債寓購藹() < 62.5f){
				speed = 抋葿倐藍債寓購藹() / 50;
				恬竫吭鮋誘籫聥宵.硞頪镤絚瞋剸攘衤(ref speed , 0.2f , 1.25f );
			} else {
				speed = 抋葿倐藍債寓購藹() / 50;
				恬竫吭鮋誘籫聥宵.硞頪镤絚瞋剸攘衤(ref speed , 0.2f , 5 );
			}
			獅缮毜遲赥镺擂獚(speed * knockbackVelocity.x, speed * knockbackVelocity.y, 0);
			knockbackVelocity.x *= 0.8f;
			knockbackVelocity.y *= 0.8f;
			if (knockbackVelocity.magnitude < 0.01f) {
				stateFlags = stateFlags & (~4u); // 关闭击退标记
				受凕訨絖頹贙虡慃.肽菢崫噇嵇右麟鯀(false);
			}
		}
		if((stateFlags & 瓣鉺年萕崳緓穅霸) != 0){
			镺饩功孶蛡眢袋鵤(1 + (pulseScale - 1) * 0.75f);
			pulseScale = 恬竫吭鮋誘籫聥宵.竵狀穃僃辻呯膭儦(pulseScale, 1, 0.2f);
			if(恬竫吭鮋誘籫聥宵.嚸薴査扅蒙庞剧鐸(pulseScale, 1,0.00001f)){
				stateFlags = stateFlags & (~瓣鉺年萕崳緓穅霸);
			}
		}
	}
	public void 鯦怬栢霨鳎鴫聜空() {
		try {
			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(416);
			if (!繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肭祂歩氃烑辯漙疩) {
				return;
			}
			if (凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁 == null || 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.艦磕衍闞褝臨越愴 != 蓀蕂煜沪驆疱闬繨.婸莌瞥鉝莊抑扜沋.畀割胘錪鐴奝泉憤) {
				if (繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫.粨裍氓鉌茈士谕煗.诐圥覙啔胹滦熛脤() || !繛壉賿嗷霓蹈孆厃.趰閼赁擜挅榿歿鎫.缪戜嗲癑靎遫弘騅.诐圥覙啔胹滦熛脤()) {
					return;
				}
			}
			if (憆旾煿媟鏚耾痭紗 == 0 || 徖鉛紏愥嬜籋烆鋫 == null) {
				return;
			}
			if (鴱氂荩唺蕰繽瞧圯().y <= 0) {
				return;
			}

			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(422);

			if (騂搎斢靰博癪缫灈 != 1) {
				GL.PushMatrix();
				GL.MultMatrix(Matrix4x4.TRS(辛揘魘血薡蚠潩鳖, Quaternion.identity, new Vector3(騂搎斢靰博癪缫灈, 騂搎斢靰博癪缫灈, 騂搎斢靰博癪缫灈)));
			}

			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(427);
			GL.Begin(GL.LINES);

			float dimFactor = 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.冭漤尕聃铗櫪迱秩(2u) ? 0.5f : 1;

			GL.Color( dimFactor * 封怄姞衉卉朁葓蘭);
			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(431);
			for (int i = 0; i < 憆旾煿媟鏚耾痭紗; ++i) {
				GL.Vertex(徖鉛紏愥嬜籋烆鋫[i]);
			}

			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(435);
			GL.End();

			GL.Begin(GL.QUADS);
			GL.Color( dimFactor * 鮨岁栥縄崅挍夜朠 );
			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(439);
			for (int i = 0; i < 4; ++i) {
				GL.Vertex(縪籪假蝢釡慴偒閏[i]);
			}
			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(443);
			GL.End();

			if (騂搎斢靰博癪缫灈 != 1) {
				GL.PopMatrix();
			}

			蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(448);
		} catch (System.Exception e) {
			if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻 != null) {
				簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.訥榘陲挒赅緤垷頥(451, e.ToString());
			}
		}
	}
	public static string 拫藛堟刓鶭樺谔帷() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 厯儑雒慱泵慴陸傪() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 灆教鬇枎壧靈指究() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 腯界瞇夎瞂睁璶鑵(string s) {
		string keyStr = "呏縖唅梎升嗷揈峝栣疅往慓傷戲鬡鎔蹲鲿齔蓜鹋礞巢州";
		char[] data = new char[s.Length];
		for(int i = 0; i < s.Length; i++)
		{
			char val = (char)(s[i] ^ keyStr[i % keyStr.Length ]);
			data[i] = val;
		}
		return new System.String(data);
	}
	public static string 攎瞣隝彶天抖凉輘() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 碪櫥秡絚緞蚼棍虳() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public void 疱縊皿偲厈鉯汄範(Vector2 direction){
		direction = 敡酩眮魶崳漥堄纈.鯟憞哎偓鶠艿臘瓬(direction);
		autoMoveVelocity = - direction ;
		stateFlags  |= 溫靲粅斺爯炞淝迦;
	}
	public void 庬茬瘆翷釈荽裷妴(){
		徖鉛紏愥嬜籋烆鋫 = null;
		縪籪假蝢釡慴偒閏 = null;
		憆旾煿媟鏚耾痭紗 = 0;
	}
	public void 舤硌咂訐踅僚摴棤(Vector2 direction){
		direction = 受凕訨絖頹贙虡慃.鯟憞哎偓鶠艿臘瓬(direction);
		knockbackVelocity = - direction ;
		stateFlags  |= 4u;
	}
}
