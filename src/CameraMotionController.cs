/*
 * Drives three decaying camera effects on top of the orbit camera (a drift, a knockback push and a
 * zoom pulse) and draws a flat ground grid with GL. Each effect is started by its Start method,
 * which sets a bit in stateFlags; UpdateCamera runs the base update and then UpdateEffects, which
 * applies and decays every effect whose bit is set and clears the bit once the effect has faded.
 * BuildGroundGrid fills the vertex arrays that DrawGroundGrid reads, and ClearGroundGrid empties
 * them.
 */
using UnityEngine;
public partial class CameraMotionController : OrbitCamera {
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
	protected MoveSmoother 敡酩眮魶崳漥堄纈;
	protected MoveSmoother 受凕訨絖頹贙虡慃;
	/// <summary>
	/// Bit 1 is the drift, bit 2 the zoom pulse and bit 4 the knockback; StopMotion clears these
	/// three and leaves any higher bits as they are.
	/// </summary>
	uint stateFlags;

	public Vector3[] gridLineVertices;
	public Vector3[] gridQuadVertices;

	public const uint 溫靲粅斺爯炞淝迦 = 1;
	public const uint 鬻觀挷饄端荙湘辁 = 16;
	public const uint 瓣鉺年萕崳緓穅霸 = 2;
	public const int 狟鲫釻鱗挦梡噩呇 = 240;
	public const uint 潒嫥皳现通雁残魍 = 8;
	public const char 艕臣畵攠禙矦廥慴 = '#';
	/// <summary>
	/// The effects run after the base update, so each frame's offsets and zoom are added to the
	/// position the base camera has just worked out.
	/// </summary>
	public override void UpdateCamera() {
		base.UpdateCamera();
		UpdateEffects();
	}
	public static string 爱贼旮硧冎訵禫郍() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public static string 嘔馝偺喼姛偧喖秕() {
		return 腯界瞇夎瞂睁璶鑵("");
	}
	public void StartZoomPulse(float scale){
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
	/// <summary>
	/// The count covers cellsX+1 lines along z and cellsZ+1 lines along x, at two vertices each.
	/// For example, cellSize 1, width 10 and depth 6 give 10 and 6 cells, 36 vertices, and x lines
	/// from -5 to 5.
	/// </summary>
	public void BuildGroundGrid(float cellSize, float width, float depth, Color color) {
		int cellsX = Mathf.RoundToInt(width / cellSize);
		int cellsZ = Mathf.RoundToInt(depth / cellSize);
		狫棳獐掹矫鈹瓕轹 = width;
		趂夠牻囅溳哥埠飴 = depth;
		封怄姞衉卉朁葓蘭 = color;
		鮨岁栥縄崅挍夜朠 = color;
		// The fill quad uses the line colour at 35% of its alpha.
		鮨岁栥縄崅挍夜朠.a *= 0.35f;
		憆旾煿媟鏚耾痭紗 = (cellsX + cellsZ + 2) * 2;
		gridLineVertices = new Vector3[憆旾煿媟鏚耾痭紗];
		gridQuadVertices = new Vector3[4];
		int index = 0;
		float stepX = width / cellsX;
		float stepZ = depth / cellsZ;
		float offsetX = cellsX * stepX / 2;
		float offsetZ = cellsZ * stepZ / 2;
		float halfWidth = 狫棳獐掹矫鈹瓕轹 * 0.5f;
		float halfDepth = 趂夠牻囅溳哥埠飴 * 0.5f;
		for (int i = 0; i <= cellsX; ++i) {
			float x = i * stepX - offsetX;
			gridLineVertices[index++].Set(x, 0, -halfDepth);
			gridLineVertices[index++].Set(x, 0, halfDepth);
		}
		for (int i = 0; i <= cellsZ; ++i) {
			float z = i * stepZ - offsetZ;
			gridLineVertices[index++].Set(-halfWidth, 0, z);
			gridLineVertices[index++].Set( halfWidth, 0, z);
		}
		// The quad sits just below y=0 so the lines drawn at y=0 stay visible over it.
		float dz = -0.01f;
		gridQuadVertices[0].Set(-halfWidth, dz, -halfDepth);
		gridQuadVertices[1].Set(-halfWidth, dz,  halfDepth);
		gridQuadVertices[2].Set( halfWidth, dz,  halfDepth);
		gridQuadVertices[3].Set( halfWidth, dz, -halfDepth);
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
	public void StopMotion() {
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
	/// <summary>
	/// The drift and the knockback each get their own smoother, and each Start method passes its
	/// input direction through that smoother.
	/// </summary>
	public CameraMotionController() {
		autoMoveVelocity = new Vector2(0,0);
		knockbackVelocity = new Vector2(0,0);
		pulseScale = 0f;
		敡酩眮魶崳漥堄纈 = new MoveSmoother(3);
		受凕訨絖頹贙虡慃 = new MoveSmoother(3);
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
			// Each frame keeps 1-7·dt of the velocity; at dt=1/60 about 0.883 of it remains.
			float damping = 7f * Util.DeltaTime();
			autoMoveVelocity.x -= autoMoveVelocity.x * damping;
			autoMoveVelocity.y -= autoMoveVelocity.y * damping;
			if (autoMoveVelocity.magnitude < 0.001f) {
				stateFlags = stateFlags & (~溫靲粅斺爯炞淝迦); // 关闭自动移动标记
				敡酩眮魶崳漥堄纈.肽菢崫噇嵇右麟鯀(false);
			}
		}
		// The push scales with camera distance: 100 gives 2, and 20 gives 0.4. Below 62.5 the
		// factor is capped at 1.25, and above it at 5.
		if((stateFlags & 4u) != 0){
			float speed ;
			if( GetDistance() < 62.5f){
				speed = GetDistance() / 50;
				Util.ClampToRange(ref speed , 0.2f , 1.25f );
			} else {
				speed = GetDistance() / 50;
				Util.ClampToRange(ref speed , 0.2f , 5 );
			}
			獅缮毜遲赥镺擂獚(speed * knockbackVelocity.x, speed * knockbackVelocity.y, 0);
			// The knockback decays by a fixed 0.8 per call, whatever the frame time.
			knockbackVelocity.x *= 0.8f;
			knockbackVelocity.y *= 0.8f;
			if (knockbackVelocity.magnitude < 0.01f) {
				stateFlags = stateFlags & (~4u); // 关闭击退标记
				受凕訨絖頹贙虡慃.肽菢崫噇嵇右麟鯀(false);
			}
		}
		if((stateFlags & 瓣鉺年萕崳緓穅霸) != 0){
			// Only three quarters of the pulse is applied: a pulse of 1.4 zooms by 1.3.
			镺饩功孶蛡眢袋鵤(1 + (pulseScale - 1) * 0.75f);
			pulseScale = Util.LerpFloat(pulseScale, 1, 0.2f);
			if(Util.NearlyEqual(pulseScale, 1,0.00001f)){
				stateFlags = stateFlags & (~瓣鉺年萕崳緓穅霸);
			}
		}
	}
	public void DrawGroundGrid() {
		try {
			GameLog.RecordCode(416);
			// The trace codes written along the way mark how far a draw got before any exception
			// was raised.
			if (!UiManager.Instance.肭祂歩氃烑辯漙疩) {
				return;
			}
			if (MainGameController.ActiveController == null || MainGameController.ActiveController.gameMode != GameDefinitions.GameMode.畀割胘錪鐴奝泉憤) {
				if (GameSettings.SettingsInstance.粨裍氓鉌茈士谕煗.GetBool() || !GameSettings.SettingsInstance.缪戜嗲癑靎遫弘騅.GetBool()) {
					return;
				}
			}
			if (憆旾煿媟鏚耾痭紗 == 0 || gridLineVertices == null) {
				return;
			}
			if (鴱氂荩唺蕰繽瞧圯().y <= 0) {
				return;
			}

			GameLog.RecordCode(422);

			// The scale is pushed and popped under the same check, so a zoom of exactly 1 draws
			// with the current matrix.
			if (騂搎斢靰博癪缫灈 != 1) {
				GL.PushMatrix();
				GL.MultMatrix(Matrix4x4.TRS(辛揘魘血薡蚠潩鳖, Quaternion.identity, new Vector3(騂搎斢靰博癪缫灈, 騂搎斢靰博癪缫灈, 騂搎斢靰博癪缫灈)));
			}

			GameLog.RecordCode(427);
			GL.Begin(GL.LINES);

			// Multiplying a Color by a float scales all four channels, so dimming also halves
			// alpha.
			float dimFactor = MainGameController.ActiveController != null && MainGameController.ActiveController.冭漤尕聃铗櫪迱秩(2u) ? 0.5f : 1;

			GL.Color( dimFactor * 封怄姞衉卉朁葓蘭);
			GameLog.RecordCode(431);
			for (int i = 0; i < 憆旾煿媟鏚耾痭紗; ++i) {
				GL.Vertex(gridLineVertices[i]);
			}

			GameLog.RecordCode(435);
			GL.End();

			GL.Begin(GL.QUADS);
			GL.Color( dimFactor * 鮨岁栥縄崅挍夜朠 );
			GameLog.RecordCode(439);
			for (int i = 0; i < 4; ++i) {
				GL.Vertex(gridQuadVertices[i]);
			}
			GameLog.RecordCode(443);
			GL.End();

			if (騂搎斢靰博癪缫灈 != 1) {
				GL.PopMatrix();
			}

			GameLog.RecordCode(448);
		} catch (System.Exception e) {
			if (AppController.AppInstance != null) {
				AppController.AppInstance.ReportError(451, e.ToString());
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
	/// <summary>
	/// Each character is XORed with the key character at the same index modulo the key length, so
	/// the output is always as long as the input.
	/// </summary>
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
	public void StartAutoMove(Vector2 direction){
		direction = 敡酩眮魶崳漥堄纈.鯟憞哎偓鶠艿臘瓬(direction);
		// The smoothed direction is negated, so the camera drifts opposite to the given direction.
		autoMoveVelocity = - direction ;
		stateFlags  |= 溫靲粅斺爯炞淝迦;
	}
	public void ClearGroundGrid(){
		gridLineVertices = null;
		gridQuadVertices = null;
		// A count of zero makes DrawGroundGrid return before drawing anything.
		憆旾煿媟鏚耾痭紗 = 0;
	}
	public void StartKnockback(Vector2 direction){
		direction = 受凕訨絖頹贙虡慃.鯟憞哎偓鶠艿臘瓬(direction);
		knockbackVelocity = - direction ;
		stateFlags  |= 4u;
	}
}
