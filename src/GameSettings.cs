using UnityEngine;

/// <summary>
/// The settings object: the console variables the game reads.
/// </summary>
public partial class GameSettings
{
	public static GameSettings SettingsInstance = new GameSettings();

	/// <summary>Where a label's position sits on the label.</summary>
	public enum 利鏋芢蒎彫硸腹顇
	{
		僳右儃帇飦珐眻躆,
		MiddleLeft
	}

	/// <summary>Web requests go through UnityWebRequest when set, else through the older WWW.</summary>
	public ConsoleVar 醆镪単溘辋梿屃昧 = new ConsoleVar("", GameDefinitions.VariableType.Int, "1");

	/// <summary>The corner toggle of the panel's third settings tab is down when set.</summary>
	public ConsoleVar 植祳袶瑲際瞞嵰嵵 = new ConsoleVar("", GameDefinitions.VariableType.Int, "0");

	/// <summary>Colour of the scene's lights as a colour value; zero or less keeps the two fixed colours.</summary>
	public ConsoleVar 棤帟疃蹿鳜盗禿汩 = new ConsoleVar("", GameDefinitions.VariableType.Int, "0");

	/// <summary>Brightness of the scene's lights.</summary>
	public ConsoleVar 襃羫藙袸巰蹀覇轂 = new ConsoleVar("", GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, "1");

	/// <summary>The controller's view shows its markers when set.</summary>
	public ConsoleVar 鯯渥鬟粍傫釞饈裍 = new ConsoleVar("", GameDefinitions.VariableType.Int, "0");

	/// <summary>The touch picker marks its hits with small cubes when set.</summary>
	public ConsoleVar 萏鳀咇嬛积扁邭撬 = new ConsoleVar("", GameDefinitions.VariableType.Int, "0");

	/// <summary>A one-finger drag moves the view only from this value of the UI manager's measure on.</summary>
	public ConsoleVar 痁蕉辚銙讨嚛镭錁 = new ConsoleVar("", GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, "0");

	/// <summary>The two switches of the gesture view: the first stops it, the second lets it run.</summary>
	public ConsoleVar 粨裍氓鉌茈士谕煗 = new ConsoleVar("", GameDefinitions.VariableType.Int, "0");

	public ConsoleVar 缪戜嗲癑靎遫弘騅 = new ConsoleVar("", GameDefinitions.VariableType.Int, "1");

	/// <summary>The language of the texts.</summary>
	public ConsoleVar 種襌氹萯肯滟璴髇 = new ConsoleVar("", GameDefinitions.VariableType.String, 婸鳏軂告耯弦醆唨.駜熭殄玊滿鬅玄椳());

	public ConsoleVar GuiScale = new ConsoleVar("", GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, "1");

	public ConsoleVar BarOpacity = new ConsoleVar("", GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, "1");

	public ConsoleVar DragSpeed = new ConsoleVar("", GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, "1");

	public ConsoleVar CameraSpeed = new ConsoleVar("", GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, "1");

	public ConsoleVar Volume = new ConsoleVar("", GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, "1");

	public ConsoleVar MusicVolume = new ConsoleVar("", GameDefinitions.VariableType.字鲵唧萺虹牰羝雴, "1");

	public ConsoleVar Music = new ConsoleVar("", GameDefinitions.VariableType.Int, "1");

	public ConsoleVar Sound = new ConsoleVar("", GameDefinitions.VariableType.Int, "1");

	/// <summary>The item shown as chosen among the buttons of group 1018.</summary>
	public GameDefinitions.UiElementId 電腃卲綌篫澂敏夸;

	/// <summary>Line height of the labels the panels and tabs draw.</summary>
	public float LineHeight = 12f;

	/// <summary>The UI's scale: distances and sizes on screen are multiplied by it.</summary>
	public float 斯馈帎盳倦騚蝻娢()
	{
		return GuiScale.粑訫匯鈕椨挢湌鱿();
	}

	/// <summary>Opacity the progress bar is drawn at.</summary>
	public float 暺繅睹鯺褶竫钔蛩()
	{
		return BarOpacity.粑訫匯鈕椨挢湌鱿();
	}

	/// <summary>How far a drag or swipe that began at the given time moves the view.</summary>
	public float 窎悙耙萳堗嘸垺蠻(double touchStartTime)
	{
		return DragSpeed.粑訫匯鈕椨挢湌鱿();
	}

	public float 圤拢邿槤綪雮輙痛()
	{
		return CameraSpeed.粑訫匯鈕椨挢湌鱿();
	}

	/// <summary>The sound volume: none while the sound is off.</summary>
	public float 籶匛攈撘裰硱儉茴()
	{
		return 昆抝靰脓勽蠠冨絳() ? Volume.粑訫匯鈕椨挢湌鱿() : 0f;
	}

	/// <summary>The music volume: none while the music is off.</summary>
	public float 莙疂蠉情艻匨鳱刱()
	{
		return 緪抱颀邿轷挒抣鍩() ? MusicVolume.粑訫匯鈕椨挢湌鱿() : 0f;
	}

	public bool 緪抱颀邿轷挒抣鍩()
	{
		return Music.GetBool();
	}

	public bool 昆抝靰脓勽蠠冨絳()
	{
		return Sound.GetBool();
	}

	/// <summary>The name the layout text of a language is stored under.</summary>
	public string 毸荷坦问谅燦敖某(string language)
	{
		return language;
	}

	/// <summary>Turns the music on or off.</summary>
	public void 馑搙馰稥蹿売翄饿()
	{
		Music.SetValue(緪抱颀邿轷挒抣鍩() ? "0" : "1", true);
	}

	/// <summary>Turns the sound on or off and applies the volume.</summary>
	public void 谍汷袳褒儵逿噠枾(bool on)
	{
		Sound.SetValue(on ? "1" : "0", true);
		藍茞輅鶖剐鈅垴捉();
	}

	/// <summary>Stores every setting in the preferences.</summary>
	public void 塋枅衝垴鸍愡琤笊()
	{
		foreach (ConsoleVar setting in new ConsoleVar[] { 棤帟疃蹿鳜盗禿汩, 襃羫藙袸巰蹀覇轂, 種襌氹萯肯滟璴髇, GuiScale, BarOpacity, DragSpeed, CameraSpeed, Volume, MusicVolume, Music, Sound })
		{
			setting.SetValue(setting.GetValueText(), true);
		}
	}

	/// <summary>Applies the settings that act on the engine: the listener's volume.</summary>
	public void 藍茞輅鶖剐鈅垴捉()
	{
		AudioListener.volume = 籶匛攈撘裰硱儉茴();
	}

	/// <summary>Draws a one-line label at a point; a middle-left label is centred on the point's height.</summary>
	public void 址鮄寘界浪墸蚷屠(string text, float x, float y, float size, Color color, 利鏋芢蒎彫硸腹顇 anchor)
	{
		if (anchor == 利鏋芢蒎彫硸腹顇.MiddleLeft)
		{
			y -= size / 2f;
		}
		UiManager.Instance.DrawText(x, y, text, color);
	}
}
