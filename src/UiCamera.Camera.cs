/*
 * Draws the game's UI with a Unity camera that does not render scene objects (its culling mask is
 * 0). It sets up an orthographic camera whose units are screen pixels, converts millimetres to
 * pixels from the screen dpi and a UI scale of 1 or 2, and fades to black between screens. Static
 * helpers build meshes immediately from vertex, UV, colour and triangle lists held on
 * ActiveCamera. 舔盎诌讚楖嘄滱颊 turns those lists into a BatchMesh and empties them. Quads are drawn by
 * scaling the 100-unit OriginQuad built in 谧羼笯紒羫阇揉槶. Awake must run first, because the static
 * drawing helpers depend on defaultMaterial, OriginQuad and the dpi fields it sets.
 */
using UnityEngine;

public partial class UiCamera : MonoBehaviour
{
	/// <summary>
	/// Build modes for the vertex helpers. With 廉婿苧胡裂敫怳蜙, AddStripTriangle links every new vertex,
	/// from the third on, to the two before it. With 帔銟鏪尮镐糞釻杵, vertices are only stored, and
	/// triangles must be added with 厚翱麼恠絝慌癳抐.
	/// </summary>
	public enum 穔爘析羽嘲輛堀鰥
	{
		帔銟鏪尮镐糞釻杵,
		廉婿苧胡裂敫怳蜙
	}

	/// <summary>
	/// Per-frame render counters. They are filled by the draw helpers, shown by OnPreRender when
	/// stats display is on, and then reset.
	/// </summary>
	private class RenderStats
	{
		public int DrawCalls;

		public int Triangles;

		public int OtherCount;

		/// <summary>
		/// Joins the three counts with the separator returned by 馸魞媮勛駛硄莼巢, in the order draw calls,
		/// triangles, other.
		/// </summary>
		public override string ToString()
		{
			return DrawCalls.ToString() + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + Triangles.ToString() + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + OtherCount.ToString();
		}

		public void Reset()
		{
			DrawCalls = 0;
			Triangles = 0;
			OtherCount = 0;
		}
	}

	/// <summary>
	/// Last fullscreen flag seen by 跀颿邬贈借曗坹馑. A mismatch with Screen.fullScreen marks a mode
	/// change.
	/// </summary>
	private bool lastFullScreen;

	private static int reservedIndexA = -1;

	[HideInInspector]
	public static float 纪漃嚫遤针祙辭溏;

	[SerializeField]
	public Texture2D 讎礃軬惕櫶幦潾碵;

	[SerializeField]
	public Texture2D 褫郐羫捽隲耤穒藣;

	[SerializeField]
	public Texture2D 駴顖猗噲堇镥淍喉;

	[SerializeField]
	public Texture2D 詎鍑昌妠櫑因鐈霏;

	[SerializeField]
	public Texture2D 擣冨鲂鲡糃軘蝤鲚;

	[SerializeField]
	public Texture2D 葹柢才詮蟕奮旔寿;

	/// <summary>
	/// Current screen width in pixels. It is set in Awake and re-read only when 跀颿邬贈借曗坹馑 is called
	/// with refreshScreenSize.
	/// </summary>
	public static int 饗蒼冉歖滳炣沊憠;

	public static int 艑膢搊勴硿諘趇皿;

	private static int reservedIndexB = -1;

	/// <summary>
	/// Default bundle used by LoadTextFile and 僷整樾蠠搱轁緷睃 when the caller passes none. When it is
	/// null, those loaders fall back to Resources.
	/// </summary>
	public static AssetBundleIndex 嗱圡韠弇澳鈻荓鹑 = null;

	public static bool 元筱宭尅椢谍嗽羛 = false;

	/// <summary>
	/// Length in seconds of each half of the fade. Overlay alpha is fadeTime / 0.25, clamped to
	/// 0..1.
	/// </summary>
	private const float FadeDuration = 0.25f;

	/// <summary>
	/// 2 on high-density screens, otherwise 1. UI coordinates are multiplied by it to get pixels,
	/// and pixel values are divided by it to get UI units.
	/// </summary>
	private static float uiScale = 1f;

	/// <summary>
	/// Meshes registered by name. The key is the MD5 hex of the name, not the name itself.
	/// </summary>
	private static System.Collections.Generic.Dictionary<string, BatchMesh> namedMeshes = new System.Collections.Generic.Dictionary<string, BatchMesh>();

	/// <summary>
	/// Screen being faded to. It is non-null for the whole transition, which is what
	/// IsChangingScreen reports.
	/// </summary>
	private ScreenBase nextScreen;

	private FadeState fadeState;

	private static bool highDensity = false;

	private float fadeTime;

	private static int customWidth = 0;

	private static int customHeight = 0;

	/// <summary>
	/// dpiY as measured in Awake. 擑瞾嫦繍踸能硽愀 scales it to derive customDpi.
	/// </summary>
	private static float nativeDpi = 0f;

	public static Material defaultMaterial = null;

	public static Material 軆镔鳹嚷潻毬致拃 = null;

	public static Material 箿兢賰蕎槴蛹燾霌 = null;

	public static Material 鎫骦温煤處踛聭捑 = null;

	public static Material 碙蔹浹骀臈邗洰鑳 = null;

	private static float dpiX = 0f;

	private static float dpiY = 0f;

	private static float reservedFloatA = 0f;

	private static float reservedFloatB = 0f;

	/// <summary>
	/// Screen diagonal in inches. Awake computes it from the rounded millimetre sizes, and 煁韞墒酣褱卬涔蜜
	/// uses it to pick defaults.
	/// </summary>
	private static float diagonalInches = 0f;

	/// <summary>
	/// Offset added to both axes by ScreenPoint. Awake resets it to 0.
	/// </summary>
	public static float 纯鼖沩厇嶁総蔂狏 = 0f;

	public static float 莿糪株閂怪駒膨胭 = 0f;

	public static int 懊穔抩禍靰睄铝壂 = 0;

	private bool showStats;

	private static string reservedText = "";

	private static RenderStats stats = new RenderStats();

	/// <summary>
	/// Tells 舔盎诌讚楖嘄滱颊 to apply meshColor to the next mesh. The build clears it again.
	/// </summary>
	private bool hasMeshColor;

	private bool hasMeshTexture;

	public static float 玤踩浿鉨焸蔤琁祒 = 0f;

	private Texture2D meshTexture;

	/// <summary>
	/// Quad 100 units wide and tall, with one corner at the origin. Drawing helpers scale it by
	/// rect size / 100, so one UI unit maps to uiScale pixels.
	/// </summary>
	public static BatchMesh OriginQuad = null;

	private static int screenWidthMm = 0;

	private static int screenHeightMm = 0;

	private Material meshMaterial;

	private 穔爘析羽嘲輛堀鰥 buildMode = 穔爘析羽嘲輛堀鰥.帔銟鏪尮镐糞釻杵;

	/// <summary>
	/// Mesh reused by 埄弒醭篮罒錎挰峫, so repeated builds overwrite one object instead of allocating new
	/// ones.
	/// </summary>
	private BatchMesh scratchMesh;

	private static int reservedIntA = 0;

	private static int reservedIntB = 0;

	private static int reservedIntC = 0;

	public static GameDefinitions.弬拇嶊凞烹灐腔絠 酛榬汶敱甊朮醾藻 = GameDefinitions.弬拇嶊凞烹灐腔絠.驦茰郛矉篞娶掵虄;

	private Color meshColor = Color.clear;

	public static Quaternion 襑跱鎁稛骷頮洍饱 = Quaternion.identity;

	/// <summary>
	/// Builder lists, shared through ActiveCamera. Code that treats them as quads (粼勠氳組氡薶猸窌,
	/// 袊泿巖澐韕鉒鏅敒, 驎嵜瘉殟是卨珨褂) assumes 4 vertices and 6 indices per quad.
	/// </summary>
	private System.Collections.Generic.List<Vector2> uvs = new System.Collections.Generic.List<Vector2>();

	private System.Collections.Generic.List<Vector3> vertices = new System.Collections.Generic.List<Vector3>();

	private System.Collections.Generic.List<Color> colors = new System.Collections.Generic.List<Color>();

	private System.Collections.Generic.List<int> triangles = new System.Collections.Generic.List<int>();

	/// <summary>
	/// Even pixel size of the camera viewport. The 100×100 defaults hold until the first resize.
	/// </summary>
	private static int viewWidth = 100;

	private static int viewHeight = 100;

	public static bool 踕綿改埄昽艺埃栱 = false;

	private bool autoFadeIn = true;

	/// <summary>
	/// Size last applied to the camera. It stays 0 until the first apply, so the first 跀颿邬贈借曗坹馑
	/// call always resizes when the screen is non-empty.
	/// </summary>
	private static int appliedWidth = 0;

	private static int appliedHeight = 0;

	public static int 勺倭圦踐笊鰦彠朼 = 0;

	public static int 鉄逡峍旙嬻聳畔虔 = 0;

	private static Rect viewRect;

	/// <summary>
	/// When true, 误妌容阖躮啂縨镆 stores coordinates without multiplying them by uiScale.
	/// </summary>
	public static bool 啯枹憢緝搄嶊見緘 = false;

	/// <summary>
	/// Quad centred on the origin (-50..50), used by the centred path of the UV overload of
	/// 鵔耦荇嚬礧螦鐋銅.
	/// </summary>
	public static BatchMesh 枑斆茰蔹盯鷾飵埇 = null;

	/// <summary>
	/// Switches the UV overload of 鵔耦荇嚬礧螦鐋銅 to the centred quad. That path skips the clipping call.
	/// </summary>
	public static bool 狳褍名疏塉賉鷫棺 = false;

	private static float customDpi = 0f;

	/// <summary>
	/// Second reference to OriginQuad, set in 谧羼笯紒羫阇揉槶 and used by 榀羛豢惧衺癲偂鐋.
	/// </summary>
	public static BatchMesh 哒故趆捈捣蝖榡飺 = null;

	/// <summary>
	/// Set by the constructor, so the most recently constructed UiCamera is the one every static
	/// helper draws into.
	/// </summary>
	public static UiCamera ActiveCamera = null;

	public static int 勲缢鰉詭逞鉵臗絅 = 0;

	private static Texture2D cachedTextureA = null;

	private static Texture2D cachedTextureB = null;

	private static int nativeWidth = 0;

	private static int nativeHeight = 0;

	/// <summary>
	/// Single handler object registered for all console commands in Awake.
	/// </summary>
	public static 蛧嵬氕奎汙茊偬跲 覷豎沖昮绒鉒壗猇 = new 蛧嵬氕奎汙茊偬跲();

	/// <summary>How far from an element the pointer still hovers it, in pixels; 0 is on the element only.</summary>
	public static float HoverRadius = 0f;

	public static Material 曀蠵蝽噉喇僫單焦 = null;

	public static Material 迩轇谷璻銫紵妥趙 = null;

	public static Material 瞜眰曌瓷黍軥獝祹 = null;

	/// <summary>
	/// If a transition is already pending, its target gets both of the calls a finished fade would
	/// give it before being replaced, so it is not left half-entered. Input stays off until
	/// 滾忴騁癯淵存家儭 runs at the end of the fade-in.
	/// </summary>
	public void FadeToScreen(ScreenBase target, bool fadeInAfter = true, bool notify = true)
	{
		if (nextScreen != null)
		{
			nextScreen.凾糂顋駶递盌倦捨();
			nextScreen.毨蓲磒醵哤滘嬿瀪();
		}
		nextScreen = target;
		fadeState = FadeState.膶澫顒殪厭傧溑悫;
		fadeTime = 0f;
		autoFadeIn = fadeInAfter;
		UiManager.Instance.inputEnabled = false;
		if (notify)
		{
			UiManager.Instance.粆筧臘膚稿翇蹊狝(true);
		}
	}

	public static float 開晿蟀闝倝箦普蓎()
	{
		return dpiX;
	}

	/// <summary>
	/// Converts pixels to millimetres using the vertical dpi and the UI scale. For example, 160
	/// units at dpiY 320 with uiScale 2 gives 2 × 25.4 × 160 / 320 = 25.4 mm.
	/// </summary>
	public static float PixelsToMm(float pixels)
	{
		return uiScale * 25.4f * pixels / dpiY;
	}

	/// <summary>
	/// Raises value to at least minMm, converted with the horizontal dpi by 爟嫲鑣箣皵蘞疕诂. Values
	/// already above the minimum pass through unchanged.
	/// </summary>
	public static int 鐿鋌籞耀勐獜矀罸(int value, float minMm)
	{
		int min = 爟嫲鑣箣皵蘞疕诂(minMm);
		if (value < min)
		{
			value = min;
		}
		return value;
	}

	/// <summary>
	/// Clears the stored int preference. When a custom size is set, it also stores that size as
	/// width, separator, height.
	/// </summary>
	public static void 鐽郍珔双诖澫黙揨()
	{
		Util.SetPrefInt(劭夙椎贮轆橿禫鮨.鼀鶚嵃唆隚逩熉敂(), 0);
		if (customWidth > 0 && customHeight > 0)
		{
			Util.StoreValue(嚴胓睰屐菠吚崱箙.陨稛憶饘頬芬颞蠋(), customWidth + KeyValueLine.麺蔀瞢槛壚够楷挃() + customHeight);
		}
	}

	/// <summary>
	/// Maps top-left-origin UI coordinates to camera space, where the origin is the viewport centre
	/// and y points up. With a 1280×720 view, uiScale 1 and offset 0, (0,0) becomes (-640,360) and
	/// (640,360) becomes (0,0). The integer halving is exact because view sizes are kept even.
	/// </summary>
	public static Vector3 ScreenPoint(float x, float y)
	{
		float posX = x * uiScale - (float)(viewWidth / 2) + 纯鼖沩厇嶁総蔂狏;
		float posY = (float)(viewHeight / 2) + 纯鼖沩厇嶁総蔂狏 - y * uiScale;
		return new Vector3(posX, posY, 0f);
	}

	/// <summary>
	/// Draws a size × size square centred on each point by shifting the origin by half the size.
	/// Nothing is drawn unless one of the two UiManager flags is set. The texture is written into
	/// the material itself, so it stays on that material after the call.
	/// </summary>
	public static void 磜唂焖綧礭葊閑幡(System.Collections.Generic.List<Vector2> points, float size, Material material, Texture2D texture, Color color)
	{
		if (!UiManager.Instance.嶒挀腱寬銠左聼吏 && !UiManager.Instance.墆墀髮槃測倊尶杨)
		{
			return;
		}
		if (material == null)
		{
			material = defaultMaterial;
		}
		material.mainTexture = texture;
		OriginQuad.renderMaterial = material;
		float half = size * 0.5f;
		Vector3 scale = new Vector3(size * 0.01f, size * 0.01f, 1f);
		foreach (Vector2 point in points)
		{
			Matrix4x4 matrix = Matrix4x4.TRS(ScreenPoint(point.x - half, point.y - half), 襑跱鎁稛骷頮洍饱, scale);
			OriginQuad.照吜珢涥錉陖砄墄(matrix, color);
		}
	}

	/// <summary>
	/// Builds the pending vertex data into the shared scratchMesh without uploading it, so the mesh
	/// stays CPU-readable. Every call returns the same object.
	/// </summary>
	public static BatchMesh 埄弒醭篮罒錎挰峫(string name)
	{
		return 舔盎诌讚楖嘄滱颊(name, ActiveCamera.scratchMesh, false, false);
	}

	/// <summary>
	/// Shifts the x of quadCount quads, starting at quad firstQuad, by 4 vertices per quad. Ranges
	/// past the end of the list throw ArgumentOutOfRangeException.
	/// </summary>
	public static void 袊泿巖澐韕鉒鏅敒(int firstQuad, int quadCount, float offsetX)
	{
		int start = firstQuad * 4;
		int count = quadCount * 4;
		for (int i = 0; i < count; i++)
		{
			Vector3 vertex = ActiveCamera.vertices[i + start];
			vertex.x += offsetX;
			ActiveCamera.vertices[i + start] = vertex;
		}
	}

	/// <summary>
	/// Sets autoFadeIn and, if the camera is waiting in the state that follows a fade-out without
	/// auto fade-in, starts the fade-in.
	/// </summary>
	public void 緙芾犺譡驛掺缼耝()
	{
		autoFadeIn = true;
		if (fadeState == FadeState.妕媬栲忔袂霸癷紈)
		{
			fadeState = FadeState.寂葋坌勾扪弌咐狉;
		}
	}

	/// <summary>
	/// Handles debug commands. The stats toggle only changes with more than one argument: any second
	/// argument other than the off word turns it on.
	/// </summary>
	public void 銫媒熖康司韞馪蝬(DeveloperConsole.CommandEntry command, string[] args)
	{
		switch (command.Id)
		{
		case GameDefinitions.CommandId.栟埏碱飵葟徨菴霨:
			if (args.Length > 1)
			{
				// Any second argument except the word returned by 躏潴眉黔郻圥價榴 turns stats on.
				showStats = args[1] != PrimaryButtonSkin.躏潴眉黔郻圥價榴();
			}
			DeveloperConsole.Print(DamageGroupSet.絁馝篠倇瞆苾綑叞() + showStats.ToString(), 0u, 0u);
			break;
		case GameDefinitions.CommandId.薷縨志賂砡置菀壟:
			勲缢鰉詭逞鉵臗絅 = 1;
			break;
		case GameDefinitions.CommandId.瀸噪菳嶭嶯鉓穖铈:
			if (args.Length > 1)
			{
				Util.StoreValue(嚴胓睰屐菠吚崱箙.陨稛憶饘頬芬颞蠋(), args[1]);
			}
			DeveloperConsole.Print(CameraMotionController.儌厁奇訷飖擿柦褢() + Util.GetStoredValue(嚴胓睰屐菠吚崱箙.陨稛憶饘頬芬颞蠋(), ""), 0u, 0u);
			DeveloperConsole.Print(TouchCameraController.鲤妉媒変酤鯊曬钠(), 0u, 0u);
			break;
		case GameDefinitions.CommandId.詤堉设菻緖磗審骉:
			if (args.Length > 1)
			{
				// Non-numeric input parses to 0, which falls under the 50 floor, so the value is
				// rejected with a message instead of being stored.
				int value = Util.ParseIntOrZero(args[1]);
				if (value < 50)
				{
					DeveloperConsole.Print(褅醚镕赇窾胂骱棠.芘鼚訹劑甭烾鉖惖() + value + 鰜姉鷃憗栬枣龘欇.虚靄揠甆椉坆鏑湐(), 0u, 0u);
				}
				else
				{
					Util.SetPrefInt(劭夙椎贮轆橿禫鮨.鼀鶚嵃唆隚逩熉敂(), value);
				}
			}
			// Prints the stored value. When nothing is stored, the default comes from the screen
			// diagonal through 煁韞墒酣褱卬涔蜜.
			DeveloperConsole.Print(跬轚畮煁滮垻昉厭.饅踃砚嬿鶣楋籹塏() + Util.碾綃焐琡翃籍角繠(劭夙椎贮轆橿禫鮨.鼀鶚嵃唆隚逩熉敂(), 煁韞墒酣褱卬涔蜜()), 0u, 0u);
			DeveloperConsole.Print(TouchCameraController.鲤妉媒変酤鯊曬钠(), 0u, 0u);
			break;
		}
	}

	public static void TexCoord(Vector2 uv)
	{
		ActiveCamera.uvs.Add(uv);
	}

	/// <summary>
	/// Unity calls this when it creates the component, which makes this instance the static draw
	/// target and resets the scale before Awake measures the screen.
	/// </summary>
	public UiCamera()
	{
		ActiveCamera = this;
		uiScale = 1f;
	}

	/// <summary>
	/// Order matters here: delta time is updated first, then the previous frame's counters are
	/// shown, then the screen size is re-read and applied, and only then are the counters cleared
	/// for the new frame. Exceptions are reported and swallowed, so rendering continues.
	/// </summary>
	public void OnPreRender()
	{
		try
		{
			Util.UpdateDeltaTime();
			if (showStats)
			{
				DeveloperConsole.ShowWatch(探愣唄趃皌闩赻歶.莍廃蓟竿槙曱骔燎(), stats.ToString());
			}
			跀颿邬贈借曗坹馑(窖貸樷齾栩翔娏為.頤喺嬀非嵠麪黯庛(), true, false);
			stats.Reset();
		}
		catch (System.Exception ex)
		{
			if (AppController.AppInstance != null)
			{
				AppController.AppInstance.ReportError(813, ex.ToString());
			}
		}
	}

	/// <summary>
	/// Same minimum clamp as 鐿鋌籞耀勐獜矀罸, but converted with the vertical dpi.
	/// </summary>
	public static int 袡敤峂貂袽蟌釜儞(int value, float minMm)
	{
		int min = MmToPixels(minMm);
		if (value < min)
		{
			value = min;
		}
		return value;
	}

	/// <summary>
	/// Number of whole quads pending, assuming 4 vertices each.
	/// </summary>
	public static int 粼勠氳組氡薶猸窌()
	{
		return ActiveCamera.vertices.Count / 4;
	}

	public static void 厚翱麼恠絝慌癳抐(int first, int second, int third)
	{
		ActiveCamera.triangles.Add(first);
		ActiveCamera.triangles.Add(second);
		ActiveCamera.triangles.Add(third);
	}

	/// <summary>
	/// In strip mode, once a third vertex exists, each new vertex forms a triangle with the two
	/// before it. Vertices 0..3 give (0,1,2) and then (1,2,3). The winding is not alternated.
	/// </summary>
	private void AddStripTriangle()
	{
		if (buildMode == 穔爘析羽嘲輛堀鰥.廉婿苧胡裂敫怳蜙 && vertices.Count > 2)
		{
			厚翱麼恠絝慌癳抐(vertices.Count - 3, vertices.Count - 2, vertices.Count - 1);
		}
	}

	/// <summary>
	/// Looks the mesh up by the same MD5 key that 某欳鼚瓳戼倰簒黗 stores, and returns null when it is
	/// absent.
	/// </summary>
	public static BatchMesh 瓘旄誵嚛哀徇椋姬(string name)
	{
		string key = Util.Md5Hex(name);
		BatchMesh mesh;
		if (namedMeshes.TryGetValue(key, out mesh))
		{
			return mesh;
		}
		return null;
	}

	public static void 峺竪鏙鉖翃襩蠽邈(int value)
	{
		Util.SetPrefInt(劭夙椎贮轆橿禫鮨.鼀鶚嵃唆隚逩熉敂(), value);
		Util.鋓爴躟珍宝螆黆馟(嚴胓睰屐菠吚崱箙.陨稛憶饘頬芬颞蠋());
	}

	/// <summary>
	/// On high-density screens, first tries the path with the prefix from 揈繘噭楋瑞痤攥磖 and marks a hit
	/// by appending a suffix to the texture name. A miss falls back to the plain path. Paths that
	/// already contain the prefix skip the first try, so the prefix is never doubled.
	/// </summary>
	public static Texture2D LoadTexture(string path, AssetBundleIndex bundle = null)
	{
		if (IsHighDensity() && !path.Contains(MainGameController.揈繘噭楋瑞痤攥磖()))
		{
			Texture2D texture = 僷整樾蠠搱轁緷睃(MainGameController.揈繘噭楋瑞痤攥磖() + path, bundle);
			if (texture != null)
			{
				((Object)texture).name += MarkerList.澌熽欕給聿憅盛睮();
				return texture;
			}
		}
		return 僷整樾蠠搱轁緷睃(path, bundle);
	}

	public static bool IsChangingScreen()
	{
		return ActiveCamera.nextScreen != null;
	}

	public static void 絘餞彵荨戢癄子媔(Color color)
	{
		ActiveCamera.colors.Add(color);
	}

	/// <summary>
	/// The custom dpi keeps the physical scale of the native screen. For example, nativeDpi 320,
	/// nativeHeight 1440 and a custom height of 720 give 320 × 720 / 1440 = 160. It depends on
	/// nativeHeight set in Awake.
	/// </summary>
	public static void 擑瞾嫦繍踸能硽愀(int width, int height)
	{
		customWidth = width;
		customHeight = height;
		customDpi = nativeDpi * (float)customHeight / (float)nativeHeight;
	}

	public static float 蜵颰曟閬扯鑱燊葧()
	{
		return diagonalInches;
	}

	/// <summary>
	/// Lowers value to at most maxMm, converted with the vertical dpi.
	/// </summary>
	public static int 幹洪暘菁秹姂囎寖(int value, int maxMm)
	{
		int max = MmToPixels(maxMm);
		if (value > max)
		{
			value = max;
		}
		return value;
	}

	/// <summary>
	/// Converts millimetres to UI units using the vertical dpi. For example, 10 mm at dpiY 254
	/// gives 100 with uiScale 1 and 50 with uiScale 2, because each UI unit then covers two pixels.
	/// </summary>
	public static int MmToPixels(float mm)
	{
		return Mathf.RoundToInt(mm * dpiY / (25.4f * uiScale));
	}

	/// <summary>
	/// Replaces any mesh already stored under the name and returns the hashed key.
	/// </summary>
	public static string 某欳鼚瓳戼倰簒黗(string name, BatchMesh mesh)
	{
		string key = Util.Md5Hex(name);
		if (namedMeshes.ContainsKey(key))
		{
			namedMeshes.Remove(key);
		}
		namedMeshes.Add(key, mesh);
		return key;
	}

	/// <summary>
	/// Builds the two shared quads: OriginQuad spans 0..100 with y running downward in UI terms,
	/// and the second is centred from -50 to 50. Each build starts with the default material and no
	/// colour. The vertices go through 误妌容阖躮啂縨镆 and are scaled by uiScale, which matches the
	/// uiScale factor ScreenPoint applies to positions.
	/// </summary>
	public void 谧羼笯紒羫阇揉槶()
	{
		缮僨掠鏮蝨橿臌妿(null);
		壱鍟逾炉鮗忟犟鐷(0f, 0f, 100f, 100f, 0f, 0f, 1f, 1f);
		OriginQuad = 舔盎诌讚楖嘄滱颊(衸郜菠塭含聾碩扽.黮妏运齦誛酙筋駞());
		哒故趆捈捣蝖榡飺 = OriginQuad;
		缮僨掠鏮蝨橿臌妿(null);
		壱鍟逾炉鮗忟犟鐷(-50f, -50f, 100f, 100f, 0f, 0f, 1f, 1f);
		枑斆茰蔹盯鷾飵埇 = 舔盎诌讚楖嘄滱颊(蓘蘛鮍蒼遭漗榨椧.葷骞铈吼硫庶嬵蠸());
	}

	public void Awake()
	{
		饗蒼冉歖滳炣沊憠 = Util.ScreenWidth();
		艑膢搊勴硿諘趇皿 = Util.ScreenHeight();
		纪漃嚫遤针祙辭溏 = Screen.dpi;
		dpiX = 纪漃嚫遤针祙辭溏;
		dpiY = 纪漃嚫遤针祙辭溏;
		勺倭圦踐笊鰦彠朼 = Util.ScreenWidth();
		鉄逡峍旙嬻聳畔虔 = Util.ScreenHeight();
		玤踩浿鉨焸蔤琁祒 = Screen.dpi;
		Camera camera = 渑娫雈鳎楂缬譣嚝();
		// The large-screen check requires at least 960×640 pixels. Together with the dpi threshold
		// it decides whether the screen counts as high density.
		踕綿改埄昽艺埃栱 = 饗蒼冉歖滳炣沊憠 >= 960 && 艑膢搊勴硿諘趇皿 >= 640;
		// Platforms can report a dpi of 0, so a fixed 111 is used then; this keeps the millimetre
		// conversions from dividing by zero.
		if (dpiX == 0f)
		{
			DeveloperConsole.Print(UiAtlas.嵽叓戨赎鼶蠀櫾觷(), 0u, 0u);
			dpiX = 111f;
		}
		if (dpiY == 0f)
		{
			dpiY = dpiX;
		}
		// Physical size from rounded millimetres. For example, 1920×1080 at 440 dpi gives 111 × 62
		// mm, and sqrt(111² + 62²) / 25.4 ≈ 5.0 inches.
		screenWidthMm = Mathf.RoundToInt(25.4f * (float)饗蒼冉歖滳炣沊憠 / dpiX);
		screenHeightMm = Mathf.RoundToInt(25.4f * (float)艑膢搊勴硿諘趇皿 / dpiY);
		diagonalInches = Mathf.Sqrt(screenWidthMm * screenWidthMm + screenHeightMm * screenHeightMm) / 25.4f;
		nativeDpi = dpiY;
		nativeWidth = 饗蒼冉歖滳炣沊憠;
		nativeHeight = 艑膢搊勴硿諘趇皿;
		ConsoleVar densitySetting = DeveloperConsole.AddVar(鲟磕垂快蜖壗苿箠.邴祔榠鱠禝棽虣鑶(), GameDefinitions.VariableType.Int, GameActionEntry.咹鷽鳁諜檯澑謮垗());
		// High density needs the vertical dpi above the console variable's value and the
		// large-screen check. Only then is the UI drawn at double scale.
		highDensity = dpiY > densitySetting.GetInt() && 踕綿改埄昽艺埃栱;
		酛榬汶敱甊朮醾藻 = GameDefinitions.弬拇嶊凞烹灐腔絠.桰爜嬾躝譜髂誥紝;
		if (highDensity)
		{
			uiScale = 2f;
		}
		else
		{
			uiScale = 1f;
		}
		纯鼖沩厇嶁総蔂狏 = 0f;
		((Component)this).transform.position = new Vector3(0f, 0f, -1f);
		((Component)this).transform.rotation = Quaternion.identity;
		Util.帏凋椸鯑輟禾逾襾(camera, CameraClearFlags.Nothing);
		// The camera clears nothing and renders no layers, so it only shows what the immediate
		// draw calls produce, on top of cameras with lower depth.
		camera.cullingMask = 0;
		camera.depth = 100f;
		// First resize, without re-reading the screen. It still applies, because appliedWidth and
		// appliedHeight start at 0.
		跀颿邬贈借曗坹馑(勮揝稞瘪恲纍哧枬.忈溤诺墴廈錾匟咓(), false, false);
		Object.Destroy((Object)((Component)this).GetComponent<FlareLayer>());
		Object.Destroy((Object)((Component)this).GetComponent<AudioListener>());
		// defaultMaterial must exist before 谧羼笯紒羫阇揉槶, whose material resets fall back to it.
		defaultMaterial = new Material(Shader.Find(LazyMaterial.鯻阋偋浜妦睁回茈()));
		谧羼笯紒羫阇揉槶();
		scratchMesh = new BatchMesh();
		scratchMesh.engineMesh = new Mesh();
		((Object)scratchMesh.engineMesh).name = 玉痥瞔鳫氨薠匓寒.呒栺暦苝貣鄒憒轒();
		讎礃軬惕櫶幦潾碵 = Resources.Load<Texture2D>(PartSizeComparer.殟鸨迊賄殡偊蹑鷖());
		葹柢才詮蟕奮旔寿 = Resources.Load<Texture2D>(PartSizeComparer.覶瞱幏碓鷧暌蠕鸖());
		擣冨鲂鲡糃軘蝤鲚 = Resources.Load<Texture2D>(勮揝稞瘪恲纍哧枬.胿磲壚豬渀蹈氭輕());
		褫郐羫捽隲耤穒藣 = Resources.Load<Texture2D>(劭夙椎贮轆橿禫鮨.孂撠桊鸨鎷朽桊廭());
		駴顖猗噲堇镥淍喉 = Resources.Load<Texture2D>(徇顩汝搯地獖垻竡.塨楗硄壭飲篟鹱桿());
		詎鍑昌妠櫑因鐈霏 = Resources.Load<Texture2D>(蛧嵬氕奎汙茊偬跲.豳腢鸔峉箥鉶鎀腮());
		軆镔鳹嚷潻毬致拃 = new Material(Shader.Find(AssetBounds.骉嚐鼹憚蟾弍闁搑()));
		箿兢賰蕎槴蛹燾霌 = new Material(Shader.Find(鞪倃弙瑏钩謆具瀓.髣喇骽齾羟秙孺蠫()));
		鎫骦温煤處踛聭捑 = new Material(Shader.Find(捵嵳罾糨芮鎞飴驐.岥哴阫鳝斁疫袞記()));
		碙蔹浹骀臈邗洰鑳 = new Material(Shader.Find(窖貸樷齾栩翔娏為.瘰靺剄鯬晃痰康鰆()));
		曀蠵蝽噉喇僫單焦 = Util.畈吚頉噏繢涼椙湫(瓕凑金藠嶗蓚扂彆.肚糣秸爠区鳌枲鯬());
		迩轇谷璻銫紵妥趙 = Util.畈吚頉噏繢涼椙湫(齜葫挠詗癟筫镨裢.矡殠韫儆瘥癭罍櫿());
		瞜眰曌瓷黍軥獝祹 = Util.畈吚頉噏繢涼椙湫(OrbitCamera.厍孶聒娝鈅娱姕嬝());
		DeveloperConsole.AddCommandHandler(柭嵞鹴铱瞅葈敔铃.迱幗嵫鍊纊庙腴喚(), 覷豎沖昮绒鉒壗猇, GameDefinitions.CommandId.鲬塳銘紧髑房虺耈);
		DeveloperConsole.AddCommandHandler(楗覐褌汑叭溫彁襡.魭岡瓡誝唍瀖潭倯(), 覷豎沖昮绒鉒壗猇, GameDefinitions.CommandId.壃澆誶鵧餀糿旾罤);
		DeveloperConsole.AddCommandHandler(淀顷獠恚褟瀉勓护.撤撓鹎旜啚晕崟褿(), 覷豎沖昮绒鉒壗猇, GameDefinitions.CommandId.錢徑嗙誷蕫瞙蹃鳀);
		DeveloperConsole.AddCommandHandler(探愣唄趃皌闩赻歶.莍廃蓟竿槙曱骔燎(), 覷豎沖昮绒鉒壗猇, GameDefinitions.CommandId.栟埏碱飵葟徨菴霨);
		DeveloperConsole.AddCommandHandler(AssetBounds.鐙致孚腞鏵顔瑂鑘(), 覷豎沖昮绒鉒壗猇, GameDefinitions.CommandId.薷縨志賂砡置菀壟);
		DeveloperConsole.AddCommandHandler(PrimaryButtonSkin.鮩梴燥骈蘉椿檶唘(), 覷豎沖昮绒鉒壗猇, GameDefinitions.CommandId.詤堉设菻緖磗審骉);
		DeveloperConsole.AddCommandHandler(魦揢欒嵕虚緤罅疳.縣鰛枌购病鶪涥凃(), 覷豎沖昮绒鉒壗猇, GameDefinitions.CommandId.瀸噪菳嶭嶯鉓穖铈);
		// MmToPixels(0) is 0 for any dpi, so this field starts at 0.
		懊穔抩禍靰睄铝壂 = MmToPixels(0f);
		GameSettings.SettingsInstance.藍茞輅鶖剐鈅垴捉();
	}

	public static void 味韚髳兘踆敓鞮匫(穔爘析羽嘲輛堀鰥 mode)
	{
		ActiveCamera.buildMode = mode;
	}

	public static bool 鮰喜楌猍緉骃挄膜()
	{
		return false;
	}

	/// <summary>
	/// Viewport width in UI units. For example, 2560 pixels with uiScale 2 gives 1280.
	/// </summary>
	public static int GetViewWidth()
	{
		return Mathf.RoundToInt((float)viewWidth / uiScale);
	}

	public static void 鵔耦荇嚬礧螦鐋銅(Rect rect, Material material, Texture texture, Color color)
	{
		color = 羏衕検洆齱误倬蜠(color);
		// Unlike the other draw helpers, this check lets drawing go ahead when UiManager has no
		// instance yet.
		if ((Object)(object)UiManager.Instance != (Object)null && !UiManager.Instance.嶒挀腱寬銠左聼吏 && !UiManager.Instance.墆墀髮槃測倊尶杨)
		{
			return;
		}
		// When clipping is active, delegates to the UV overload with the full 0..1 range so the
		// clipping there applies to this rect too.
		if (Util.Global != null && Util.Global.IsClipping())
		{
			鵔耦荇嚬礧螦鐋銅(rect, new Rect(0f, 0f, 1f, 1f), material, texture, color);
			return;
		}
		if (material == null)
		{
			material = defaultMaterial;
		}
		material.mainTexture = texture;
		OriginQuad.renderMaterial = material;
		Matrix4x4 matrix = Matrix4x4.TRS(ScreenPoint(rect.x, rect.y), 襑跱鎁稛骷頮洍饱, new Vector3(rect.width / 100f, rect.height / 100f, 1f));
		OriginQuad.照吜珢涥錉陖砄墄(matrix, color);
	}

	/// <summary>
	/// Drops the last quadCount quads from the vertex, UV and index lists (4, 4 and 6 entries per
	/// quad). Colours are left alone. A count of zero or less does nothing, and a count larger than
	/// the lists throws.
	/// </summary>
	public static void 驎嵜瘉殟是卨珨褂(int quadCount)
	{
		if (quadCount <= 0)
		{
			return;
		}
		int vertexCount = quadCount * 4;
		int indexCount = quadCount * 6;
		ActiveCamera.vertices.RemoveRange(ActiveCamera.vertices.Count - vertexCount, vertexCount);
		ActiveCamera.uvs.RemoveRange(ActiveCamera.uvs.Count - vertexCount, vertexCount);
		ActiveCamera.triangles.RemoveRange(ActiveCamera.triangles.Count - indexCount, indexCount);
	}

	public static int 局懟軴鈒岫懅炿逦()
	{
		return screenHeightMm;
	}

	/// <summary>
	/// The max check runs first, so a value above max returns max even when min is larger.
	/// </summary>
	public static int 熉訫戏镦騫吲訪桱(int value, float minMm, float maxMm)
	{
		int min = MmToPixels(minMm);
		int max = MmToPixels(maxMm);
		if (value > max)
		{
			value = max;
		}
		else if (value < min)
		{
			value = min;
		}
		return value;
	}

	/// <summary>
	/// Sets the material and colour for the next build and returns to the mode in which vertices
	/// are only stored. A null material means defaultMaterial.
	/// </summary>
	public static void 缮僨掠鏮蝨橿臌妿(Material material, Color color)
	{
		ActiveCamera.meshMaterial = material;
		if (material == null)
		{
			ActiveCamera.meshMaterial = defaultMaterial;
		}
		ActiveCamera.meshColor = color;
		ActiveCamera.hasMeshColor = true;
		ActiveCamera.buildMode = 穔爘析羽嘲輛堀鰥.帔銟鏪尮镐糞釻杵;
	}

	public static int 噍戃假皠稫礊湰筬(int value, int maxMm)
	{
		int max = 爟嫲鑣箣皵蘞疕诂(maxMm);
		if (value > max)
		{
			value = max;
		}
		return value;
	}

	public static int 阥臈薗釶觃哶詊鷏(int value, float minMm, float maxMm)
	{
		int min = 爟嫲鑣箣皵蘞疕诂(minMm);
		int max = 爟嫲鑣箣皵蘞疕诂(maxMm);
		if (value > max)
		{
			value = max;
		}
		else if (value < min)
		{
			value = min;
		}
		return value;
	}

	/// <summary>
	/// True once a screen size has been applied to the camera.
	/// </summary>
	public bool 叝锚管酸姵糟诈矊()
	{
		return appliedWidth > 0 && appliedHeight > 0;
	}

	/// <summary>
	/// Uses Unity's null check, so a destroyed ActiveCamera also yields null.
	/// </summary>
	public static Camera 渑娫雈鳎楂缬譣嚝()
	{
		if (!((Object)ActiveCamera != (Object)null))
		{
			return null;
		}
		return ((Component)ActiveCamera).GetComponent<Camera>();
	}

	public static int 忽崑衽尀椘肾譎适()
	{
		return screenWidthMm;
	}

	/// <summary>
	/// Returns customDpi once 擑瞾嫦繍踸能硽愀 has given it a positive value, otherwise the dpi measured at
	/// start.
	/// </summary>
	public static float 孆樦渁忸叽珴秆峑()
	{
		if (!(customDpi > 0f))
		{
			return nativeDpi;
		}
		return customDpi;
	}

	public static void 胰臰扈兇嵍腒癗庞()
	{
		stats.OtherCount++;
	}

	/// <summary>
	/// Pixels to millimetres with the vertical dpi, without the UI scale, so the input is taken as
	/// raw pixels.
	/// </summary>
	public static float 壪舁姟勩揷驥鬮疏(float pixels)
	{
		return 25.4f * pixels / dpiY;
	}

	/// <summary>
	/// Adds the vertex as given, with no uiScale and no y negation, unlike 误妌容阖躮啂縨镆. It still
	/// creates a strip triangle in strip mode.
	/// </summary>
	public static void 濑銨星閾澷螓霂覰(Vector3 vertex)
	{
		ActiveCamera.vertices.Add(vertex);
		ActiveCamera.AddStripTriangle();
	}

	/// <summary>
	/// Turns a bottom-left-origin screen position, such as Input.mousePosition, into top-left UI
	/// units. For example, viewHeight 1440, uiScale 2 and (400,1040) give (200,200).
	/// </summary>
	public static Vector2 帬勭挋隠噅糛跡吙(Vector2 position)
	{
		Vector2 result = position;
		result.y = viewHeight - result.y;
		result.x -= viewRect.x;
		result /= uiScale;
		return result;
	}

	/// <summary>
	/// Pixels to millimetres with the horizontal dpi and the UI scale.
	/// </summary>
	public static float 藻达騷惛痃飱蘬泾(float pixels)
	{
		return uiScale * 25.4f * pixels / dpiX;
	}

	/// <summary>
	/// Ends any transition: clears the fade, drops the target and re-enables input.
	/// </summary>
	public void 滾忴騁癯淵存家儭()
	{
		fadeTime = 0f;
		fadeState = FadeState.钸挰鱔鋒汾唏肐陯;
		nextScreen = null;
		UiManager.Instance.inputEnabled = true;
	}

	/// <summary>
	/// Loads the texture once and then returns the cached copy. It reloads if Unity has destroyed
	/// it.
	/// </summary>
	public static Texture2D 檖芽叚礊槯犪眈嘺()
	{
		if ((Object)cachedTextureB == (Object)null)
		{
			cachedTextureB = Resources.Load<Texture2D>(ConsoleVar.刈驯賜嶨趾炅龛蹪());
		}
		return cachedTextureB;
	}

	/// <summary>
	/// Like the two-argument overload, but also marks the texture to be applied at the next build.
	/// </summary>
	public static void 缮僨掠鏮蝨橿臌妿(Material material, Color color, Texture2D texture)
	{
		ActiveCamera.meshMaterial = material;
		if (material == null)
		{
			ActiveCamera.meshMaterial = defaultMaterial;
		}
		ActiveCamera.meshColor = color;
		ActiveCamera.hasMeshColor = true;
		ActiveCamera.meshTexture = texture;
		ActiveCamera.hasMeshTexture = true;
		ActiveCamera.buildMode = 穔爘析羽嘲輛堀鰥.帔銟鏪尮镐糞釻杵;
	}

	public static bool IsHighDensity()
	{
		return highDensity;
	}

	/// <summary>
	/// Counts one draw call and its triangles for the stats display.
	/// </summary>
	public static void 駷炪複湀級嫰蝛茤(int triangleCount)
	{
		stats.DrawCalls++;
		stats.Triangles += triangleCount;
	}

	/// <summary>
	/// With a bundle, the asset is searched under the bundle's prefix, the separator and the path.
	/// A miss returns null and does not fall back to Resources.
	/// </summary>
	public static TextAsset LoadTextFile(string path, AssetBundleIndex bundle = null)
	{
		if (bundle == null)
		{
			bundle = 嗱圡韠弇澳鈻荓鹑;
		}
		if (bundle != null)
		{
			string assetPath = bundle.FindAssetName(bundle.晓眯胚礟媲雬恥渝 + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + path, AssetBundleIndex.AssetKind.挀洑鶪朢牦詘铯英);
			if (assetPath == null)
			{
				return null;
			}
			return bundle.搜泶劼粿咱铮髫撹.LoadAsset<TextAsset>(assetPath);
		}
		return Resources.Load<TextAsset>(path);
	}

	/// <summary>
	/// Returns (-1,-1) while input is disabled, for example during a fade.
	/// </summary>
	public static Vector2 GetMousePosition(bool seeScreenCoordinate = false)
	{
		if (UiManager.Instance.inputEnabled)
		{
			return 帬勭挋隠噅糛跡吙(Input.mousePosition);
		}
		return new Vector2(-1f, -1f);
	}

	/// <summary>
	/// Pixels to millimetres with the horizontal dpi, without the UI scale.
	/// </summary>
	public static float 紜琠偏鳍狌硑膿憷(float pixels)
	{
		return 25.4f * pixels / dpiX;
	}

	public static float 酈鰅顑冩铷髽櫌舧()
	{
		Camera camera = 渑娫雈鳎楂缬譣嚝();
		if (!((Object)camera != (Object)null))
		{
			return 0f;
		}
		return camera.aspect;
	}

	public static void 鵔耦荇嚬礧螦鐋銅(Rect rect, Rect uvRect, Material material, Texture texture, Color color)
	{
		color = 羏衕検洆齱误倬蜠(color);
		if (material == null)
		{
			material = defaultMaterial;
		}
		material.mainTexture = texture;
		if (!狳褍名疏塉賉鷫棺)
		{
			// The clip call takes both rects by reference and may shrink them. The draw is skipped
			// when it returns false.
			if (!Util.Global.岧搵鹝癰皐弹辊败(ref rect, ref uvRect))
			{
				return;
			}
			if ((Object)(object)UiManager.Instance != (Object)null && !UiManager.Instance.嶒挀腱寬銠左聼吏 && !UiManager.Instance.墆墀髮槃測倊尶杨)
			{
				return;
			}
			// The UV rect becomes the material's texture offset and scale, so a sub-rect of the
			// texture fills the quad.
			material.mainTextureOffset = new Vector2(uvRect.x, uvRect.y);
			material.mainTextureScale = new Vector2(uvRect.width, uvRect.height);
			Vector3 translate = ScreenPoint(rect.x, rect.y);
			Vector3 scale = new Vector3(rect.width / 100f, rect.height / 100f, 1f);
			Matrix4x4 matrix = Matrix4x4.TRS(translate, 襑跱鎁稛骷頮洍饱, scale);
			OriginQuad.renderMaterial = material;
			if (元筱宭尅椢谍嗽羛)
			{
				DeveloperConsole.Print(聆淥臻窔榅韼梭虷.恋鹍绞垒琷飛食瑭() + rect.ToString() + 齜葫挠詗癟筫镨裢.筩魮趈悧栥媪綅鲆() + uvRect.ToString() + 牚蟹谦鐠欄彩煖齰.紒饫軖驰冸嬤辴嵃(), 0u, 0u);
				DeveloperConsole.Print(邭鶴東鋚榫繄弞鏮.墅揪抬筚魋誫聪冹() + translate.ToString(), 0u, 0u);
				DeveloperConsole.Print(駅傴鹏觸嚤际柼椫.漬姲堟鲥疵壂詌傪() + scale.ToString(), 0u, 0u);
				DeveloperConsole.Print(糛粸苬攏殶蠘霪猅.郸琶虠碗鳦故劄溓() + Camera.current.orthographicSize + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + ((Object)Camera.current).name, 0u, 0u);
				DeveloperConsole.Print(UiAtlas.宣孞綼缹挥繬歆江() + Camera.current.pixelRect + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + ((Object)Camera.current).name, 0u, 0u);
			}
			OriginQuad.照吜珢涥錉陖砄墄(matrix, color);
		}
		else
		{
			if (!UiManager.Instance.嶒挀腱寬銠左聼吏 && !UiManager.Instance.墆墀髮槃測倊尶杨)
			{
				return;
			}
			material.mainTextureOffset = new Vector2(uvRect.x, uvRect.y);
			material.mainTextureScale = new Vector2(uvRect.width, uvRect.height);
			// The centred quad spans ±50, so the position passed is the rect's centre rather than
			// its corner.
			Matrix4x4 centeredMatrix = Matrix4x4.TRS(ScreenPoint(rect.x + rect.width / 2f, rect.y + rect.height / 2f), 襑跱鎁稛骷頮洍饱, new Vector3(rect.width / 100f, rect.height / 100f, 1f));
			枑斆茰蔹盯鷾飵埇.renderMaterial = material;
			枑斆茰蔹盯鷾飵埇.照吜珢涥錉陖砄墄(centeredMatrix, color);
		}
		// The material is shared, so offset and scale are reset after drawing for later users. The
		// early returns above leave the values as they were.
		material.mainTextureOffset = Vector2.zero;
		material.mainTextureScale = Vector2.one;
	}

	/// <summary>
	/// Builds a ribbon of width 2 × halfWidth along the points, with one inner and one outer vertex
	/// per point. Strip mode joins them into triangles. u follows the distance walked from uStart
	/// to uEnd, and v is 0 inside and 1 outside. For an open line (0,0),(10,0),(10,10), the total
	/// length is 20 and the middle point gets u halfway along.
	/// </summary>
	public static BatchMesh 渞嗦蒩羱躶諣鈿癞(Vector2[] points, float halfWidth, bool closed, float uStart = 0f, float uEnd = 1f)
	{
		缮僨掠鏮蝨橿臌妿(defaultMaterial);
		味韚髳兘踆敓鞮匫(穔爘析羽嘲輛堀鰥.廉婿苧胡裂敫怳蜙);
		Vector3 previousDirection = new Vector3(1f, 0f, 0f);
		Vector3 axis = new Vector3(0f, 0f, 1f);
		float totalLength = 0f;
		for (int i = 1; i < points.Length; i++)
		{
			Vector2 segment = points[i] - points[i - 1];
			totalLength += segment.magnitude;
		}
		if (closed)
		{
			Vector2 closingSegment = points[0] - points[points.Length - 1];
			float closingLength = closingSegment.magnitude;
			totalLength += closingLength;
			// For a closed line, the first point's tangent averages the closing segment with the
			// first segment, so the seam bends smoothly.
			previousDirection = closingSegment / closingLength;
		}
		float walkedLength = 0f;
		Vector2 firstInner = Vector2.zero;
		Vector2 firstOuter = Vector2.zero;
		for (int j = 0; j < points.Length; j++)
		{
			Vector3 current = new Vector3(points[j].x, points[j].y, 0f);
			float progress = walkedLength / totalLength;
			Vector3 tangent;
			if (j < points.Length - 1 || closed)
			{
				int nextIndex = (j + 1) % points.Length;
				Vector3 direction = new Vector3(points[nextIndex].x, points[nextIndex].y, 0f) - current;
				float segmentLength = direction.magnitude;
				walkedLength += segmentLength;
				direction /= segmentLength;
				if (j == 0 && !closed)
				{
					previousDirection = direction;
				}
				// Interior tangents average the incoming and outgoing unit directions. At (10,0)
				// in the example above, (1,0) + (0,1) normalises to about (0.707,0.707). The last
				// point of an open line reuses the incoming direction.
				tangent = (direction + previousDirection).normalized;
				previousDirection = direction;
			}
			else
			{
				tangent = previousDirection;
			}
			// Crossing the tangent with +z gives a perpendicular in the plane. For the tangent
			// (1,0), the normal is (0,-1).
			Vector3 normal = Vector3.Cross(tangent, axis).normalized;
			normal *= halfWidth;
			Vector2 inner = current - normal;
			Vector2 outer = current + normal;
			float u = Util.LerpFloat(uStart, uEnd, progress);
			TexCoord(u, 0f);
			误妌容阖躮啂縨镆(inner.x, inner.y);
			TexCoord(u, 1f);
			误妌容阖躮啂縨镆(outer.x, outer.y);
			if (j == 0 & closed)
			{
				firstInner = inner;
				firstOuter = outer;
			}
		}
		// Repeats the first pair with u = uEnd, so the texture runs its whole range before the
		// ring closes.
		if (closed)
		{
			TexCoord(uEnd, 0f);
			误妌容阖躮啂縨镆(firstInner.x, firstInner.y);
			TexCoord(uEnd, 1f);
			误妌容阖躮啂縨镆(firstOuter.x, firstOuter.y);
		}
		return 舔盎诌讚楖嘄滱颊(鞪倃弙瑏钩謆具瀓.晐攧墨鴎澉屦橽瞐(), null, false);
	}

	/// <summary>
	/// Draws a bordered box piece by piece with DrawMeshNow, taking each corner from a quarter of
	/// the texture. The bits are 2 top-left, 4 top-right, 8 bottom-right, 0x10 bottom-left, 0x20
	/// top, 0x40 bottom, 0x80 left, 0x100 right and 0x200 centre. The default 510 is 0x1FE, which
	/// draws every part except the centre.
	/// </summary>
	public void 劉潜捋蘄溛砛嚮栿(Rect rect, Texture2D texture, Color color, float cornerSize, uint parts = 510u)
	{
		Material material = defaultMaterial;
		material.color = color;
		material.mainTexture = texture;
		OriginQuad.renderMaterial = material;
		material.mainTextureScale = new Vector2(0.5f, 0.5f);
		Rect position = new Rect(rect.x, rect.y, cornerSize, cornerSize);
		Vector2 cornerScale = new Vector3(position.width / 100f, position.height / 100f, 1f);
		if ((parts & 2u) != 0)
		{
			material.mainTextureOffset = new Vector2(0f, 0.5f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, cornerScale));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		position.x = rect.x + rect.width - cornerSize;
		if ((parts & 4u) != 0)
		{
			material.mainTextureOffset = new Vector2(0.5f, 0.5f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, cornerScale));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		position.y = rect.y + rect.height - cornerSize;
		if ((parts & 8u) != 0)
		{
			material.mainTextureOffset = new Vector2(0.5f, 0f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, cornerScale));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		position.x = rect.x;
		if ((parts & 0x10u) != 0)
		{
			material.mainTextureOffset = new Vector2(0f, 0f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, cornerScale));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		// An edge uses a zero texture scale on the axis it stretches along, so one texel line from
		// the quadrant boundary is stretched across the edge.
		material.mainTextureScale = new Vector2(0f, 0.5f);
		if ((parts & 0x20u) != 0)
		{
			position = new Rect(rect.x, rect.y, rect.width, cornerSize);
			// An edge is shortened by cornerSize only at the ends where its neighbouring corner is
			// drawn, so corner pieces and edges do not overlap.
			if ((parts & 2u) != 0)
			{
				position.x += cornerSize;
				position.width -= cornerSize;
			}
			if ((parts & 4u) != 0)
			{
				position.width -= cornerSize;
			}
			material.mainTextureOffset = new Vector2(0.5f, 0.5f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, new Vector3(position.width / 100f, position.height / 100f, 1f)));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		if ((parts & 0x40u) != 0)
		{
			position = new Rect(rect.x, rect.y + rect.height - cornerSize, rect.width, cornerSize);
			if ((parts & 0x10u) != 0)
			{
				position.x += cornerSize;
				position.width -= cornerSize;
			}
			if ((parts & 8u) != 0)
			{
				position.width -= cornerSize;
			}
			material.mainTextureOffset = new Vector2(0.5f, 0f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, new Vector3(position.width / 100f, position.height / 100f, 1f)));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		material.mainTextureScale = new Vector2(0.5f, 0f);
		if ((parts & 0x80u) != 0)
		{
			position = new Rect(rect.x, rect.y, cornerSize, rect.height);
			if ((parts & 2u) != 0)
			{
				position.y += cornerSize;
				position.height -= cornerSize;
			}
			if ((parts & 0x10u) != 0)
			{
				position.height -= cornerSize;
			}
			material.mainTextureOffset = new Vector2(0f, 0.5f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, new Vector3(position.width / 100f, position.height / 100f, 1f)));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		if ((parts & 0x100u) != 0)
		{
			position = new Rect(rect.x + rect.width - cornerSize, rect.y, cornerSize, rect.height);
			if ((parts & 4u) != 0)
			{
				position.y += cornerSize;
				position.height -= cornerSize;
			}
			if ((parts & 8u) != 0)
			{
				position.height -= cornerSize;
			}
			material.mainTextureOffset = new Vector2(0.5f, 0.5f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, new Vector3(position.width / 100f, position.height / 100f, 1f)));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		if ((parts & 0x200u) != 0)
		{
			position = new Rect(rect.x + cornerSize, rect.y + cornerSize, rect.width - 2f * cornerSize, rect.height - 2f * cornerSize);
			// A zero scale on both axes fills the centre with the single texel at the texture's
			// midpoint.
			material.mainTextureScale = new Vector2(0f, 0f);
			material.mainTextureOffset = new Vector2(0.5f, 0.5f);
			material.SetPass(0);
			Graphics.DrawMeshNow(OriginQuad.engineMesh, Matrix4x4.TRS(ScreenPoint(position.x, position.y), Quaternion.identity, new Vector3(position.width / 100f, position.height / 100f, 1f)));
			駷炪複湀級嫰蝛茤(OriginQuad.meshTriangleCount);
		}
		material.mainTextureOffset = Vector2.zero;
		material.mainTextureScale = Vector2.one;
	}

	public static Texture2D 僷整樾蠠搱轁緷睃(string path, AssetBundleIndex bundle = null)
	{
		if (bundle == null)
		{
			bundle = 嗱圡韠弇澳鈻荓鹑;
		}
		Texture2D texture;
		if (bundle != null)
		{
			string fullPath = bundle.晓眯胚礟媲雬恥渝 + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + path;
			string assetPath = bundle.FindAssetName(fullPath, AssetBundleIndex.AssetKind.銖冖韍鵟縞葦晜縏);
			if (assetPath == null)
			{
				return null;
			}
			texture = bundle.搜泶劼粿咱铮髫撹.LoadAsset<Texture2D>(assetPath);
		}
		else
		{
			texture = Resources.Load<Texture2D>(path);
		}
		// A missing texture raises a notification, except for high-density prefixed paths, where
		// LoadTexture expects misses and falls back.
		if (texture == null && !path.Contains(MainGameController.揈繘噭楋瑞痤攥磖()))
		{
			DeveloperConsole.PrintNotification(勮揝稞瘪恲纍哧枬.賮啠韖嫮辬飥眛埿() + path, true, 0u, 0u);
		}
		return texture;
	}

	/// <summary>
	/// Adds one quad with vertices top-left, bottom-left, bottom-right and top-right, and triangles
	/// (0,2,1) and (0,3,2). UVs map vMax to the top edge because texture v runs upward. The
	/// triangles are added explicitly, so callers should use the non-strip mode.
	/// </summary>
	public static bool 壱鍟逾炉鮗忟犟鐷(float x, float y, float width, float height, float uMin, float vMin, float uMax, float vMax)
	{
		float right = x + width;
		float bottom = y + height;
		int first = ActiveCamera.vertices.Count;
		误妌容阖躮啂縨镆(x, y);
		误妌容阖躮啂縨镆(x, bottom);
		误妌容阖躮啂縨镆(right, bottom);
		误妌容阖躮啂縨镆(right, y);
		厚翱麼恠絝慌癳抐(first, first + 2, first + 1);
		厚翱麼恠絝慌癳抐(first, first + 3, first + 2);
		TexCoord(uMin, vMax);
		TexCoord(uMin, vMin);
		TexCoord(uMax, vMin);
		TexCoord(uMax, vMax);
		return true;
	}

	/// <summary>
	/// Any fade state whose numeric value is not 0 counts as active.
	/// </summary>
	public bool 瀒蔍溔寁圇旐綂钔()
	{
		return (int)fadeState != 0;
	}

	/// <summary>
	/// Builds a finished mesh from arrays and uploads it as non-readable, so its data cannot be
	/// read back from the CPU afterwards.
	/// </summary>
	public BatchMesh 譨簊饓堁攟麰歿鍺(string name, Vector3[] meshVertices, int[] meshTriangles, Vector2[] meshUvs, Color[] meshColors, Material material)
	{
		BatchMesh result = new BatchMesh();
		result.engineMesh = new Mesh();
		((Object)result.engineMesh).name = name;
		result.engineMesh.vertices = meshVertices;
		result.engineMesh.uv = meshUvs;
		result.engineMesh.colors = meshColors;
		result.engineMesh.triangles = meshTriangles;
		result.renderMaterial = material;
		result.engineMesh.UploadMeshData(markNoLongerReadable: true);
		return result;
	}

	/// <summary>
	/// Moves the pending lists into a mesh and empties them, so each build starts fresh. Vertices
	/// are assigned before triangles because Unity rejects indices that point past the current
	/// vertex count. The pending material, colour and texture are applied and then cleared, so the
	/// next build must set them again.
	/// </summary>
	public static BatchMesh 舔盎诌讚楖嘄滱颊(string name, BatchMesh target = null, bool recalculateNormals = false, bool upload = true)
	{
		if (target != null)
		{
			target.隉籒講猐惹榠躽膆();
		}
		else
		{
			target = new BatchMesh();
		}
		target.meshTriangleCount = ActiveCamera.triangles.Count / 3;
		if ((Object)target.engineMesh == (Object)null)
		{
			target.engineMesh = new Mesh();
			((Object)target.engineMesh).name = name;
		}
		target.engineMesh.vertices = ActiveCamera.vertices.ToArray();
		ActiveCamera.vertices.Clear();
		target.engineMesh.uv = ActiveCamera.uvs.ToArray();
		ActiveCamera.uvs.Clear();
		target.engineMesh.triangles = ActiveCamera.triangles.ToArray();
		ActiveCamera.triangles.Clear();
		// Colours are assigned only when some were added. A reused target otherwise keeps the
		// colour array it already had.
		if (ActiveCamera.colors.Count > 0)
		{
			target.engineMesh.colors = ActiveCamera.colors.ToArray();
			ActiveCamera.colors.Clear();
		}
		target.renderMaterial = ActiveCamera.meshMaterial;
		if (ActiveCamera.hasMeshColor)
		{
			target.涸批謿隱讈愡鎏齾(ActiveCamera.meshColor);
		}
		if (ActiveCamera.hasMeshTexture)
		{
			target.牜执鋍穕悌码騁鷮(ActiveCamera.meshTexture);
		}
		ActiveCamera.meshMaterial = null;
		ActiveCamera.meshColor = Color.clear;
		ActiveCamera.meshTexture = null;
		ActiveCamera.hasMeshColor = (ActiveCamera.hasMeshTexture = false);
		if (recalculateNormals)
		{
			target.engineMesh.RecalculateNormals();
		}
		// Uploading marks the mesh non-readable. 埄弒醭篮罒錎挰峫 passes false to keep the scratch mesh
		// editable.
		if (upload)
		{
			target.engineMesh.UploadMeshData(markNoLongerReadable: true);
		}
		return target;
	}

	public static void TexCoord(float u, float v)
	{
		ActiveCamera.uvs.Add(new Vector2(u, v));
	}

	private void LogTextureSize(Texture2D texture)
	{
		GameLog.ReportCode(625, DamageGroupSet.貒竆炡帑蔊魲垞廇() + ((Texture)texture).width + KeyValueLine.麺蔀瞢槛壚够楷挃() + ((Texture)texture).height);
		DeveloperConsole.PrintNotification(穮籪襠頣緧竉麎斖.届橸棳鴅矪隯垩夤() + ((Texture)texture).width + KeyValueLine.麺蔀瞢槛壚够楷挃() + ((Texture)texture).height, true, 0u, 0u);
	}

	/// <summary>
	/// Horizontal counterpart of MmToPixels: round(mm × dpiX / (25.4 × uiScale)).
	/// </summary>
	public static int 爟嫲鑣箣皵蘞疕诂(float mm)
	{
		return Mathf.RoundToInt(mm * dpiX / (25.4f * uiScale));
	}

	public static Color 羏衕検洆齱误倬蜠(Color color)
	{
		return color;
	}

	/// <summary>
	/// Picks a default from the diagonal: 320 below 5 inches, 280 below 8 inches, otherwise 240. An
	/// unknown diagonal of 0 prints a message and uses 280. A 6.1-inch screen gets 280.
	/// </summary>
	public int 煁韞墒酣褱卬涔蜜()
	{
		if (diagonalInches == 0f)
		{
			DeveloperConsole.Print(祹箶續怴尫蚊鯓詎.窘糙說懞唬疧畯猳(), 0u, 0u);
			return 280;
		}
		if (diagonalInches < 5f)
		{
			return 320;
		}
		if (diagonalInches < 8f)
		{
			return 280;
		}
		return 240;
	}

	/// <summary>
	/// The code numbers recorded along the way mark how far the resize got. The screen is re-read
	/// only on request, and the camera is reconfigured only when forced or when the size differs
	/// from the last applied one.
	/// </summary>
	public void 跀颿邬贈借曗坹馑(string caller, bool refreshScreenSize, bool force)
	{
		GameLog.RecordCode(729);
		if (lastFullScreen != Screen.fullScreen)
		{
			GameLog.RecordCode(731);
			lastFullScreen = Screen.fullScreen;
			if (Application.platform == RuntimePlatform.OSXPlayer)
			{
				DeveloperConsole.Instance.SetFullscreen(lastFullScreen, 烗爛貾莲嘁凍肟蠁.芊糊卅櫎紗埚繊竲(), true);
			}
			GameLog.RecordCode(738);
		}
		bool canRefresh = true;
		GameLog.RecordCode(744);
		if (refreshScreenSize & canRefresh)
		{
			饗蒼冉歖滳炣沊憠 = Util.ScreenWidth();
			艑膢搊勴硿諘趇皿 = Util.ScreenHeight();
		}
		GameLog.RecordCode(749);
		if (force || 饗蒼冉歖滳炣沊憠 != appliedWidth || 艑膢搊勴硿諘趇皿 != appliedHeight)
		{
			GameLog.RecordCode(751);
			appliedWidth = 饗蒼冉歖滳炣沊憠;
			appliedHeight = 艑膢搊勴硿諘趇皿;
			GameLog.RecordCode(754);
			Camera camera = ((Component)this).gameObject.GetComponent<Camera>();
			GameLog.RecordCode(755);
			// Rounds each size down to an even number, so 1081 becomes 1080. ScreenPoint's integer
			// halving then puts the centre exactly on a pixel.
			viewWidth = 2 * (appliedWidth / 2);
			viewHeight = 2 * (appliedHeight / 2);
			Util.闇桻除髻耉沚蟅校(ref viewWidth, 2);
			Util.闇桻除髻耉沚蟅校(ref viewHeight, 2);
			GameLog.RecordCode(759);
			viewRect = new Rect(0f, 0f, viewWidth, viewHeight);
			GameLog.RecordCode(760);
			camera.pixelRect = viewRect;
			// An orthographic size of half the view height makes one world unit one pixel, which
			// the 100-unit quads and ScreenPoint rely on.
			camera.orthographicSize = viewHeight / 2;
			camera.orthographic = true;
			GameLog.RecordCode(763);
			if (UiManager.ScreenHandler != null)
			{
				GameLog.RecordCode(764);
				UiManager.ScreenHandler.逻珻踅漧汋縱艜茻(true, false);
			}
			GameLog.RecordCode(767);
		}
	}

	/// <summary>
	/// Activates the shader pass only for a non-null material.
	/// </summary>
	public static void 貢舾颉儮颚皹鵆覚(Material material, int pass = 0)
	{
		if ((Object)material != (Object)null)
		{
			material.SetPass(pass);
		}
	}

	public int 鲃抽攏坻镩煦鶲僨(GameEvent target, GameDefinitions.EventChannel kind = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 info = null, int index = 0, 霸目嚔轤焀騋彜门 extra = null)
	{
		return 0;
	}

	public static Texture2D 菵軭剽緑顗屆筯拿()
	{
		if ((Object)cachedTextureA == (Object)null)
		{
			cachedTextureA = Resources.Load<Texture2D>(嗫匝韃鶓軒少昮帋.璂懧憋厅敤舤芴堣());
		}
		return cachedTextureA;
	}

	/// <summary>
	/// Three pixels at the current scale: 3 normally, 6 on high-density screens.
	/// </summary>
	public int 屢恓勚岨盪椌馉鸨()
	{
		return (int)(3f * uiScale);
	}

	public static float 錴釐蕗脒惹公壛硊()
	{
		return dpiY;
	}


	/// <summary>
	/// The fade overlay is drawn after the UiManager call, so it covers the frame's UI. With frames
	/// of 0.1 s, the fade-out alpha goes 0.4, 0.8, then clamps to 1 at 0.3 s, which passes 0.25 and
	/// switches state.
	/// </summary>
	private void OnPostRender()
	{
		try
		{
			if ((Object)UiManager.Instance != (Object)null)
			{
				UiManager.Instance.顖衭悍镟哉籨浻绁();
			}
			switch (fadeState)
			{
			case FadeState.膶澫顒殪厭傧溑悫:
				fadeTime += Util.DeltaTime();
				UiManager.Instance.FillRect(new Rect(0f, 0f, GetViewWidth(), GetViewHeight()), new Color(0f, 0f, 0f, Util.ClampToRange(fadeTime / FadeDuration, 0f, 1f)));
				if (fadeTime > FadeDuration)
				{
					fadeTime = 0f;
					// Without auto fade-in, the camera stays black until 緙芾犺譡驛掺缼耝 starts the
					// fade-in.
					fadeState = (autoFadeIn ? FadeState.寂葋坌勾扪弌咐狉 : FadeState.妕媬栲忔袂霸癷紈);
					if (nextScreen != null)
					{
						// The target's switch call has its own try block, so an exception there is
						// reported but the fade state has already advanced.
						try
						{
							GameLog.ReportCode(848, "");
							nextScreen.凾糂顋駶递盌倦捨();
							GameLog.ReportCode(850, "");
						}
						catch (System.Exception ex)
						{
							if (AppController.AppInstance != null)
							{
								AppController.AppInstance.ReportError(854, ex.ToString());
							}
						}
					}
				}
				break;
			case FadeState.寂葋坌勾扪弌咐狉:
				fadeTime += Util.DeltaTime();
				UiManager.Instance.FillRect(new Rect(0f, 0f, GetViewWidth(), GetViewHeight()), new Color(0f, 0f, 0f, 1f - Util.ClampToRange(fadeTime / FadeDuration, 0f, 1f)));
				// At the end of the fade-in, the target gets its second call and the transition is
				// closed, which re-enables input.
				if (fadeTime > FadeDuration)
				{
					if (nextScreen != null)
					{
						nextScreen.毨蓲磒醵哤滘嬿瀪();
					}
					滾忴騁癯淵存家儭();
				}
				break;
			case FadeState.钸挰鱔鋒汾唏肐陯:
			case FadeState.妕媬栲忔袂霸癷紈:
				break;
			}
		}
		catch (System.Exception ex)
		{
			if (AppController.AppInstance != null)
			{
				AppController.AppInstance.ReportError(874, ex.ToString());
			}
		}
	}

	private void LogTrace(string message)
	{
		GameLog.ReportCode(620, message);
	}

	/// <summary>
	/// Viewport height in UI units, as GetViewWidth.
	/// </summary>
	public static int GetViewHeight()
	{
		return Mathf.RoundToInt((float)viewHeight / uiScale);
	}

	/// <summary>
	/// Takes UI units, scales them to pixels unless the flag is set, and negates y so the downward
	/// UI axis becomes the upward world axis. In strip mode, this can also add a triangle.
	/// </summary>
	public static void 误妌容阖躮啂縨镆(float x, float y)
	{
		if (!啯枹憢緝搄嶊見緘)
		{
			x *= uiScale;
			y *= uiScale;
		}
		ActiveCamera.vertices.Add(new Vector3(x, -y, 0f));
		ActiveCamera.AddStripTriangle();
	}

	/// <summary>
	/// Changes only the material and build mode. Pending colour and texture flags stay as they are.
	/// </summary>
	public static void 缮僨掠鏮蝨橿臌妿(Material material)
	{
		ActiveCamera.meshMaterial = ((!((Object)material != (Object)null)) ? defaultMaterial : material);
		ActiveCamera.buildMode = 穔爘析羽嘲輛堀鰥.帔銟鏪尮镐糞釻杵;
	}

	/// <summary>
	/// Fills a rect with an untextured quad. It uses the identity rotation, not the shared quad
	/// rotation the other helpers use.
	/// </summary>
	public static void 榀羛豢惧衺癲偂鐋(Rect rect, Material material, Color color)
	{
		if (!UiManager.Instance.嶒挀腱寬銠左聼吏 && !UiManager.Instance.墆墀髮槃測倊尶杨)
		{
			return;
		}
		if (material == null)
		{
			material = defaultMaterial;
		}
		material.mainTexture = null;
		哒故趆捈捣蝖榡飺.renderMaterial = material;
		Matrix4x4 matrix = Matrix4x4.TRS(ScreenPoint(rect.x, rect.y), Quaternion.identity, new Vector3(rect.width / 100f, rect.height / 100f, 1f));
		哒故趆捈捣蝖榡飺.照吜珢涥錉陖砄墄(matrix, color);
	}

	public static float 跕釦檧绹儶寐蟞坯()
	{
		return uiScale;
	}

	private void LogError(string message)
	{
		GameLog.ReportCode(615, message);
		DeveloperConsole.PrintNotification(愿碽留庤姶劷瀘暄.鵸拍猷折閼闂厣鑤() + message, true, 0u, 0u);
	}
}
