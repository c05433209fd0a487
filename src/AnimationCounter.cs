/*
 * Runs a frame counter between minFrame and maxFrame, moving by speed per unit of time, wrapping
 * and counting loops, and reports a trigger-frame crossing and a finish through the owner's
 * HandleEvent. Setup or SetupFrames set the range and direction: the sign of speed picks the
 * starting end, and zero speed starts stopped. AdvanceFrames is the per-tick step and does nothing
 * while stopped, paused or triggered. Inside this class, only Reset clears triggered. When frames
 * is set, CurrentFrame maps the counter position through that table.
 */
using UnityEngine;

public class AnimationCounter : 霸目嚔轤焀騋彜门
{
	public ItemActionBase owner;
	public string 馣妾攫镎敛橴胿堈;
	public int minFrame;
	public int maxFrame;
	public int triggerFrame;
	/// <summary>
	/// Only a non-negative value is decremented on each wrap, and the counter stops when it reaches
	/// 0. With 2, the first wrap leaves 1 and the second leaves 0 and stops. A starting value of 0
	/// becomes -1 on the first wrap, so like any negative value it never stops.
	/// </summary>
	public int loopCount;
	public bool stopped;
	public float speed;
	/// <summary>
	/// Any positive value freezes AdvanceFrames.
	/// </summary>
	public int pauseCount;
	/// <summary>
	/// Set when the trigger frame is crossed, and it blocks every later AdvanceFrames call.
	/// </summary>
	public bool triggered;
	public GameEvent finishEventKind;
	public GameDefinitions.EventChannel finishEventTarget;
	public AnimationCounter linked;
	public uint tag;
	public float current;
	public 觃柮飴鲦愞濃崎擗 finishEventData;
	public float previous;
	public int[] frames;
	public const int Constant1 = 12361;
	public const int Constant2 = 1905;
	public const int Constant3 = 13652;
	public const int Constant4 = 5485;
	public const int Constant5 = 350;
	public const int Constant6 = 3215;
	public const float Pi = 3.1415927f;
	public UnityEngine.GameObject[] attachedObjects;
	public const int Constant7 = -1;
	public static string EncodedText01()
	{
			return DecodeText("");
	}

	public static string EncodedText02()
	{
			return DecodeText("");
	}

	public static string EncodedText03()
	{
			return DecodeText("");
	}

	/// <summary>
	/// Clears every field except owner, triggerFrame and linked, and leaves the counter stopped.
	/// </summary>
	public void Reset()
	{
			current = previous = 0.0f;
			finishEventKind = GameEvent.阳唡貽綍栭槦涷鲖;
			finishEventTarget = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖;
			finishEventData = null;
			minFrame = 0;
			maxFrame = 0;
			loopCount = 0;
			speed = 0.0f;
			stopped = true;
			pauseCount = 0;
			triggered = false;
			tag = 0u;
			frames = null;
			馣妾攫镎敛橴胿堈 = "";
			attachedObjects = null;
	}

	public void Setup(int minimum, int maximum, int trigger, int loops, float frameSpeed)
	{
			minFrame = minimum;
			maxFrame = maximum;
			triggerFrame = trigger;
			loopCount = loops;
			speed = frameSpeed;
			stopped = speed == 0.0;
			// Zero or positive speed starts at minFrame, and negative speed starts at maxFrame.
			current = frameSpeed >= 0.0 ? minFrame : maxFrame;
			previous = current;
			// Dropping frames makes CurrentFrame return the raw position.
			frames = null;
	}

	public static string EncodedText04()
	{
			return DecodeText("");
	}

	public static string EncodedText05()
	{
			return DecodeText("");
	}

	public static string EncodedText06()
	{
			return DecodeText("");
	}

	public AnimationCounter(ItemActionBase counterOwner)
	{
		owner = counterOwner;
		Reset();
	}

	/// <summary>
	/// frames and attachedObjects are array references, so the copy shares them with this counter.
	/// linked is not copied.
	/// </summary>
	public  AnimationCounter CopyCounter()
	{
			return new AnimationCounter(owner)
			{
				current = current,
				previous = previous,
				finishEventKind = finishEventKind,
				finishEventTarget = finishEventTarget,
				finishEventData = finishEventData,
				minFrame = minFrame,
				maxFrame = maxFrame,
				triggerFrame = triggerFrame,
				loopCount = loopCount,
				speed = speed,
				stopped = stopped,
				pauseCount = pauseCount,
				triggered = triggered,
				tag = tag,
				frames = frames,
				attachedObjects = attachedObjects,
				馣妾攫镎敛橴胿堈 = 馣妾攫镎敛橴胿堈
			};
	}

	public float CurrentFrame()
	{
			if (frames == null)
			{
				return current;
			}
			// The cast truncates, so a current of 2.7 reads frames[2].
			return frames[(int) current];
	}

	public float GetDuration()
	{
			// Gives the span in frames divided by speed. With a range of 0..30 at speed 15 this is
			// 2, and a negative speed gives a negative result.
			return (maxFrame - minFrame) / speed;
	}

	public static string EncodedText07()
	{
			return DecodeText("");
	}

	public void SetLabel(string text)
	{
			馣妾攫镎敛橴胿堈 = text;
	}

	public static string EncodedText08()
	{
			return DecodeText("");
	}

	public static string EncodedText09()
	{
			return DecodeText("");
	}

	public void Randomize()
	{
			// Adds to minFrame the remainder of the Util value modulo the span, which is integer
			// arithmetic before the result is stored as a float.
			current = minFrame + Util.Global.燲濜儸吶輌廀昩脓() % (maxFrame - minFrame);
			// Keeps GetPrevious below current. AdvanceFrames overwrites previous before it uses
			// it.
			previous = current - 1.0f;
	}

	public static string EncodedText10()
	{
			return DecodeText("");
	}

	public void SetupFrames(int[] frameList, int loops, float frameSpeed)
	{
			// The clone keeps the counter unaffected by later edits to the caller's array.
			// maxFrame is the last index, so current stays a valid index.
			frames = (int[]) frameList.Clone();
			minFrame = 0;
			maxFrame = frameList.Length - 1;
			loopCount = loops;
			speed = frameSpeed;
			stopped = speed == 0.0;
			current = frameSpeed >= 0.0 ? minFrame : maxFrame;
	}

	public float SetProgress(float percent)
	{
			// Mirrors the percentage for reverse play. With a range of 10..30, 25 gives 15 going
			// forward, while in reverse it becomes 75 and gives 25.
			if (speed < 0.0)
			{
				percent = 100.0f - percent;
			}
			current = minFrame + percent * (maxFrame - minFrame) * 0.01f;
			return current;
	}

	public float GetProgress()
	{
			// Inverse of SetProgress, including the reverse mirroring.
			float percent = 100.0f * (current - minFrame) / (maxFrame - minFrame);
			if (speed < 0.0)
			{
				percent = 100.0f - percent;
			}
			return percent;
	}

	public static string EncodedText11()
	{
			return DecodeText("");
	}

	public static string EncodedText12()
	{
			return DecodeText("");
	}

	public static string EncodedText13()
	{
			return DecodeText("");
	}

	public void FireFinishEvent()
	{
			// This is the same channel that Reset stores, so a counter never given SetFinishEvent
			// stays silent.
			if (finishEventTarget == GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)
			{
				return;
			}
			if (owner != null)
			{
				owner.HandleEvent(finishEventKind, finishEventTarget, finishEventData, 0, new 唐潤愬釾骶岉巨箱(this));
			}
	}

	public static string EncodedText14()
	{
			return DecodeText("");
	}

	/// <summary>
	/// XORs each character with the key character at the same position modulo the key length, so
	/// the output has the input's length.
	/// </summary>
	public static string DecodeText(string encoded)
	{
			string key = "";
			char[] decoded = new char[encoded.Length];
			for (int index = 0; index < encoded.Length; index++)
			{
				char character = (char) (encoded[index] ^ key[index % key.Length]);
				decoded[index] = character;
			}
			return new string(decoded);
	}

	public static string EncodedText15()
	{
			return DecodeText("");
	}

	public void AdvanceFrames(float deltaTime, bool fireEvents)
	{
			if (stopped || pauseCount > 0 || triggered)
			{
				return;
			}
			// The pre-move position is kept for the crossing test below.
			previous = current;
			current += deltaTime * speed;
			if (speed > 0.0)
			{
				if (current > maxFrame)
				{
					// The overshoot is dropped. With a range of 0..10, 9.5 plus 1 becomes 0, not
					// 0.5.
					current = minFrame;
					if (loopCount >= 0)
					{
						loopCount--;
						if (loopCount == 0)
						{
							// The final loop ends clamped on maxFrame instead of wrapping.
							current = maxFrame;
							stopped = true;
							if (fireEvents)
							{
								FireFinishEvent();
							}
						}
					}
				}
				// The test needs previous strictly below and current at or above the trigger
				// frame. It runs after any wrap, so it uses the wrapped position.
				if (previous < triggerFrame && current >= triggerFrame)
				{
					triggered = true;
					if (owner != null)
					{
						owner.HandleEvent(GameEvent.钌垳岳雜尳浃懧禒, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, finishEventData, 0, new 唐潤愬釾骶岉巨箱(this));
						return;
					}
				}
			}
			else
			{
				// Reverse play mirrors the forward case. It wraps to maxFrame, ends on minFrame,
				// and tests a downward crossing of the trigger frame.
				if (current < minFrame)
				{
					current = maxFrame;
					if (loopCount >= 0)
					{
						loopCount--;
						if (loopCount == 0)
						{
							current = minFrame;
							stopped = true;
							if (fireEvents)
							{
								FireFinishEvent();
							}
						}
					}
				}
				if (previous > triggerFrame && current <= triggerFrame)
				{
					triggered = true;
					if (owner != null)
					{
						owner.HandleEvent(GameEvent.钌垳岳雜尳浃懧禒, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, finishEventData, 0, new 唐潤愬釾骶岉巨箱(this));
					}
				}
			}
	}

	public static string EncodedText16()
	{
			return DecodeText("");
	}

	public static string EncodedText17()
	{
			return DecodeText("");
	}

	public static string EncodedText18()
	{
			return DecodeText("");
	}

	public static string EncodedText19()
	{
			return DecodeText("");
	}

	/// <summary>
	/// The default kind is the same value Reset stores.
	/// </summary>
	public void SetFinishEvent(GameDefinitions.EventChannel target, 觃柮飴鲦愞濃崎擗 data, GameEvent kind = GameEvent.阳唡貽綍栭槦涷鲖)
	{
			finishEventTarget = target;
			finishEventData = data;
			finishEventKind = kind;
	}

	public AnimationCounter(ItemActionBase counterOwner, int minimum, int maximum, int loops, float frameSpeed, uint counterTag = 0u)
	{
		Reset();
		owner = counterOwner;
			// Setup with trigger 0 sets triggerFrame to 0. owner is set after Reset, which is
			// harmless because Reset never touches owner.
			Setup(minimum, maximum, 0, loops, frameSpeed);
			tag = counterTag;
	}

	public static string EncodedText20()
	{
			return DecodeText("");
	}

	public float GetElapsed()
	{
			// Time since minFrame at the current speed. A current of 20 with minFrame 10 and speed
			// 5 gives 2.
			return (current - minFrame) / speed;
	}

	public float GetPrevious()
	{
			return previous;
	}

	public static string EncodedText21()
	{
			return DecodeText("");
	}

	public static string EncodedText22()
	{
			return DecodeText("");
	}
	public static string 曦苀遛褄槔棹鳙檨()
	{
		return DecodeText("");
	}
	public static string 鳯傄徤谻苵騁坎烎()
	{
		return DecodeText("");
	}
	public static string 傺薸鏝笜揝聭耩唟()
	{
		return DecodeText("");
	}
	public static string 眽抉敊跾榉鬎绞桃()
	{
		return DecodeText("");
	}
	public static string 戫胋逾泳栽郰糣菩()
	{
		return DecodeText("");
	}

	/// <summary>How far the counter has run, in percent of its span.</summary>
	public float 觔譲磹傔枯恔歠雺()
	{
		// Unlike GetProgress, this value is not mirrored for negative speed.
		return (current - minFrame) * 100f / (maxFrame - minFrame);
	}
}
