using System.Collections.Generic;
using UnityEngine;

// Members of the UI manager UiManager, the UI camera UiCamera, the font GUIFont and the text layout
// UiLayoutItem that only the console (src/DevConsole.cs) calls and none of their parts declares, written from the
// console's calls. They come into the build with the UI manager.
public partial class UiManager
{
	public bool DebugOptionA;

	public bool DebugOptionB;

	public bool DebugOptionC;

	public bool DebugOptionD;

	public bool DebugOptionE;

	public bool DebugOptionF;

	public bool DebugOptionG;

	public uint DebugMask;

	/// <summary>Set while the console draws itself.</summary>
	public bool InConsoleDraw;

	public List<Marker> Markers = new List<Marker>();

	public bool MouseDown
	{
		get
		{
			return Input.GetMouseButton(0);
		}
	}

	/// <summary>The wheel movement of this frame.</summary>
	public static float 藐迉悟蟹症蚛褃颛(bool fromConsole)
	{
		return Input.mouseScrollDelta.y;
	}

	/// <summary>Keeps the level, under the key the console's level command reads back.</summary>
	public void SetLevel(int level)
	{
		Util.SetPrefInt(ConsoleText.LevelPrefKey(), level);
	}

	public Color GetClearColor()
	{
		Camera camera = UiCamera.渑娫雈鳎楂缬譣嚝();
		if (camera == null)
		{
			return Color.black;
		}
		return camera.backgroundColor;
	}

	public void DrawTriangle(float x1, float y1, float x2, float y2, float x3, float y3, Color color)
	{
		GL.Begin(GL.TRIANGLES);
		GL.Color(color);
		GL.Vertex3(x1, y1, 0f);
		GL.Vertex3(x2, y2, 0f);
		GL.Vertex3(x3, y3, 0f);
		GL.End();
	}
}

public partial class UiCamera
{
	private static float pixelScale = 1f;

	public static float PixelScale
	{
		get { return pixelScale; }
		set { pixelScale = value; }
	}

	public static float UiScale
	{
		get { return uiScale; }
		set { uiScale = value; }
	}

	public static int NativeWidth { get { return nativeWidth; } }

	public static int NativeHeight { get { return nativeHeight; } }

	public static float NativeScale { get { return nativeDpi; } }

	public static int VirtualWidth { get { return customWidth; } }

	public static int VirtualHeight { get { return customHeight; } }

	public static float Scale { get { return uiScale; } }

	public static Color ClearColor
	{
		get
		{
			Camera camera = 渑娫雈鳎楂缬譣嚝();
			return camera != null ? camera.backgroundColor : Color.black;
		}
	}

	public static int GetPhysicalHeight()
	{
		return screenHeightMm;
	}

	public static int SafeWidth()
	{
		return viewWidth;
	}

	public static int SafeHeight()
	{
		return viewHeight;
	}

	public static string Orientation()
	{
		return Screen.width >= Screen.height ? "landscape" : "portrait";
	}
}

public partial class GUIFont
{
	/// <summary>Draws one text at x, y; returns its size.</summary>
	public Vector2 Draw(float x, float y, string text, Color color)
	{
		DrawLine(x, y, text, color);
		return MeasureString(text);
	}
}

public partial class UiLayoutItem
{
	/// <summary>Drops the laid-out mesh; the console calls it for the lines it clears.</summary>
	public void Release()
	{
		handler = null;
	}
}

/// <summary>The UI's layout; Rebuild lays the screen out again after a layout variable changed.</summary>
public static class UiLayout
{
	public static void Rebuild()
	{
		UiCamera.ActiveCamera.跀颿邬贈借曗坹馑("", true, true);
	}
}

/// <summary>The UI camera's console command handler: its commands go to the camera in the scene.</summary>
public partial class 蛧嵬氕奎汙茊偬跲 : ItemActionBase
{
	public override void ExecuteCommand(DeveloperConsole.CommandEntry command, string[] args)
	{
		UiCamera.ActiveCamera.銫媒熖康司韞馪蝬(command, args);
	}
}
