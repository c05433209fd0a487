using System;
using UnityEngine;

public class ValueTween
{
	/// <summary>
	/// Holds one slot per supported value type so a single object can carry the From, To or Current
	/// value of any tween kind; only the slot matching the tween's Kind is read or written.
	/// </summary>
	public class TweenValue
	{
		public float FloatValue;
		public UnityEngine.Vector2 Vector2Value;
		public UnityEngine.Vector4 Vector4Value;
		public uint UIntValue;
		public UnityEngine.Vector3 Vector3Value;
		/// <summary>
		/// Copies every slot field by field; all five are value types, so the copy shares nothing
		/// with the source.
		/// </summary>
		public ValueTween.TweenValue Clone()
		{
			return new ValueTween.TweenValue
			{
				Vector4Value = this.Vector4Value,
				Vector3Value = this.Vector3Value,
				Vector2Value = this.Vector2Value,
				FloatValue = this.FloatValue,
				UIntValue = this.UIntValue
			};
		}
		public TweenValue()
		{
			this.Vector4Value = new UnityEngine.Vector4(0f, 0f, 0f, 0f);
			this.Vector3Value = new UnityEngine.Vector3(0f, 0f, 0f);
			this.Vector2Value = new UnityEngine.Vector2(0f, 0f);
			this.FloatValue = 0f;
			this.UIntValue = 0u;
		}
	}
	/// <summary>
	/// Mutable progress record of a tween: From and To are the endpoints, Current is the last
	/// interpolated result, and Elapsed and Duration drive the interpolation in ValueTween.Update.
	/// </summary>
	public class TweenState
	{
		public bool Finished;
		public ValueTween.ValueKind Kind;
		public GameDefinitions.EventChannel Channel;
		public ValueTween.TweenValue From;
		public ValueTween.TweenValue To;
		public ValueTween.TweenValue Current;
		public uint Flags;
		public float Elapsed;
		public float Duration;
		/// <summary>
		/// Starts as Finished with Kind None, so Update on a fresh tween returns true at once and
		/// leaves Current at zeros until a Start or Set call configures it.
		/// </summary>
		public TweenState(uint flags)
		{
			this.From = new ValueTween.TweenValue();
			this.To = new ValueTween.TweenValue();
			this.Current = new ValueTween.TweenValue();
			this.Kind = ValueTween.ValueKind.None;
			this.Finished = true;
			this.Flags = flags;
			this.Channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖;
		}
		/// <summary>
		/// Deep copy: the three TweenValue objects are cloned, so advancing the clone never changes
		/// this state's values.
		/// </summary>
		public ValueTween.TweenState Clone()
		{
			return new ValueTween.TweenState(this.Flags)
			{
				From = this.From.Clone(),
				To = this.To.Clone(),
				Current = this.Current.Clone(),
				Elapsed = this.Elapsed,
				Duration = this.Duration,
				Kind = this.Kind,
				Finished = this.Finished,
				Channel = this.Channel
			};
		}
	}
	public enum ValueKind
	{
		None,
		Vector4,
		Vector3,
		Vector2,
		Float,
		UInt,
		Rotation
	}
	/// <summary>
	/// Bit masks tested against TweenState.Flags; Update reads FlagCurveA, FlagDipAtStart,
	/// FlagReversed and FlagCurveB, while Begin and SetLinkedId pass FlagDelayed and FlagLinked to
	/// a Util helper.
	/// </summary>
	public const uint FlagCurveA = 16384u;
	public const uint FlagDelayed = 2048u;
	public const uint FlagDipAtStart = 32768u;
	public const uint FlagLinked = 8192u;
	public const uint Flag20 = 1048576u;
	public const uint Flag4 = 16u;
	public const uint FlagReversed = 32u;
	public const int ReservedValueB = 14114;
	public const uint Flag7 = 128u;
	public const uint Flag12 = 4096u;
	public const uint Flag18 = 262144u;
	public const uint Flag6 = 64u;
	public const uint Flag10 = 1024u;
	public const uint FlagCurveB = 8u;
	public const uint Flag9 = 512u;
	public const uint Flag17 = 131072u;
	public const uint Flag1 = 2u;
	public const uint Flag8 = 256u;
	public const uint Flag2 = 4u;
	public const uint Flag21 = 2097152u;
	public const uint Flag16 = 65536u;
	public const uint Flag0 = 1u;
	public const uint Flag19 = 524288u;
	public const int ReservedValueC = 9109;
	public int Id;
	/// <summary>
	/// Seconds still to wait before Elapsed starts advancing; Update counts it down and Begin sets
	/// it.
	/// </summary>
	public float Delay;
	private long linkedId;
	public const int ReservedValueA = 5489;
	public const int ReservedValueD = 1030;
	public ValueTween.TweenState State;
	/// <summary>
	/// Ignores any remaining Delay. For example, Duration 2 and Elapsed 0.5 give 1.5; a finished
	/// tween gives 0.
	/// </summary>
	public float GetRemainingTime()
	{
		float result;
		if (this.State.Finished)
		{
			result = 0f;
		}
		else
		{
			result = this.State.Duration - this.State.Elapsed;
		}
		return result;
	}
	/// <summary>
	/// Advances the tween by deltaTime, recomputes Current for the active Kind and returns whether
	/// it is finished. Progress runs 0..1 and passes through the flag curves in a fixed order
	/// before interpolation.
	/// </summary>
	public bool Update(float deltaTime, bool immediate = false)
	{
		bool result;
		if (this.State.Finished)
		{
			result = true;
		}
		else
		{
			float progress = 0f;
			// While Delay is positive only Delay shrinks and progress stays 0; the tick that uses
			// up the delay does not carry its leftover time into Elapsed.
			if (this.Delay > 0f)
			{
				this.Delay -= deltaTime;
			}
			else
			{
				this.State.Elapsed += deltaTime;
				// Finished is set from the strict comparison before the Util call on Elapsed. With
				// Duration 0, a Start call's Update(0) leaves Finished false because 0 > 0 fails,
				// and only the next positive deltaTime finishes it.
				this.State.Finished = (this.State.Elapsed > this.State.Duration);
				Util.鳣項葩箶廍狶欳匚(ref this.State.Elapsed, this.State.Duration);
				// A zero Duration maps straight to full progress instead of dividing by zero.
				progress = this.State.Duration > 0f ? this.State.Elapsed / this.State.Duration : 1f;
			}
			// The order matters: FlagCurveA reshapes raw time first, then the dip, then reversal,
			// and FlagCurveB is applied last to the reversed value.
			if ((this.State.Flags & FlagCurveA) > 0u)
			{
				progress = Util.EaseOutQuad(progress);
			}
			// Progress falls from 1 to 0 over the first fifth, then climbs back to 1. For example,
			// 0.1 gives 1 - 0.5 = 0.5, 0.2 gives 0, and 0.6 gives 0.4 / 0.8 = 0.5. During a delay,
			// progress 0 maps to 1 here.
			if ((this.State.Flags & FlagDipAtStart) > 0u)
			{
				if (progress < 0.2f)
				{
					progress = 1f - progress / 0.2f;
				}
				else
				{
					progress = (progress - 0.2f) / 0.8f;
				}
			}
			// Because this step runs after the delay branch, a reversed tween still in its delay
			// shows progress 1, so Current sits at To.
			if ((this.State.Flags & FlagReversed) > 0u)
			{
				progress = 1f - progress;
			}
			if ((this.State.Flags & FlagCurveB) > 0u)
			{
				progress = Util.EaseInOutQuad(progress);
			}
			// Kind None has no case, so Current is left unchanged.
			switch (this.State.Kind)
			{
			case ValueTween.ValueKind.Vector4:
				this.State.Current.Vector4Value = UnityEngine.Vector4.Lerp(this.State.From.Vector4Value, this.State.To.Vector4Value, progress);
				break;
			case ValueTween.ValueKind.Vector3:
				this.State.Current.Vector3Value = UnityEngine.Vector3.Lerp(this.State.From.Vector3Value, this.State.To.Vector3Value, progress);
				break;
			case ValueTween.ValueKind.Vector2:
				this.State.Current.Vector2Value = UnityEngine.Vector2.Lerp(this.State.From.Vector2Value, this.State.To.Vector2Value, progress);
				break;
			case ValueTween.ValueKind.Float:
				this.State.Current.FloatValue = Util.LerpFloat(this.State.From.FloatValue, this.State.To.FloatValue, progress);
				break;
			case ValueTween.ValueKind.UInt:
				this.State.Current.UIntValue = Util.LerpPackedColor(this.State.From.UIntValue, this.State.To.UIntValue, progress);
				break;
			case ValueTween.ValueKind.Rotation:
			{
				// Rotations are stored as Vector4 in x, y, z, w order and converted to Quaternion
				// so Slerp interpolates along the arc rather than per component.
				UnityEngine.Quaternion fromRotation = new UnityEngine.Quaternion(this.State.From.Vector4Value.x, this.State.From.Vector4Value.y, this.State.From.Vector4Value.z, this.State.From.Vector4Value.w);
				UnityEngine.Quaternion toRotation = new UnityEngine.Quaternion(this.State.To.Vector4Value.x, this.State.To.Vector4Value.y, this.State.To.Vector4Value.z, this.State.To.Vector4Value.w);
				UnityEngine.Quaternion rotation = UnityEngine.Quaternion.Slerp(fromRotation, toRotation, progress);
				this.State.Current.Vector4Value.Set(rotation.x, rotation.y, rotation.z, rotation.w);
				break;
			}
			}
			result = this.State.Finished;
		}
		return result;
	}
	/// <summary>
	/// Each Start method follows the same order: Begin resets timing, then the endpoints are
	/// written, then Update(0) fills Current at once. Updating before the endpoints were set would
	/// interpolate stale values.
	/// </summary>
	public void StartRotation(UnityEngine.Vector4 from, UnityEngine.Vector4 to, float duration, float delay, GameDefinitions.EventChannel channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)
	{
		this.Begin(ValueTween.ValueKind.Rotation, duration, delay, channel);
		this.State.From.Vector4Value = from;
		this.State.To.Vector4Value = to;
		this.Update(0f, false);
	}
	public void StartVector4(UnityEngine.Vector4 from, UnityEngine.Vector4 to, float duration, float delay, GameDefinitions.EventChannel channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)
	{
		this.Begin(ValueTween.ValueKind.Vector4, duration, delay, channel);
		this.State.From.Vector4Value = from;
		this.State.To.Vector4Value = to;
		this.Update(0f, false);
	}
	/// <summary>
	/// Resets the channel only if this tween still holds the given one, so a caller cannot clear a
	/// channel that a later Start assigned.
	/// </summary>
	public void ReleaseChannel(GameDefinitions.EventChannel channel)
	{
		if (this.State.Channel == channel)
		{
			this.State.Channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖;
		}
	}
	/// <summary>
	/// Each Set method writes Current directly and marks the tween finished, so later Update calls
	/// return true without overwriting the value; From, To, Delay and Channel are left as they
	/// were.
	/// </summary>
	public void SetVector3(UnityEngine.Vector3 value)
	{
		this.State.Current.Vector3Value = value;
		this.SetImmediate(ValueTween.ValueKind.Vector3);
	}
	public void SetFloat(float value)
	{
		this.State.Current.FloatValue = value;
		this.SetImmediate(ValueTween.ValueKind.Float);
	}
	public void StartVector2(UnityEngine.Vector2 from, UnityEngine.Vector2 to, float duration, float delay, GameDefinitions.EventChannel channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)
	{
		this.Begin(ValueTween.ValueKind.Vector2, duration, delay, channel);
		this.State.From.Vector2Value = from;
		this.State.To.Vector2Value = to;
		this.Update(0f, false);
	}
	public void StartFloat(float from, float to, float duration, float delay, GameDefinitions.EventChannel channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)
	{
		this.Begin(ValueTween.ValueKind.Float, duration, delay, channel);
		this.State.From.FloatValue = from;
		this.State.To.FloatValue = to;
		this.Update(0f, false);
	}
	/// <summary>
	/// Starting from the present Current value lets a running float tween be retargeted without a
	/// jump.
	/// </summary>
	public void StartFloatFromCurrent(float to, float duration, float delay, GameDefinitions.EventChannel channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)
	{
		this.StartFloat(this.State.Current.FloatValue, to, duration, delay, channel);
	}
	public void StartUInt(uint from, uint to, float duration, float delay, GameDefinitions.EventChannel channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)
	{
		this.Begin(ValueTween.ValueKind.UInt, duration, delay, channel);
		this.State.From.UIntValue = from;
		this.State.To.UIntValue = to;
		this.Update(0f, false);
	}
	/// <summary>
	/// Hands the Flags field by reference to a Util helper along with FlagLinked and whether the id
	/// is nonzero.
	/// </summary>
	public void SetLinkedId(long id)
	{
		this.linkedId = id;
		Util.奯挥塦铲儺箐砳捄(ref this.State.Flags, FlagLinked, this.linkedId != 0L);
	}
	/// <summary>
	/// Shared reset for all Start methods; it does not touch From or To, which the caller writes
	/// afterwards. Flags is passed to a Util helper with FlagDelayed and whether Delay is positive.
	/// </summary>
	private void Begin(ValueTween.ValueKind kind, float duration, float delay, GameDefinitions.EventChannel channel)
	{
		this.State.Finished = false;
		this.State.Kind = kind;
		this.State.Elapsed = 0f;
		this.State.Duration = duration;
		this.State.Channel = channel;
		this.Delay = delay;
		Util.奯挥塦铲儺箐砳捄(ref this.State.Flags, FlagDelayed, this.Delay > 0f);
	}
	/// <summary>
	/// Zero Duration and Finished true make the tween report done immediately with no remaining
	/// time.
	/// </summary>
	private void SetImmediate(ValueTween.ValueKind kind)
	{
		this.State.Finished = true;
		this.State.Kind = kind;
		this.State.Elapsed = 0f;
		this.State.Duration = 0f;
	}
	/// <summary>
	/// The flags become the tween's Flags and stay until SetLinkedId or Begin changes them through
	/// Util.
	/// </summary>
	public ValueTween(uint flags)
	{
		this.State = new ValueTween.TweenState(flags);
		this.Delay = 0f;
		this.linkedId = 0L;
	}
	/// <summary>
	/// Forcing Elapsed to Duration and running Update(0) writes the end value. That Update leaves
	/// Finished false because Elapsed equals rather than exceeds Duration, so Finished is set
	/// afterwards.
	/// </summary>
	public void Complete()
	{
		if (!this.State.Finished)
		{
			this.State.Elapsed = this.State.Duration;
			this.Delay = 0f;
			this.Update(0f, false);
			this.State.Finished = true;
		}
	}
	public UnityEngine.Vector4 GetCurrentVector4()
	{
		return this.State.Current.Vector4Value;
	}
	/// <summary>
	/// Reads the same Vector4 slot as GetCurrentVector4; the two getters differ only in name.
	/// </summary>
	public UnityEngine.Vector4 GetRotationValue()
	{
		return this.State.Current.Vector4Value;
	}
	public UnityEngine.Vector3 GetVector3()
	{
		return this.State.Current.Vector3Value;
	}
	public UnityEngine.Vector2 GetCurrentVector2()
	{
		return this.State.Current.Vector2Value;
	}
	public float GetCurrentFloat()
	{
		return this.State.Current.FloatValue;
	}
	public uint GetUInt()
	{
		return this.State.Current.UIntValue;
	}
	/// <summary>
	/// The constructor builds a fresh state, and the initializer then replaces it with a deep
	/// clone, so the copy advances independently, with its own Delay and linkedId.
	/// </summary>
	public ValueTween CloneTween()
	{
		return new ValueTween(this.State.Flags)
		{
			Id = this.Id,
			Delay = this.Delay,
			linkedId = this.linkedId,
			State = this.State.Clone()
		};
	}
	public void SetVector4(UnityEngine.Vector4 value)
	{
		this.State.Current.Vector4Value = value;
		this.SetImmediate(ValueTween.ValueKind.Vector4);
	}
	public void SetVector2(UnityEngine.Vector2 value)
	{
		this.State.Current.Vector2Value = value;
		this.SetImmediate(ValueTween.ValueKind.Vector2);
	}
	public void StartVector3(UnityEngine.Vector3 from, UnityEngine.Vector3 to, float duration, float delay, GameDefinitions.EventChannel channel = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)
	{
		this.Begin(ValueTween.ValueKind.Vector3, duration, delay, channel);
		this.State.From.Vector3Value = from;
		this.State.To.Vector3Value = to;
		this.Update(0f, false);
	}
	/// <summary>
	/// Each GetStringNN accessor, and the two oddly named methods at the end, passes its own
	/// literal to DecodeString and returns the result.
	/// </summary>
	public static string GetString01()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString02()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString03()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString04()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString05()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString06()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString07()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString08()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString09()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString10()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString11()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString12()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString13()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString14()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString15()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString16()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString17()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString18()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString19()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString20()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString21()
	{
		return ValueTween.DecodeString("");
	}
	public static string GetString22()
	{
		return ValueTween.DecodeString("");
	}
	/// <summary>
	/// XORs each input character with the key character at the same index modulo the key length,
	/// repeating the key across the input. Applying it again with the same key restores the input.
	/// </summary>
	public static string DecodeString(string input)
	{
		string text = "";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char value = (char)(input[i] ^ (char)text[i % text.Length]);
			array[i] = value;
		}
		return new string(array);
	}
	public static string 沸飈汆嗦鋯鏴瓓獤()
	{
		return ValueTween.DecodeString("");
	}
	public static string 龏挏騜虈顳窓庋鴑()
	{
		return ValueTween.DecodeString("");
	}
}
