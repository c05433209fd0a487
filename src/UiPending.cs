using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

// Members of the UI manager UiManager moved here unchanged from the file each block names. ReloadColors, ShowPopupText and
// CycleVariant call a colour-table load, popup variants and a popup hide that stand nowhere, not even under another
// name, and have no caller. Each member goes back to the file and class its block names when what it calls is in.


// moved unchanged from src/GUIManager.cs
public partial class UiManager
{

    public void ReloadColors()
    {
        ColorTable.Load(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤());
    }
}

// moved unchanged from src/UiManager.cs
public partial class UiManager
{
	public void ShowPopupText(UiControl control, bool playSound, int chrSlotIdx = -1)
	{
		string text = FindElement(GameDefinitions.UiElementId.PopupText).controlText;
		if (chrSlotIdx < 0)
		{
			chrSlotIdx = (int)control.uiElementId - (int)firstSlotId;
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
			鵝褅虪而扳胟袯顷(currentGroup, new Color(1f, 1f, 1f, 0f), 0.2f, 514u, GameDefinitions.EventChannel.FadeOut, 0f);
			// If the control belongs to the active group, its existing popup is reused and only
			// retargeted to the new slot, so no new popup is opened.
			openControl = ((currentGroup == control.controlGroup) ? control : null);
			if (openControl == null)
			{
				// The sound plays only when no existing popup is being reused.
				DeveloperConsole.PlaySound(PopupSound.Get(), 0uL, 0u);
			}
		}
		if (openControl != null)
		{
			openControl.Popup.Style.controlFlags |= 64u;
			openControl.Popup.Style.Transition = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖;
			openControl.Popup.Slot = chrSlotIdx;
			return;
		}
		HidePopups();
		control.eventListener.HandleEvent(GameEvent.Text, GameDefinitions.EventChannel.Pop, null, chrSlotIdx, new PopupContent(text));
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
		ApplyVariant(variants[Util.Global.燲濜儸吶輌廀昩脓() % variants.Length], false);
	}
}
