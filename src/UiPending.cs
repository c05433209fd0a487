using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using ICSharpCode.SharpZipLib.Zip;
using UnityEngine;

// Members of the UI manager 繂瞁夎躖粢閁昃鳳 moved here unchanged from the file each block names. ReloadColors, ShowPopupText and
// CycleVariant call a colour-table load, popup variants and a popup hide that stand nowhere, not even under another
// name, and have no caller. Each member goes back to the file and class its block names when what it calls is in.


// moved unchanged from src/GUIManager.cs
public partial class 繂瞁夎躖粢閁昃鳳
{

    public void ReloadColors()
    {
        ColorTable.Load(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤());
    }
}

// moved unchanged from src/UiManager.cs
public partial class 繂瞁夎躖粢閁昃鳳
{
	public void ShowPopupText(嘡趟辋钩紐臫蔓蓙 control, bool playSound, int chrSlotIdx = -1)
	{
		string text = 涵軎煡糀杷擉槊穊(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.PopupText).缩賂壞哑貏遥藩斍;
		if (chrSlotIdx < 0)
		{
			chrSlotIdx = (int)control.琥沓摶狧粓鍨犘簠 - (int)firstSlotId;
		}
		// With no popup text and slot 0, nothing is shown.
		if (text == "" && chrSlotIdx == 0)
		{
			return;
		}
		CycleVariant(true);
		嘡趟辋钩紐臫蔓蓙 openControl = null;
		if (soundEnabled && playSound)
		{
			鵝褅虪而扳胟袯顷(肂屶醒膒骉膵蔍穤, new Color(1f, 1f, 1f, 0f), 0.2f, 514u, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.FadeOut, 0f);
			// If the control belongs to the active group, its existing popup is reused and only
			// retargeted to the new slot, so no new popup is opened.
			openControl = ((肂屶醒膒骉膵蔍穤 == control.鴎嘢衿钟袏輿爔磎) ? control : null);
			if (openControl == null)
			{
				// The sound plays only when no existing popup is being reused.
				壆廒葕彻馑漳搛劔.PlaySound(PopupSound.Get(), 0uL, 0u);
			}
		}
		if (openControl != null)
		{
			openControl.Popup.Style.沍醰偻忓蟻垳無枋 |= 64u;
			openControl.Popup.Style.Transition = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖;
			openControl.Popup.Slot = chrSlotIdx;
			return;
		}
		HidePopups();
		control.鬬歆翡鋒蕒崓莮廀.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.Text, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.Pop, null, chrSlotIdx, new PopupContent(text));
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
		ApplyVariant(variants[恬竫吭鮋誘籫聥宵.麲癳錘淟踸嵸餟钧.燲濜儸吶輌廀昩脓() % variants.Length], false);
	}
}
