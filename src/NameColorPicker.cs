/*
 * Colour picker window over a palette image. A click, a drag start or a drag move reads the
 * pointer, converts it to palette coordinates and samples a pixel from the first texture of a
 * UiManager sprite source. If the pixel is opaque enough, it becomes target's normal colour and
 * UiManager's current colour, and UiManager records where that colour was first picked. Paint
 * draws the owner rectangle and a marker sprite, clipped to it, at the last pick.
 */
using System;
using UnityEngine;

public class NameColorPicker : GUIWindow
{
	public const int ReservedValue1 = 6627;

	public const int ReservedValue2 = 7290;

	public const float ReservedScale = 0.125f;

	public const int ReservedValue3 = 11197;

	public const int PaletteTextureSize = 512;

	/// <summary>
	/// Receives each accepted colour; it must be set before a pick lands on an opaque enough pixel.
	/// </summary>
	public UiControl target;

	/// <summary>
	/// Starting at -100 puts the marker outside the rectangle until the first pick.
	/// </summary>
	[NonSerialized]
	public int pickX = -100;

	[NonSerialized]
	public int pickY = -100;

	public static string GetText1()
	{
		return Decode("");
	}

	public static string Decode(string input)
	{
		string text = "";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string GetText2()
	{
		return Decode("");
	}

	public override void Paint()
	{
		UiManager.Instance.入撫墓灾帆陃垦餻.凟棼眙镭噚宸垬昑(ownerElement.controlRect, 0, ownerElement.GetNormalColor());
		Util.Global.SetClipping(ownerElement.controlRect);
		// pickY is kept in a 320-unit space, so it is scaled back by height / 320; the marker is
		// shifted 9 units left and up from the pick point.
		UiManager.Instance.入撫墓灾帆陃垦餻.DrawSprite(ownerElement.controlRect.x + pickX - 9f, ownerElement.controlRect.y + pickY * ownerElement.controlRect.height / 320f - 9f, MessageBoxLayout.嫙狛鯻瞨哤沯琬快(), ownerElement.GetNormalColor());
		Util.Global.SuspendClipping();
	}

	public static string GetRequestTimeoutText()
	{
		return Decode("");
	}

	public static string GetText3()
	{
		return Decode("");
	}

	public static string GetText4()
	{
		return Decode("");
	}

	public override void 哬贺颊駰肰濖猷蕤()
	{
	}

	public override bool HandleClick()
	{
		PickColor();
		return true;
	}

	public static string GetText5()
	{
		return Decode("");
	}

	public override void EndDrag()
	{
	}

	public override void 懑癓糅煺膥检喙溊(Vector2 position)
	{
		PickColor();
	}

	public static string GetText6()
	{
		return Decode("");
	}

	private void PickColor()
	{
		UnityEngine.Vector3 pointer = (UnityEngine.Vector3)UiCamera.GetMousePosition(seeScreenCoordinate: false);
		// Takes the pointer offset inside the owner rectangle. Only Y is rescaled to 320 units:
		// with height 160 and the pointer 40 units below the top, pickY becomes 40 * 320 / 160 =
		// 80.
		pickX = Mathf.RoundToInt(pointer.x - ownerElement.controlRect.x);
		pickY = Mathf.RoundToInt(pointer.y - ownerElement.controlRect.y);
		pickY = Mathf.RoundToInt((float)pickY * 320f / ownerElement.controlRect.height);
		Util.ClampToRange(ref pickX, 0, 337);
		Util.ClampToRange(ref pickY, 0, 320);
		// The row is read as 511 - pickY because texture pixel rows count up from the bottom of
		// the 512-pixel palette.
		Color pickedColor = UiManager.Instance.入撫墓灾帆陃垦餻.火蒡謉激猣騍肏茭[0].GetPixel(pickX, 511 - pickY);
		// Pixels with alpha below 0.2 are ignored; any other pixel is made fully opaque before it
		// is used.
		if (!(pickedColor.a < 0.2f))
		{
			pickedColor.a = 1f;
			target.SetNormalColor(pickedColor);
			UiManager.Instance.匓觲繓寙繊根薣逞.r = pickedColor.r;
			UiManager.Instance.匓觲繓寙繊根薣逞.g = pickedColor.g;
			UiManager.Instance.匓觲繓寙繊根薣逞.b = pickedColor.b;
			// Keyed by the packed colour, this keeps the first palette position at which each
			// colour was picked; later picks of the same colour leave it unchanged.
			if (!UiManager.Instance.腢魾虾錸攗醋浱譆.TryGetValue(Util.ColorToUInt(UiManager.Instance.匓觲繓寙繊根薣逞), out Vector2 existing))
			{
				UiManager.Instance.腢魾虾錸攗醋浱譆.Add(Util.ColorToUInt(UiManager.Instance.匓觲繓寙繊根薣逞), new UnityEngine.Vector2(pickX, pickY));
			}
		}
	}

	public static string GetText7()
	{
		return Decode("");
	}

	public static string GetText8()
	{
		return Decode("");
	}

	public override bool BeginDrag()
	{
		PickColor();
		return true;
	}

	public static string GetText9()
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

	public static string GetText12()
	{
		return Decode("");
	}

	public static string GetText13()
	{
		return Decode("");
	}
}
