using UnityEngine;

public partial class UiManager : MonoBehaviour
{
	public void ShowPopupText(UiControl control, bool playSound, int chrSlotIdx = -1)
	{
		string text = FindControl(UiDefs.ControlId.PopupText).Text;
		if (chrSlotIdx < 0)
		{
			chrSlotIdx = (int)control.Id - (int)firstSlotId;
		}
		// With no popup text and slot 0, nothing is shown.
		if (text == "" && chrSlotIdx == 0)
		{
			return;
		}
		CycleVariant(true);
		UiControl openControl = null;
		if (soundEnabled && playSound)
		{
			FadeGroup(activeGroupId, new Color(1f, 1f, 1f, 0f), 0.2f, 514u, UiDefs.Transition.FadeOut, 0f);
			// If the control belongs to the active group, its existing popup is reused and only
			// retargeted to the new slot, so no new popup is opened.
			openControl = ((activeGroupId == control.GroupId) ? control : null);
			if (openControl == null)
			{
				// The sound plays only when no existing popup is being reused.
				Sys.PlaySound(PopupSound.Get(), 0uL, 0u);
			}
		}
		if (openControl != null)
		{
			openControl.Popup.Style.Flags |= 64u;
			openControl.Popup.Style.Transition = UiDefs.Transition.None;
			openControl.Popup.Slot = chrSlotIdx;
			return;
		}
		HidePopups();
		control.PopupHost.Open(PopupKind.Text, UiDefs.Transition.Pop, null, chrSlotIdx, new PopupContent(text));
	}

	public void DrawArc(float posX, float posY, float innerRadius, float outerRadius, float fromDegree, float toDegree, int circleSegments, Color color, Texture texture)
	{
		if (!glDrawEnabled && !glOverlayEnabled)
		{
			return;
		}
		GuiUtil.BeginGL();
		SetGLTexture(texture);
		GL.Begin(GL.TRIANGLE_STRIP);
		GL.Color(color);
		float sweep = toDegree - fromDegree;
		// The segment count scales with the sweep. Example: 64 segments over 90 degrees gives 16
		// steps.
		int steps = Mathf.RoundToInt(circleSegments * (sweep / 360f));
		GuiUtil.ClampMin(ref steps, 2);
		// This scales the texture coordinates so that the inner edge samples a smaller circle of
		// the same texture. An outerRadius of zero gives a division by zero.
		float radiusRatio = innerRadius / outerRadius;
		for (int i = 0; i < steps; i++)
		{
			// Dividing by steps - 1 makes the last vertex land exactly on toDegree, which is why
			// steps is held at a minimum of 2.
			float angle = Mathf.Deg2Rad * (fromDegree + sweep * i / (steps - 1));
			float sin = Mathf.Sin(angle);
			float cos = Mathf.Cos(angle);
			// Angle zero points up, toward smaller y, and angles grow clockwise on a y-down
			// screen.
			float x = posX + sin * innerRadius;
			float y = posY - cos * innerRadius;
			GL.Vertex3(x, y, 0f);
			GL.TexCoord2((sin * radiusRatio + 1f) / 2f, (cos * radiusRatio + 1f) / 2f);
			float x2 = posX + sin * outerRadius;
			float y2 = posY - cos * outerRadius;
			GL.Vertex3(x2, y2, 0f);
			GL.TexCoord2((sin + 1f) / 2f, (cos + 1f) / 2f);
		}
		GL.End();
		GuiUtil.EndGL();
	}

	public UiControl CreateSpriteButton(UiDefs.ControlId controlId, int x, int y, UiAtlas atlas, string spriteName, ulong flags = 0uL, uint color = 0u, float alpha = 1f)
	{
		int spriteIndex = atlas.FindSprite(spriteName);
		if (spriteIndex < 0)
		{
			Sys.ReportError(MissingSpriteText.Get() + spriteName, true, 0u, 0u);
			return null;
		}
		return CreateSpriteButton(controlId, x, y, atlas, spriteIndex, flags, color, alpha);
	}

	public void FillRect(Rect rect, Color color)
	{
		FillRect(rect.x, rect.y, rect.width, rect.height, color, true);
	}

	private void UpdateRunningTasks()
	{
		int index = 0;
		// Removal happens in place: the index only moves forward when the task is kept, so no
		// entry is skipped.
		while (index < runningTasks.Count)
		{
			if (!runningTasks[index].Advance())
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
		bool result = ExecuteCommand(pendingCommand, "", false, 0u);
		// The pending command is cleared after running, whatever the result, so it runs only once.
		pendingCommand = "";
		return result;
	}

	public void CreateFrame(int original_w, int original_h, string acName, string anName, UiAtlas atlas, int slice, string[] tooltip, int labelLeftJustifyOffset = -1, int buttonWidth = -1, Material material = null, uint dwFlags = 0u)
	{
		CreateFrame(original_w, original_h, acName, anName, atlas, slice, 1f, Color.white, tooltip, labelLeftJustifyOffset, buttonWidth, material, dwFlags);
	}

	public void DrawBackground(Rect rect, BackGroundBase bg, Color color, ulong dwFlags = 0uL)
	{
		if (bg != null)
		{
			if (bg.TexManager != null)
			{
				bg.TexManager.Draw(rect, bg, color, dwFlags);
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
		while (index < controls.Count)
		{
			// Every control whose Id is at least minSeq is removed. Ids act as a creation sequence
			// here.
			if ((uint)controls[index].Id >= minSeq)
			{
				RemoveControlAt(index, UiDefs.DefaultRemoveMode());
			}
			else
			{
				index++;
			}
		}
		ResetHover();
	}

	private void UpdateHover()
	{
		Vector3 mousePosition = InputUtil.GetMousePosition(false);
		// Hover is recomputed only when the mouse moves. ResetHover sets the position to zero so
		// that the next update runs again.
		if (mousePosition == lastMousePosition)
		{
			return;
		}
		lastMousePosition = mousePosition;
		hoverCandidates.Clear();
		HoverCandidate.MousePosition = mousePosition;
		// This walks from the end of the list backwards. The last index is given order 0 in the
		// HoverCandidate, which breaks ties.
		for (int i = controls.Count - 1; i >= 0; i--)
		{
			UiControl control = controls[i];
			control.HoverOrder = -1;
			if (control.Kind == UiDefs.ControlKind.Label)
			{
				control.HoverOrder = -1;
			}
			if (activeGroupId != 0u && control.GroupId != activeGroupId && (control.Flags & FlagIgnoreGroup) == 0)
			{
				continue;
			}
			if (!control.IsVisible() || !control.IsActive())
			{
				continue;
			}
			bool exclusive = (control.Flags & FlagExclusiveHover) != 0;
			if (!control.AcceptsMouse() && !exclusive)
			{
				continue;
			}
			float distance;
			if (control.HitPadding > 0)
			{
				distance = GuiUtil.Distance(GuiUtil.Inflate(control.Rect, (float)control.HitPadding, (float)control.HitPadding), mousePosition);
			}
			else
			{
				distance = GuiUtil.Distance(control.Rect, mousePosition);
			}
			if ((control.Flags & FlagZeroDistance) != 0)
			{
				distance = 0f;
			}
			// Written as !(distance > radius), so a NaN distance still counts as within range.
			if (!(distance > InputUtil.HoverRadius))
			{
				// An exclusive control only takes effect when the mouse is directly on it. In that
				// case it stops the scan, so controls earlier in the list are never considered,
				// though candidates already collected are kept.
				if (exclusive)
				{
					if (distance != 0f)
					{
						continue;
					}
					break;
				}
				hoverCandidates.Add(new HoverCandidate(control, distance, controls.Count - i - 1));
			}
		}
		hoverCandidates.Sort();
		for (int j = 0; j < hoverCandidates.Count; j++)
		{
			hoverCandidates[j].Control.HoverOrder = j;
		}
		hoveredControl = ((hoverCandidates.Count > 0) ? hoverCandidates[0].Control : null);
		if (hoveredControl != null && DebugFlags.LogHover())
		{
			AtlasRef atlasRef = UiHelper.FindAtlas(hoveredControl.Flags);
			string message = hoveredControl.Id.ToString();
			if (atlasRef != null)
			{
				message = message + LogSeparator.Get() + atlasRef.Name;
			}
			message = message + LogSeparator.Get() + hoveredControl.GetBounds().ToString();
			Sys.Log(HoverLogTag.Get(), message);
		}
	}

	public string GetControlText(UiDefs.ControlId controlId)
	{
		UiControl control = FindControl(controlId);
		if (control == null)
		{
			return "";
		}
		return control.Text;
	}

	public QueuedItem[] GetQueuedItems()
	{
		if (queuedItems == null)
		{
			return null;
		}
		return queuedItems.ToArray();
	}

	public UiControl[] CreateButtonRow(int x, int y, int widthLimit, int height, int align, string[] labels, UiDefs.ControlId[] controlIds, Color color_up, Color color_down, ulong dwFlags, uint textcolor, int dist_between_b = 12)
	{
		int count = labels.Length;
		int[] widths = new int[count];
		string[] texts = new string[labels.Length];
		bool hasBrackets = false;
		for (int i = 0; i < count; i++)
		{
			texts[i] = UiHelper.LookupText(labels[i], false);
			// The check is "> 0", so a '(' in the first position does not count, although the
			// trimming step below would still cut it.
			if (texts[i].IndexOf('(') > 0)
			{
				hasBrackets = true;
			}
		}
		int totalWidth = 0;
		int textWidth = 0;
		for (int j = 0; j < count; j++)
		{
			widths[j] = (int)UiHelper.MeasureText(dwFlags, texts[j]).x;
			textWidth += widths[j];
		}
		// Two passes at most: each pass that still does not fit divides the gap by 3 with integer
		// division, so the default 12 becomes 4 and then 1.
		for (int k = 0; k < 2; k++)
		{
			// Each button has a gap on both sides, so count - 1 joints cost twice the gap.
			// Example: widths 40, 50, 60 with gap 12 give 150 + 24 * 2 = 198.
			totalWidth = textWidth + dist_between_b * 2 * (count - 1);
			if (totalWidth < widthLimit)
			{
				break;
			}
			dist_between_b /= 3;
		}
		totalWidth = textWidth + dist_between_b * 2 * (count - 1);
		// If the row is still too wide, the parenthesised part of each label is cut out and the
		// row is rebuilt from the shortened texts with the reduced gap. Since the shortened texts
		// have no '(' left, the recursive call cannot take this branch again.
		if (totalWidth > widthLimit && hasBrackets)
		{
			for (int l = 0; l < count; l++)
			{
				int open = texts[l].IndexOf('(');
				if (open >= 0)
				{
					int close = texts[l].IndexOf(')');
					string text = texts[l].Substring(0, open);
					// A missing ')' (or one placed before '(') drops everything from '(' to the
					// end of the label.
					if (close > open)
					{
						text += texts[l].Substring(close + 1);
					}
					texts[l] = text;
				}
			}
			return CreateButtonRow(x, y, widthLimit, height, align, texts, controlIds, color_up, color_down, dwFlags, textcolor, dist_between_b);
		}
		int buttonHeight = (int)UiHelper.MeasureText(dwFlags, MeasureSample.Get()).y;
		if (height > 0)
		{
			buttonHeight = height;
			dwFlags |= 4uL;
		}
		// In align, 0 centres the row inside widthLimit and 1 pushes it to the right; any other
		// value keeps it left-aligned at x.
		switch (align)
		{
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
			UiDefs.ControlId controlId = controlIds != null ? controlIds[m] : UiDefs.ControlId.None;
			UiControl button = UiHelper.CreateControl(controlId, x, y, widths[m], buttonHeight, texts[m], Color.white, DefaultButtonFlags | dwFlags, textcolor);
			button.SetColor(color_up);
			button.PressedColor = color_down;
			buttons[m] = button;
			// The separator sits 2 pixels to the left of the middle of the gap after each button,
			// and the last button gets none.
			x += widths[m] + dist_between_b;
			if (m < count - 1)
			{
				UiControl separator = UiHelper.CreateControl(UiDefs.ControlId.Separator, x - 2, y, 1, buttonHeight, SeparatorAtlas.Get(), Color.white, dwFlags & 0xFFFFFFFFBFFFFFFFuL, textcolor);
				separator.SetColor(UiDefs.ColorPreset.Separator);
				separator.LinkedId = button.Id;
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
		hoverCandidates.Clear();
	}

	public UiControl CreateSpriteButton(UiDefs.ControlId controlId, int x, int y, int w, int h, UiAtlas atlas, int spriteIndex, ulong dwFlags = 0uL, uint textColorOffset = 0u, float alpha = 1f)
	{
		if (atlas == null)
		{
			return null;
		}
		UiControl control;
		// A non-positive width or height takes the sprite's own size. If the sprite index is
		// invalid, the method returns null and adds nothing.
		if (w <= 0 || h <= 0)
		{
			UiSprite sprite = atlas.GetSprite(spriteIndex);
			if (sprite == null)
			{
				return null;
			}
			w = sprite.Width;
			h = sprite.Height;
		}
		control = new UiControl(UiDefs.ControlKind.Button, controlId, x, y, w, h, "", dwFlags, textColorOffset);
		control.Atlas = atlas;
		control.SpriteIndex = spriteIndex;
		if (alpha < 1f)
		{
			control.SetColor(new Color(1f, 1f, 1f, alpha));
		}
		AddControl(control);
		return control;
	}

	public void SetProgress(float progress, string text = "")
	{
		if (progressBar != null)
		{
			// progress is a percentage from 0 to 100. Example: 25 on a 200-pixel bar gives a width
			// of 50.
			progressBar.Rect.width = progressBarWidth * progress / 100f;
			progressLabel.Text = Mathf.RoundToInt(progress).ToString() + PercentSuffix.Get();
			progressLabel.TextSize = UiHelper.GetTextSize(progressLabel.Text, progressLabel.Flags, 0, 0u);
		}
	}

	private void InitAtlasTable()
	{
		currentLayout = UiDefs.Layout.Default;
		// Dictionary.Add throws on a duplicate key, so every flag combination must be unique and
		// this may run only once.
		atlasByFlags.Add(AtlasKey1, new AtlasRef(AtlasName01.Get()));
		atlasByFlags.Add(36992uL, new AtlasRef(AtlasName02.Get()));
		atlasByFlags.Add(AtlasKey2, new AtlasRef(AtlasName03.Get()));
		atlasByFlags.Add(0uL, new AtlasRef(AtlasName04.Get()));
		atlasByFlags.Add(AtlasKey3, new AtlasRef(AtlasName05.Get()));
		atlasByFlags.Add(AtlasKey4, new AtlasRef(AtlasName06.Get()));
		atlasByFlags.Add(69760uL, new AtlasRef(AtlasName07.Get()));
		atlasByFlags.Add(AtlasKey5, new AtlasRef(AtlasName08.Get()));
		atlasByFlags.Add(69632uL, new AtlasRef(AtlasName09.Get()));
		atlasByFlags.Add(4224uL, new AtlasRef(AtlasName03.GetAlt()));
		atlasByFlags.Add(135168uL, new AtlasRef(AtlasName10.Get()));
		atlasByFlags.Add(266240uL, new AtlasRef(AtlasName11.Get()));
		atlasByFlags.Add(AtlasKey6, new AtlasRef(AtlasName12.Get()));
		atlasByFlags.Add(4128uL, new AtlasRef(AtlasName13.Get()));
	}

	public bool HasKnownPrefix(string text)
	{
		if (text.IndexOf(PrefixA.Get()) != 0 && text.IndexOf(PrefixB.Get()) != 0)
		{
			return text.IndexOf(PrefixC.Get()) == 0;
		}
		return true;
	}

	public void CycleVariant(bool throttle)
	{
		// With throttle set, a variant change happens at most once every 0.75 seconds.
		if (throttle && Time.time - lastVariantTime < 0.75f)
		{
			return;
		}
		lastVariantTime = Time.time;
		// This indexes with the remainder of the random value, so a negative NextInt result would
		// give a negative index.
		ApplyVariant(variants[GuiUtil.Rng.NextInt() % variants.Length], false);
	}

	public UiControl CreatePanel(UiDefs.ControlId controlId, Rect area, Color color, ulong dwFlags = 0uL, uint textColor = 0u)
	{
		return CreatePanel(controlId, (int)area.x, (int)area.y, (int)area.width, (int)area.height, color, dwFlags, textColor);
	}
}
