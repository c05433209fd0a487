/*
 * Builds and manages UI controls for a Unity scene: it draws textured GL arcs, adds sprite, box
 * and label controls, lays out button rows and tracks which control the mouse hovers over.
 * UpdateHover rebuilds pressCandidates and hoveredControl only when the mouse has moved since the
 * last call. ResetHover clears that cached position, and RemoveControlsFrom calls it after
 * removing controls, so the next UpdateHover starts a fresh scan. Controls are added to and
 * removed from the shared uiElements list, whose order also decides hover ties.
 */
using UnityEngine;

public partial class UiManager : MonoBehaviour
{

	public void DrawArc(float posX, float posY, float innerRadius, float outerRadius, float fromDegree, float toDegree, int circleSegments, Color color, Texture texture)
	{
		// Nothing is drawn unless at least one of these two flags is set.
		if (!嶒挀腱寬銠左聼吏 && !墆墀髮槃測倊尶杨)
		{
			return;
		}
		Util.BeginGL();
		SetGLTexture(texture);
		GL.Begin(GL.TRIANGLE_STRIP);
		GL.Color(color);
		float sweep = toDegree - fromDegree;
		// Segment count scales with the sweep: 64 segments over 90 degrees gives 16 steps. The
		// minimum of 2 keeps the divisor steps - 1 in the loop above zero.
		int steps = Mathf.RoundToInt(circleSegments * (sweep / 360f));
		Util.ClampMin(ref steps, 2);
		// outerRadius must be nonzero. The ratio shrinks the inner texture coordinates so both
		// rings sample concentric circles of the same texture.
		float radiusRatio = innerRadius / outerRadius;
		for (int i = 0; i < steps; i++)
		{
			// At 0 degrees the point sits at posY minus the radius, and angles grow toward
			// positive x. Each step emits an inner and then an outer vertex, so the triangle strip
			// fills the band between the two radii.
			float angle = Mathf.Deg2Rad * (fromDegree + sweep * i / (steps - 1));
			float sin = Mathf.Sin(angle);
			float cos = Mathf.Cos(angle);
			float x = posX + sin * innerRadius;
			float y = posY - cos * innerRadius;
			// Maps sin and cos from the range -1..1 into texture space 0..1, centred at 0.5.
			GL.TexCoord2((sin * radiusRatio + 1f) / 2f, (cos * radiusRatio + 1f) / 2f);
			GL.Vertex3(x, y, 0f);
			float x2 = posX + sin * outerRadius;
			float y2 = posY - cos * outerRadius;
			GL.TexCoord2((sin + 1f) / 2f, (cos + 1f) / 2f);
			GL.Vertex3(x2, y2, 0f);
		}
		GL.End();
		Util.EndGL();
	}

	public UiControl AddSprite(GameDefinitions.UiElementId controlId, int x, int y, UiAtlas atlas, string spriteName, ulong flags = 0uL, uint color = 0u, float alpha = 1f)
	{
		int spriteIndex = atlas.FindSprite(spriteName);
		// A negative index means the atlas has no sprite of that name, so a notification is
		// printed and no control is created.
		if (spriteIndex < 0)
		{
			DeveloperConsole.PrintNotification(MissingSpriteText.Get() + spriteName, true, 0u, 0u);
			return null;
		}
		return AddSprite(controlId, x, y, atlas, spriteIndex, flags, color, alpha);
	}

	public void FillRect(Rect rect, Color color)
	{
		FillRect(rect.x, rect.y, rect.width, rect.height, color, true);
	}

	private void UpdateRunningTasks()
	{
		int index = 0;
		// The index advances only when a task is kept, because RemoveAt shifts the later tasks
		// down into the current slot. A task whose call returns false is dropped.
		while (index < runningTasks.Count)
		{
			if (!runningTasks[index].蓬蛗瀅辒秀垔縿璙())
			{
				runningTasks.RemoveAt(index);
			}
			else
			{
				index++;
			}
		}
	}

	public bool RunPendingCommand()
	{
		bool result = 肋猳畴钪圆絋煙姕(pendingCommand, "", false, 0u);
		// The command is cleared after it runs, so each pending command runs only once.
		pendingCommand = "";
		return result;
	}

	public void ShowSpriteDialog(int original_w, int original_h, string acName, string anName, UiAtlas atlas, int slice, string[] tooltip, int labelLeftJustifyOffset = -1, int buttonWidth = -1, Material material = null, uint dwFlags = 0u)
	{
		ShowSpriteDialog(original_w, original_h, acName, anName, atlas, slice, 1f, Color.white, tooltip, labelLeftJustifyOffset, buttonWidth, material, dwFlags);
	}

	public void DrawTextLayout(Rect rect, UiLayoutItem bg, Color color, ulong dwFlags = 0uL)
	{
		if (bg != null)
		{
			// A layout item with data draws itself. Otherwise its plain texture is drawn. A null
			// item draws nothing.
			if (bg.data != null)
			{
				bg.data.Draw(rect, bg, color, dwFlags);
			}
			else
			{
				DrawTexture(rect, bg.Texture, color, dwFlags);
			}
		}
	}

	public void RemoveControlsFrom(uint minSeq)
	{
		int index = 0;
		while (index < uiElements.Count)
		{
			// Removes every control whose id, read as an unsigned number, is at least minSeq. It
			// uses the same in-place index pattern as UpdateRunningTasks.
			if ((uint)uiElements[index].uiElementId >= minSeq)
			{
				RemoveElementAt(index, GameDefinitions.DefaultRemoveMode());
			}
			else
			{
				index++;
			}
		}
		// The removed controls may still be cached as hover candidates, so the hover state is
		// cleared.
		ResetHover();
	}

	private void UpdateHover()
	{
		Vector3 mousePosition = UiCamera.GetMousePosition(false);
		// An unchanged mouse position keeps the previous hover result.
		if (mousePosition == lastMousePosition)
		{
			return;
		}
		lastMousePosition = mousePosition;
		pressCandidates.Clear();
		HitCandidate.韦溺顾賕鯍灕毅诤 = mousePosition;
		// This walks from the end of the list backwards. The last index is given order 0 in the
		// HitCandidate, which breaks ties.
		for (int i = uiElements.Count - 1; i >= 0; i--)
		{
			UiControl control = uiElements[i];
			control.HoverOrder = -1;
			if (control.controlType == ElementKind.馘沑粦饱駯茒畡槡)
			{
				control.HoverOrder = -1;
			}
			// While a group is active, controls from other groups are skipped unless they carry
			// the ignore-group flag.
			if (currentGroup != 0u && control.controlGroup != currentGroup && (control.controlFlags & FlagIgnoreGroup) == 0)
			{
				continue;
			}
			if (!control.IsVisible() || !control.IsInteractive())
			{
				continue;
			}
			bool exclusive = (control.controlFlags & FlagExclusiveHover) != 0;
			// Non-interactive kinds are only considered when they are marked exclusive.
			if (!control.IsInteractiveType() && !exclusive)
			{
				continue;
			}
			float distance;
			// Padding enlarges the hit area on every side before the distance is measured.
			if (control.HitPadding > 0)
			{
				distance = Util.嫴贷翽翏鯂帆痖蛨(Util.InflateRect(control.controlRect, (float)control.HitPadding, (float)control.HitPadding), mousePosition);
			}
			else
			{
				distance = Util.嫴贷翽翏鯂帆痖蛨(control.controlRect, mousePosition);
			}
			if ((control.controlFlags & FlagZeroDistance) != 0)
			{
				distance = 0f;
			}
			// Any control within HoverRadius counts, not only one under the pointer.
			if (!(distance > UiCamera.HoverRadius))
			{
				// An exclusive control only takes effect when the mouse is directly on it. In that
				// case it stops the scan, so uiElements earlier in the list are never considered,
				// though candidates already collected are kept.
				if (exclusive)
				{
					if (distance != 0f)
					{
						continue;
					}
					break;
				}
				pressCandidates.Add(new HitCandidate(control, distance, uiElements.Count - i - 1));
			}
		}
		// After sorting, each collected control gets its rank as HoverOrder, and the first one
		// becomes hoveredControl. Controls that were not collected keep the -1 set above.
		pressCandidates.Sort();
		for (int j = 0; j < pressCandidates.Count; j++)
		{
			pressCandidates[j].HitElement.HoverOrder = j;
		}
		hoveredControl = ((pressCandidates.Count > 0) ? pressCandidates[0].HitElement : null);
		if (hoveredControl != null && DebugFlags.LogHover())
		{
			GUIFont atlasRef = GetFont(hoveredControl.controlFlags);
			string message = hoveredControl.uiElementId.ToString();
			if (atlasRef != null)
			{
				message = message + LogSeparator.Get() + atlasRef.name;
			}
			message = message + LogSeparator.Get() + hoveredControl.controlRect.ToString();
			DeveloperConsole.Log(HoverLogTag.Get(), message);
		}
	}

	public string GetControlText(GameDefinitions.UiElementId controlId)
	{
		UiControl control = FindElement(controlId);
		if (control == null)
		{
			// A missing control yields an empty string, not null.
			return "";
		}
		return control.controlText;
	}

	public QueuedItem[] GetQueuedItems()
	{
		if (queuedItems == null)
		{
			return null;
		}
		// Callers get a new array, so changing it leaves the queue untouched.
		return queuedItems.ToArray();
	}

	public UiControl[] CreateButtonRow(int x, int y, int widthLimit, int height, int align, string[] labels, GameDefinitions.UiElementId[] controlIds, Color color_up, Color color_down, ulong dwFlags, uint textcolor, int dist_between_b = 12)
	{
		int count = labels.Length;
		int[] widths = new int[count];
		string[] texts = new string[labels.Length];
		bool hasBrackets = false;
		for (int i = 0; i < count; i++)
		{
			texts[i] = TranslateText(labels[i], false);
			// A bracket at index 0 does not count, so such a label alone never triggers the
			// shortening below.
			if (texts[i].IndexOf('(') > 0)
			{
				hasBrackets = true;
			}
		}
		int totalWidth = 0;
		int textWidth = 0;
		for (int j = 0; j < count; j++)
		{
			widths[j] = (int)MeasureText(dwFlags, texts[j]).x;
			textWidth += widths[j];
		}
		// The gap is divided by three at most twice, for example 12 to 4 to 1. With three labels
		// 200 pixels wide and a limit of 240, a gap of 12 gives 248, which is too wide, while a
		// gap of 4 gives 216, which fits.
		for (int k = 0; k < 2; k++)
		{
			totalWidth = textWidth + dist_between_b * 2 * (count - 1);
			if (totalWidth < widthLimit)
			{
				break;
			}
			dist_between_b /= 3;
		}
		totalWidth = textWidth + dist_between_b * 2 * (count - 1);
		// Text from the first "(" through the first ")" is cut out, or everything from "(" on if
		// no ")" follows. The row is then rebuilt with the gap already reduced.
		if (totalWidth > widthLimit && hasBrackets)
		{
			for (int l = 0; l < count; l++)
			{
				int open = texts[l].IndexOf('(');
				if (open >= 0)
				{
					int close = texts[l].IndexOf(')');
					string text = texts[l].Substring(0, open);
					if (close > open)
					{
						text += texts[l].Substring(close + 1);
					}
					texts[l] = text;
				}
			}
			return CreateButtonRow(x, y, widthLimit, height, align, texts, controlIds, color_up, color_down, dwFlags, textcolor, dist_between_b);
		}
		int buttonHeight = (int)MeasureText(dwFlags, MeasureSample.Get()).y;
		// A fixed height replaces the measured text height and adds flag bit 4.
		if (height > 0)
		{
			buttonHeight = height;
			dwFlags |= 4uL;
		}
		switch (align)
		{
		// Align 0 centres the row and 1 right-aligns it. Any other value leaves x at the left
		// edge.
		case 0:
			x += (widthLimit - totalWidth) / 2;
			break;
		case 1:
			x += widthLimit - totalWidth;
			break;
		}
		UiControl[] buttons = new UiControl[count];
		for (int m = 0; m < count; m++)
		{
			GameDefinitions.UiElementId controlId = controlIds != null ? controlIds[m] : GameDefinitions.UiElementId.砶雱烷袮穗髍騴寳;
			UiControl button = AddLabel(controlId, x, y, widths[m], buttonHeight, texts[m], Color.white, 肞蝲株砍腉吪曦猕 | dwFlags, textcolor);
			button.SetNormalColor(color_up);
			button.pressedTint = color_down;
			buttons[m] = button;
			// Each button is followed by a gap, a one-pixel separator placed 2 pixels before the
			// next gap, and then that second gap. This matches the 2 * gap per boundary counted in
			// totalWidth.
			x += widths[m] + dist_between_b;
			if (m < count - 1)
			{
				// The mask clears bit 30 of the flags for separators only. Each separator is
				// linked to the button on its left.
				UiControl separator = AddLabel(GameDefinitions.UiElementId.Separator, x - 2, y, 1, buttonHeight, SeparatorAtlas.Get(), Color.white, dwFlags & 0xFFFFFFFFBFFFFFFFuL, textcolor);
				separator.SetNormalColor(GameDefinitions.Colors.Separator);
				separator.linkedControlId = button.uiElementId;
			}
			x += dist_between_b;
		}
		return buttons;
	}

	public static bool IsTouchDevice()
	{
		return false;
	}

	public void ResetHover()
	{
		lastMousePosition = Vector3.zero;
		pressCandidates.Clear();
	}

	public UiControl AddSprite(GameDefinitions.UiElementId controlId, int x, int y, int w, int h, UiAtlas atlas, int spriteIndex, ulong dwFlags = 0uL, uint textColorOffset = 0u, float alpha = 1f)
	{
		if (atlas == null)
		{
			return null;
		}
		UiControl control;
		// A zero or negative size falls back to the sprite's pixel size. An unknown sprite index
		// creates no control.
		if (w <= 0 || h <= 0)
		{
			UiSprite sprite = atlas.LookupSprite(spriteIndex);
			if (sprite == null)
			{
				return null;
			}
			w = sprite.pixelWidth;
			h = sprite.pixelHeight;
		}
		control = new UiControl(ElementKind.款锺鼣錰刕钆崱毂, controlId, x, y, w, h, "", dwFlags, textColorOffset);
		control.岒芅蠰幇釄熙珍晫 = atlas;
		control.atlasSpriteIndex = spriteIndex;
		if (alpha < 1f)
		{
			control.SetNormalColor(new Color(1f, 1f, 1f, alpha));
		}
		AddElement(control);
		return control;
	}

	public void SetProgress(float progress, string text = "")
	{
		if (progressBar != null)
		{
			// progress is read as a percentage. With a bar width of 300, a value of 50 gives a
			// width of 150 and the label "50" plus the suffix.
			progressBar.controlRect.width = progressBarWidth * progress / 100f;
			progressLabel.controlText = Mathf.RoundToInt(progress).ToString() + PercentSuffix.Get();
			progressLabel.textLayout = CreateTextLayout(progressLabel.controlText, progressLabel.controlFlags, 0, 0u);
		}
	}

	private void InitAtlasTable()
	{
		緅齎懚粤鍑藷趆藼 = GameDefinitions.滷偊祒许燮鰯臽胬.Default;
		// Each key is a flags value paired with the font loaded for it.
		atlasByFlags.Add(AtlasKey1, new GUIFont(AtlasName01.Get()));
		atlasByFlags.Add(36992uL, new GUIFont(AtlasName02.Get()));
		atlasByFlags.Add(AtlasKey2, new GUIFont(AtlasName03.Get()));
		atlasByFlags.Add(0uL, new GUIFont(AtlasName04.Get()));
		atlasByFlags.Add(AtlasKey3, new GUIFont(AtlasName05.Get()));
		atlasByFlags.Add(AtlasKey4, new GUIFont(AtlasName06.Get()));
		atlasByFlags.Add(69760uL, new GUIFont(AtlasName07.Get()));
		atlasByFlags.Add(AtlasKey5, new GUIFont(AtlasName08.Get()));
		atlasByFlags.Add(69632uL, new GUIFont(AtlasName09.Get()));
		atlasByFlags.Add(4224uL, new GUIFont(AtlasName03.GetAlt()));
		atlasByFlags.Add(135168uL, new GUIFont(AtlasName10.Get()));
		atlasByFlags.Add(266240uL, new GUIFont(AtlasName11.Get()));
		atlasByFlags.Add(AtlasKey6, new GUIFont(AtlasName12.Get()));
		atlasByFlags.Add(4128uL, new GUIFont(AtlasName13.Get()));
	}

	public bool HasKnownPrefix(string text)
	{
		// Returns true when the text begins with any one of the three prefixes.
		if (text.IndexOf(PrefixA.Get()) != 0 && text.IndexOf(PrefixB.Get()) != 0)
		{
			return text.IndexOf(PrefixC.Get()) == 0;
		}
		return true;
	}

	public UiControl CreateBox(GameDefinitions.UiElementId controlId, Rect area, Color color, ulong dwFlags = 0uL, uint textColor = 0u)
	{
		// The float rectangle is truncated toward zero to whole pixels.
		return CreateBox(controlId, (int)area.x, (int)area.y, (int)area.width, (int)area.height, color, dwFlags, textColor);
	}
}
