/*
 * Turns pointer drags on a slider into a percent from 0 to 100 stored on the owner element. It
 * sends an event when a drag begins, after every pointer update and when the drag ends, and each
 * event carries the current percent.
 */
using UnityEngine;

public class PercentSlider : GUIWindow
{
	public static float LastChange;

	public override bool BeginDrag()
	{
		ownerElement.eventListener.HandleEvent(GameEvent.鏔嬘抮義扡鉷踑忾, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)ownerElement.uiElementId, new SliderEventData(ownerElement.sliderPercent));
		UpdateValueFromPointer();
		return true;
	}

	private void UpdateValueFromPointer()
	{
		Vector2 pointer = UiCamera.GetMousePosition((ownerElement.controlFlags & 9223372036854775808UL) != 0UL);
		// The knob center tracks the pointer. For example, with rect x 0, width 110 and knob 10,
		// the pointer at x 5 gives 0 and at x 105 gives 100, and the value is then clamped.
		float value = 100f * (pointer.x - ownerElement.controlRect.x - (float)(ownerElement.knobWidth / 2)) / (ownerElement.controlRect.width - (float)ownerElement.knobWidth);
		Util.ClampToRange(ref value, 0f, 100f);
		// LastChange holds the clamped delta from before any snap to 50.
		PercentSlider.LastChange = value - ownerElement.sliderPercent;
		ownerElement.sliderPercent = value;
		// When this flag bit is set, values within 3 of 50 snap to exactly 50.
		if ((ownerElement.controlFlags & 34359738368UL) != 0UL && Mathf.Abs(ownerElement.sliderPercent - 50f) < 3f)
		{
			ownerElement.sliderPercent = 50f;
		}
		ownerElement.eventListener.HandleEvent(GameEvent.汳魊屆莃跔潪橀垆, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)ownerElement.uiElementId, new SliderEventData(ownerElement.sliderPercent));
	}

	public override void EndDrag()
	{
		ownerElement.eventListener.HandleEvent(GameEvent.庚浺螲醤覨碀讍蒁, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)ownerElement.uiElementId, new SliderEventData(ownerElement.sliderPercent));
	}

	public override void 懑癓糅煺膥检喙溊(Vector2 position)
	{
		UpdateValueFromPointer();
	}
}
