using System;
using UnityEngine;

/// <summary>
/// One named stretch of a stage: its range, speed, the objects it moves, loop flags, labels and the open/done states
/// of its parts, and the camera and end positions of a slot.
/// </summary>
public class Segment
{
	public string Name;

	public int Kind;

	public bool IsInherited;

	public bool IsDisabled;

	public int Start;

	public int End;

	public int Margin;

	public float Speed;

	public GameObject[] Objects;

	public uint LoopFlags;

	public uint LoopFlags2;

	public uint LoopFlags3;

	public float OffsetY;

	public string Label;

	public string[] Labels;

	public int[] States;

	public int ChannelA;

	public int ChannelB;

	public int Counter;

	public bool HasPositions;

	public bool HasEndPositions;

	public float[] Positions = new float[8];

	public float[] EndPositions = new float[2];

	public float[] CameraPositions = new float[8];

	public float[] CameraTargets = new float[8];

	public static string GroupBThirdName() { return ""; }

	public void CopyFrom(Segment other)
	{
		this.Name = other.Name;
		this.Kind = other.Kind;
		this.IsInherited = other.IsInherited;
		this.IsDisabled = other.IsDisabled;
		this.Start = other.Start;
		this.End = other.End;
		this.Margin = other.Margin;
		this.Speed = other.Speed;
		this.Objects = other.Objects;
		this.LoopFlags = other.LoopFlags;
		this.LoopFlags2 = other.LoopFlags2;
		this.LoopFlags3 = other.LoopFlags3;
		this.OffsetY = other.OffsetY;
		this.Label = other.Label;
		this.Labels = other.Labels;
		this.States = (other.States != null) ? (int[])other.States.Clone() : null;
		this.ChannelA = other.ChannelA;
		this.ChannelB = other.ChannelB;
		this.Counter = other.Counter;
		this.HasPositions = other.HasPositions;
		this.HasEndPositions = other.HasEndPositions;
		Array.Copy(other.Positions, this.Positions, this.Positions.Length);
		Array.Copy(other.EndPositions, this.EndPositions, this.EndPositions.Length);
		Array.Copy(other.CameraPositions, this.CameraPositions, this.CameraPositions.Length);
		Array.Copy(other.CameraTargets, this.CameraTargets, this.CameraTargets.Length);
	}

	/// <summary>
	/// A slot segment's kind is its slot's index (slot prefix, then the slot's number or name); any other is -1.
	/// </summary>
	public int GetKind(string name)
	{
		string prefix = Strings09.SlotPrefix();
		if (name.IndexOf(prefix) != 0)
		{
			return -1;
		}
		string rest = name.Substring(prefix.Length);
		int number;
		if (int.TryParse(rest, out number) && number >= 1 && number <= GameData.Tables.SlotNames.Length)
		{
			return number - 1;
		}
		return Array.IndexOf<string>(GameData.Tables.SlotNames, rest);
	}

	/// <summary>
	/// The parts whose states are kept: one a label, else one an object.
	/// </summary>
	public int GetPartCount()
	{
		if (this.Labels != null)
		{
			return this.Labels.Length;
		}
		if (this.Objects != null)
		{
			return this.Objects.Length;
		}
		return 0;
	}

	public bool IsValid()
	{
		return this.End > this.Start;
	}

	public void Reset()
	{
		this.Counter = 0;
	}
}
