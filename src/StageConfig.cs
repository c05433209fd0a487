/*
 * Loads a stage description from a key/value configuration file into named segments, numbered
 * slots, camera, limit and timing values, per-player setups and a list of position-keyed stage
 * events, then answers lookups and tracks progress over them. Load drives everything and its order
 * matters: global values such as scale and flags come first, because LoadSegment scales positions
 * and speeds and sizes some state arrays from the player count. LoadSegment registers most loaded
 * segments in a private list. That list and the slot array are what LogStates, BuildStatusText,
 * CountOpenStates and ResetStates read and clear. Slot states are built by InitStates only after
 * events are parsed, since InitStates asks HasEvent about them.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public class StageConfig
{
	public static string Text01()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Prints a header, then one line for each registered segment that has a state array: the
	/// segment name, a separator and one mark per entry (done mark for nonzero, open mark for
	/// zero). Segments with no state array print nothing.
	/// </summary>
	public void LogStates()
	{
		DeveloperConsole.Print(Strings01.StatesHeader(), 0UL, 0U);
		foreach (Segment segment in this.segments)
		{
			int[] states = segment.States;
			if (states != null)
			{
				string text = "";
				foreach (int state in states)
				{
					text += ((state != 0) ? Strings02.DoneMark() : Strings03.OpenMark());
				}
				DeveloperConsole.Print(segment.Name + Strings04.Separator() + text, 0UL, 0U);
			}
		}
	}

	public static string Text02()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Decides whether a segment gets a state array, how long it is and which entries start as 2,
	/// which ResetStates never clears. With LoopFlags bit 64 it reads a label list. The split-named
	/// segment with a SplitStart event, or the numbered segment with a Numbered event, gets a fresh
	/// array, replacing any existing one. Otherwise states are built only when none exist yet, so a
	/// second call leaves them alone. Load calls this for every slot after events are parsed.
	/// LoadSlotSegment may call it earlier, when HasEvent still sees no events.
	/// </summary>
	public void InitStates(Segment segment, ConfigParser config)
	{
		string name = segment.Name;
		if ((segment.LoopFlags & 64U) != 0U)
		{
			string text = null;
			// The label list is split on commas without removing empty entries, so "a,,b" yields
			// three labels, one of them empty.
			if (config.GetValue(name + Strings05.LabelsSuffix(), ref text))
			{
				segment.Labels = text.Split(new char[]
				{
					','
				});
			}
		}
		else if ((segment.Name == Strings06.SplitSegmentName() && this.HasEvent(GameData.EventType.SplitStart)) || (segment.Name == Strings07.NumberedSegmentName() && this.HasEvent(GameData.EventType.Numbered)))
		{
			int partCount = segment.GetPartCount();
			Util.ClampMin(ref partCount, 2);
			segment.States = new int[partCount];
			// The first part starts as 2, so it counts as done and survives ResetStates. For
			// example, three parts give [2,0,0].
			segment.States[0] = 2;
		}
		// Both channels start at -1 so that a missing or short channel value leaves them unset.
		// DumpSegment writes the pair only when either is 0 or more.
		segment.ChannelA = (segment.ChannelB = -1);
		// Only the first two numbers of the returned array are used. A null or empty result keeps
		// both at -1.
		int[] channels = config.ColorARGBVal(name + Strings08.ChannelSuffix());
		if (channels != null)
		{
			if (channels.Length != 0)
			{
				segment.ChannelA = channels[0];
			}
			if (channels.Length > 1)
			{
				segment.ChannelB = channels[1];
			}
		}
		if (segment.States == null)
		{
			if ((segment.LoopFlags & 64U) != 0U)
			{
				// With bit 64 set, a part count below 1 leaves the segment with no states at all.
				// Such a segment is skipped by the status, count and reset methods.
				int partCount = segment.GetPartCount();
				if (partCount < 1)
				{
					return;
				}
				segment.States = new int[partCount];
				segment.States[0] = 2;
				// Unless bit 128 is set, the last part is also fixed at 2. For example, four parts
				// give [2,0,0,2] without bit 128 and [2,0,0,0] with it. A single part is both
				// first and last.
				if ((segment.LoopFlags & 128U) == 0U)
				{
					segment.States[segment.States.Length - 1] = 2;
					return;
				}
			}
			else if (segment.Name.IndexOf(Strings09.SlotPrefix()) == 0 && segment.Name.IndexOf(Strings10.ExcludedMarkA()) < 0 && segment.Name.IndexOf(Strings11.ExcludedMarkB()) < 0 && (segment.Name != Strings12.OptionalSlotName() || (this.extraFlags & 8192U) == 0U))
			{
				segment.States = new int[1];
				// With extraFlags bit 4096 the locked slot starts as 2, so it is already done and
				// ResetStates will not reopen it.
				if ((this.extraFlags & 4096U) != 0U && segment.Name == Strings13.LockedSlotName())
				{
					segment.States[0] = 2;
				}
			}
		}
	}

	/// <summary>
	/// Returns the segment named by fourthSegmentName, which Load sets only when extraFlags bit 256
	/// is set. An empty name, or one FindSegment cannot resolve, falls back to groupA.Fourth.
	/// </summary>
	public Segment GetFourthSegment()
	{
		if (this.fourthSegmentName != "")
		{
			Segment segment = this.FindSegment(this.fourthSegmentName);
			if (segment != null)
			{
				return segment;
			}
		}
		return this.groupA.Fourth;
	}

	/// <summary>
	/// Builds the status string from every registered segment's state entries. Each entry is passed
	/// to MainGameController.AppendStatus with its label and whether its state is nonzero. Entries
	/// labelled with the hidden label, or left with no label, are skipped.
	/// </summary>
	public string BuildStatusText()
	{
		string text = "";
		foreach (Segment segment in this.segments)
		{
			if (segment.States != null)
			{
				bool groupLabelAdded = false;
				for (int i = 0; i < segment.States.Length; i++)
				{
					// Per-entry labels are used when the segment has a label list; otherwise every
					// entry shares the segment's single Label.
					string label = (segment.Labels != null) ? segment.Labels[i] : segment.Label;
					if (!(label == Strings14.HiddenLabel()))
					{
						if (label == null)
						{
							// For the multi segment with two or more players, entry 0 is skipped.
							// Entry i is labelled from players[i-1]: with 2 players the states
							// from LoadSegment have length 3, so entries 1 and 2 show players[0]
							// and players[1] round counts.
							if (segment.Name == Strings15.MultiSegmentName()
								&& this.GetPlayerCount() > 1)
							{
								if (i == 0)
								{
									continue;
								}
								label = Strings16.PlayerLabelPrefix() + this.players[i - 1].RoundCount;
							}
							if (label == null)
							{
								continue;
							}
						}
						// When the stage has a Numbered event, numbered-segment entries get their
						// 1-based index appended. For example, the third entry becomes label,
						// separator, "3".
						if (segment.Name == Strings07.NumberedSegmentName() && this.HasEvent(GameData.EventType.Numbered))
						{
							label = label + Strings04.Separator() + (i + 1).ToString();
						}
						// The translated segment Label is written once per segment as a group
						// heading, only when there are several entries with their own labels. The
						// flag then tells AppendStatus that the entries belong to a group.
						if (segment.States.Length > 1 && segment.Labels != null && !groupLabelAdded)
						{
							text = text + Strings17.GroupLabelPrefix() + UiManager.Instance.TranslateText(segment.Label, false);
							groupLabelAdded = true;
						}
						MainGameController.AppendStatus(ref text, label, segment.States[i] != 0, groupLabelAdded);
					}
				}
			}
		}
		return text;
	}

	/// <summary>
	/// Clears progress only in the slot array and not in other registered segments. Each slot's
	/// Counter is set to 0 and entries below 2 become 0, so seeded entries stay: [2,1,0,2] becomes
	/// [2,0,0,2]. Disabled slots are reset too.
	/// </summary>
	public void ResetStates()
	{
		foreach (Segment segment in this.slots)
		{
			if (segment != null)
			{
				segment.Counter = 0;
				if (segment.States != null)
				{
					for (int l = 0; l < segment.States.Length; l++)
					{
						if (segment.States[l] < 2)
						{
							segment.States[l] = 0;
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Reads one segment from the config value stored under its name. When the key is missing, a
	/// fallback is copied into a new segment marked IsInherited; otherwise null is returned.
	/// Inherited copies are never added to the registered list, and DumpSegment skips them. A
	/// present value must have at least two whitespace-separated fields, since start and end are
	/// read unconditionally. Optional third and fourth fields give speed and a comma list of object
	/// names.
	/// </summary>
	public Segment LoadSegment(ConfigParser config, string name, bool isPrimary = false, Segment fallback = null)
	{
		Segment segment = null;
		string text = "";
		if (!config.GetValue(name, ref text))
		{
			if (fallback != null)
			{
				segment = new Segment();
				segment.CopyFrom(fallback);
				segment.IsInherited = true;
				return segment;
			}
			return null;
		}
		else
		{
			segment = new Segment();
			segment.Name = name;
			segment.Kind = segment.GetKind(name);
			segment.IsInherited = false;
			string[] fields = text.Split(new char[]
			{
				' ',
				'\t'
			}, StringSplitOptions.RemoveEmptyEntries);
			// Positions are scaled and rounded with a 0.1 bias so that exact halves round up
			// despite Mathf.RoundToInt rounding halves to even. For example, with scale 0.5 the
			// field 5 gives 2.5, which would round to 2; with the bias it becomes 2.6, so 3.
			segment.Start = Mathf.RoundToInt(0.1f + this.scale * Util.ParseIntOrZero(fields[0]));
			segment.End = Mathf.RoundToInt(0.1f + this.scale * Util.ParseIntOrZero(fields[1]));
			segment.Margin = 0;
			// Margin stays 0 when its key is absent, and is scaled the same way as start and end
			// only when present.
			if (config.ParseInt(name + Strings18.MarginSuffix(), ref segment.Margin))
			{
				segment.Margin = Mathf.RoundToInt(0.1f + this.scale * (float)segment.Margin);
			}
			segment.Speed = ((fields.Length > 2) ? Util.ParseFloatOrZero(fields[2]) : 0f);
			if (fields.Length > 3)
			{
				string[] objectNames = fields[3].Split(new char[]
				{
					','
				}, StringSplitOptions.RemoveEmptyEntries);
				// The object array keeps one entry per listed name. Names that resolve to no mesh
				// renderer are logged and leave a null entry, which DumpSegment later skips.
				segment.Objects = new GameObject[objectNames.Length];
				for (int i = 0; i < objectNames.Length; i++)
				{
					MeshRenderer meshRenderer = MainGameController.ActiveController.GetObjectWithName(objectNames[i], 0, false);
					if (meshRenderer == null)
					{
						Debug.LogWarning(Strings19.MissingObjectPrefix() + objectNames[i] + Strings20.MissingObjectInfix() + name);
					}
					else
					{
						segment.Objects[i] = meshRenderer.gameObject;
					}
				}
			}
			// A missing, unparsable or zero speed becomes 30 before scaling, so with scale 2 the
			// segment moves at 60.
			if (segment.Speed == 0f)
			{
				segment.Speed = 30f;
			}
			segment.Speed *= this.scale;
			// The three loop-flag words are read only for segments with a non-negative Kind.
			// DumpSegment writes them back under the same condition.
			if (segment.Kind >= 0)
			{
				config.ParseUInt(name + Strings21.LoopSuffix(), ref segment.LoopFlags);
				config.ParseUInt(name + Strings22.Loop2Suffix(), ref segment.LoopFlags2);
				config.ParseUInt(name + Strings23.Loop3Suffix(), ref segment.LoopFlags3);
			}
			segment.OffsetY = 0f;
			config.ParseFloat(name + Strings24.OffsetYSuffix(), ref segment.OffsetY);
			config.GetValue(name + Strings25.LabelSuffix(), ref segment.Label);
			if ((segment.LoopFlags & 64U) != 0U)
			{
				string labelList = null;
				if (config.GetValue(name + Strings05.LabelsSuffix(), ref labelList))
				{
					segment.Labels = labelList.Split(new char[]
					{
						','
					});
				}
			}
			// The multi segment gets one state per player plus one, with entry 1 preset to 2. This
			// runs inside Load after flags are parsed, so GetPlayerCount already reflects the
			// config.
			if (segment.Name == Strings15.MultiSegmentName())
			{
				segment.States = new int[this.GetPlayerCount() + 1];
				segment.States[1] = 2;
			}
			// Kind 14 segments are returned but not registered, so they never appear in status
			// text, counts or state logging.
			if (segment.Kind != 14)
			{
				this.segments.Add(segment);
			}
			return segment;
		}
	}

	public static string Text03()
	{
		return StageConfig.Decode("");
	}

	public static string Text04()
	{
		return StageConfig.Decode("");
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

	public static string Text05()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Counts entries equal to 0 across registered segments. Entries of 2 or any other nonzero
	/// value count as done. The multi segment is included only with two or more players. In that
	/// case its entry 0 is counted even though BuildStatusText never shows it.
	/// </summary>
	public int CountOpenStates()
	{
		int openCount = 0;
		foreach (Segment segment in this.segments)
		{
			if (segment.States != null && (segment.Name != Strings15.MultiSegmentName() || this.GetPlayerCount() >= 2))
			{
				foreach (int state in segment.States)
				{
					if (state == 0)
					{
						openCount++;
					}
				}
			}
		}
		return openCount;
	}

	public static string Text06()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Makes two segments agree when only one is valid: the valid one is copied into the other.
	/// Returns false when either is null or both are invalid, and true when both are valid with
	/// nothing copied.
	/// </summary>
	private bool MergeMissing(ref Segment first, ref Segment second)
	{
		if (first == null || second == null)
		{
			return false;
		}
		if (first.IsValid() && second.IsValid())
		{
			return true;
		}
		if (!first.IsValid() && !second.IsValid())
		{
			return false;
		}
		if (first.IsValid())
		{
			second.CopyFrom(first);
		}
		else
		{
			first.CopyFrom(second);
		}
		return true;
	}

	/// <summary>
	/// Flags bit 16 turns on multi-player mode. The player count is then taken from the first set
	/// bit among 256, 512, 1024 and 2097152, giving 2 to 5 players. For example, with 16, 512 and
	/// 1024 set, the result is 3. Bit 16 alone gives 1. Five is also the length of the players
	/// array.
	/// </summary>
	public int GetPlayerCount()
	{
		if ((this.flags & 16U) == 0U)
		{
			return 1;
		}
		if ((this.flags & 256U) != 0U)
		{
			return 2;
		}
		if ((this.flags & 512U) != 0U)
		{
			return 3;
		}
		if ((this.flags & 1024U) != 0U)
		{
			return 4;
		}
		if ((this.flags & 2097152U) != 0U)
		{
			return 5;
		}
		return 1;
	}

	/// <summary>
	/// Resets every segment listed in segmentNames that FindSegment resolves, then every non-null
	/// slot, then every non-null extra segment. Names that resolve to null are skipped.
	/// </summary>
	public void ResetSegments()
	{
		foreach (string name in this.segmentNames)
		{
			Segment segment = this.FindSegment(name);
			if (segment != null)
			{
				segment.Reset();
			}
		}
		for (int i = 0; i < this.slots.Length; i++)
		{
			if (this.slots[i] != null)
			{
				this.slots[i].Reset();
			}
		}
		Segment[] extras = this.extraSegments;
		if (extras != null)
		{
			for (int j = 0; j < extras.Length; j++)
			{
				extras[j]?.Reset();
			}
		}
	}

	public static string Text07()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Regular expression that matches strings made only of Base64 alphabet characters followed by
	/// up to three '=' characters. It does not check length, and the empty string matches.
	/// </summary>
	public static string GetBase64Pattern()
	{
		return "^[a-zA-Z0-9\\+/]*={0,3}$";
	}

	/// <summary>
	/// Reads from players, which Load fills only for indexes below GetPlayerCount(). Other entries
	/// stay null.
	/// </summary>
	public string GetEffectName(int index)
	{
		return this.players[index].EffectName;
	}

	/// <summary>
	/// With flags bit 536870912, slot 15's speed is recomputed so that it crosses its range in
	/// tickRate times durationTicks. For example, Start 0, End 600, tick length 300 (tickRate 0.2)
	/// and 50 ticks give a total time of 10 and a speed of 60. This replaces the scaled speed from
	/// LoadSegment, so Load calls it after slots and tickRate are set.
	/// </summary>
	private void UpdateTimedSpeed()
	{
		if ((this.flags & 536870912U) != 0U)
		{
			Segment segment = this.slots[15];
			if (segment != null)
			{
				float totalTime = this.tickRate * (float)this.durationTicks;
				segment.Speed = (float)(segment.End - segment.Start) / totalTime;
				return;
			}
			Debug.LogWarning(Strings23.MissingTimedSlot());
		}
	}

	public static string Text08()
	{
		return StageConfig.Decode("");
	}

	public static string Text09()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Like GetFourthSegment, but it logs the configured name on every call and logs again when
	/// that name cannot be resolved, before falling back to groupA.First.
	/// </summary>
	public Segment GetFirstSegment()
	{
		Debug.Log(Strings26.FirstSegmentLog() + this.firstSegmentName);
		if (this.firstSegmentName != "")
		{
			Segment segment = this.FindSegment(this.firstSegmentName);
			if (segment != null)
			{
				return segment;
			}
			Debug.Log(Strings27.FirstSegmentMissing());
		}
		return this.groupA.First;
	}

	public static string Text10()
	{
		return StageConfig.Decode("");
	}

	public static string Text11()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Writes one segment back as text lines, each starting with the given prefix. Segments that
	/// are null, invalid or inherited produce nothing. The first line holds start, end and speed as
	/// currently stored (already scaled), followed by each non-null object name and a separator.
	/// </summary>
	public void DumpSegment(StringBuilder output, string prefix, Segment segment)
	{
		if (segment == null)
		{
			return;
		}
		if (!segment.IsValid())
		{
			return;
		}
		if (segment.IsInherited)
		{
			return;
		}
		StringBuilder stringBuilder = new StringBuilder();
		stringBuilder.Append(prefix + Strings28.DumpRangePrefix() + segment.Start + Strings04.Separator() + segment.End + Strings04.Separator() + segment.Speed + Strings04.Separator());
		if (segment.Objects != null)
		{
			foreach (GameObject gameObject in segment.Objects)
			{
				if (!(gameObject == null))
				{
					stringBuilder.Append(gameObject.name + Strings29.ObjectSeparator());
				}
			}
		}
		output.AppendLine(stringBuilder.ToString());
		// Positions have eight values and end positions have two. Each is written only when
		// LoadSlotSegment found values for it.
		if (segment.HasPositions)
		{
			output.AppendLine(prefix + Strings30.DumpPositionsPrefix() + segment.Positions[0] + Strings04.Separator() + segment.Positions[1] + Strings04.Separator() + segment.Positions[2] + Strings04.Separator() + segment.Positions[3] + Strings04.Separator() + segment.Positions[4] + Strings04.Separator() + segment.Positions[5] + Strings04.Separator() + segment.Positions[6] + Strings04.Separator() + segment.Positions[7]);
		}
		if (segment.HasEndPositions)
		{
			output.AppendLine(prefix + Strings31.DumpPairPrefix() + segment.EndPositions[0] + Strings04.Separator() + segment.EndPositions[1]);
		}
		// The two camera lines are written when LoopFlags bit 64 is set or either camera array
		// holds a nonzero value.
		if ((segment.LoopFlags & 64U) != 0U || Util.AnyNonZero(segment.CameraPositions) || Util.AnyNonZero(segment.CameraTargets))
		{
			output.AppendLine(prefix + Strings32.DumpCameraPrefix() + segment.CameraPositions[0] + Strings04.Separator() + segment.CameraPositions[1] + Strings04.Separator() + segment.CameraPositions[2] + Strings04.Separator() + segment.CameraPositions[3] + Strings04.Separator() + segment.CameraPositions[4] + Strings04.Separator() + segment.CameraPositions[5] + Strings04.Separator() + segment.CameraPositions[6] + Strings04.Separator() + segment.CameraPositions[7]);
			output.AppendLine(prefix + Strings33.DumpCameraTargetPrefix() + segment.CameraTargets[0] + Strings04.Separator() + segment.CameraTargets[1] + Strings04.Separator() + segment.CameraTargets[2] + Strings04.Separator() + segment.CameraTargets[3] + Strings04.Separator() + segment.CameraTargets[4] + Strings04.Separator() + segment.CameraTargets[5] + Strings04.Separator() + segment.CameraTargets[6] + Strings04.Separator() + segment.CameraTargets[7]);
		}
		if (segment.Kind >= 0)
		{
			// The loop-flag words are written with the hex format string, under the same Kind
			// check that LoadSegment uses to read them.
			output.AppendLine(prefix + Strings34.DumpLoopPrefix() + segment.LoopFlags.ToString(Strings35.HexFormat()));
			output.AppendLine(prefix + Strings36.DumpLoop2Prefix() + segment.LoopFlags2.ToString(Strings35.HexFormat()));
			output.AppendLine(prefix + Strings37.DumpLoop3Prefix() + segment.LoopFlags3.ToString(Strings35.HexFormat()));
		}
		if (segment.OffsetY > 0f)
		{
			output.AppendLine(prefix + Strings38.DumpOffsetYPrefix() + segment.OffsetY);
		}
		// Channels are written with the same pair prefix as end positions, matching
		// LoadSlotSegment and InitStates, which read both from the same key.
		if (segment.ChannelB >= 0 || segment.ChannelA >= 0)
		{
			output.AppendLine(prefix + Strings31.DumpPairPrefix() + segment.ChannelA + Strings04.Separator() + segment.ChannelB);
		}
	}

	public static string Text12()
	{
		return StageConfig.Decode("");
	}

	public static string Text13()
	{
		return StageConfig.Decode("");
	}

	public string GetEffectExtraColor(int index)
	{
		return this.players[index].EffectExtraColor;
	}

	/// <summary>
	/// Supplies default effect, color and extra-color names for fields equal to the empty string.
	/// Player 0 uses the bare defaults; other players get the name prefix and their 1-based number,
	/// so index 2 gets the prefix followed by 3.
	/// </summary>
	private void FillDefaultEffectNames(int index, ref string effectName, ref string effectColor, ref string effectExtraColor)
	{
		string text = (index == 0) ? "" : (Strings39.NamePrefix() + (index + 1));
		if (effectName == "")
		{
			effectName = Strings26.DefaultEffectName() + text;
		}
		if (effectColor == "")
		{
			effectColor = Strings40.DefaultEffectColor() + text;
		}
		if (effectExtraColor == "")
		{
			effectExtraColor = Strings41.DefaultEffectExtraColor() + text;
		}
	}

	public static string Text14()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Resolves a segment name in a fixed order. Slot table names come first and map by index into
	/// slots; extra segments come next, matched by Name. Last come the fixed names, compared after
	/// dropping one leading underscore, so "_X" and "X" resolve alike. Slot and extra names are
	/// matched without that stripping. A matched field can still be null, for example the alt
	/// segments when the stage is not in alt mode. Unknown names return null.
	/// </summary>
	public Segment FindSegment(string name)
	{
		if (name == null)
		{
			return null;
		}
		int index = Array.IndexOf<string>(GameData.Tables.SlotNames, name);
		if (index >= 0)
		{
			return this.slots[index];
		}
		if (this.extraSegments != null)
		{
			index = 0;
			while (index < this.extraSegments.Length)
			{
				if (this.extraSegments[index]?.Name == name)
				{
					return this.extraSegments[index];
				}
				index++;
			}
		}
		string text = name;
		if (text[0] == '_')
		{
			text = name.Substring(1);
		}
		if (text == Strings42.GroupAFirstName())
		{
			return this.groupA.First;
		}
		if (text == Strings43.GroupASecondName())
		{
			return this.groupA.Second;
		}
		if (text == Strings44.GroupAThirdName())
		{
			return this.groupA.Third;
		}
		if (text == Strings45.GroupAFourthName())
		{
			return this.groupA.Fourth;
		}
		if (text == Strings46.GroupDFirstName())
		{
			return this.groupD.First;
		}
		if (text == Strings47.GroupDSecondName())
		{
			return this.groupD.Second;
		}
		if (text == Strings48.GroupDThirdName())
		{
			return this.groupD.Third;
		}
		if (text == Strings49.GroupDFourthName())
		{
			return this.groupD.Fourth;
		}
		if (text == Strings50.SpecialSegmentAName())
		{
			return this.specialSegmentA;
		}
		if (text == Strings51.SpecialSegmentBName())
		{
			return this.specialSegmentB;
		}
		if (text == Strings52.SpecialSegmentCName())
		{
			return this.specialSegmentC;
		}
		if (text == SegmentGroup.MainSegmentName())
		{
			return this.mainSegment;
		}
		if (text == Strings15.MultiSegmentName())
		{
			return this.multiSegment;
		}
		if (text == Strings53.PairedSegmentName())
		{
			return this.pairedSegment;
		}
		if (text == Strings54.SegmentEName())
		{
			return this.segmentE;
		}
		if (text == Strings55.SegmentFName())
		{
			return this.segmentF;
		}
		if (text == Strings56.BaseSegmentName())
		{
			return this.baseSegment;
		}
		if (text == Strings57.BaseSegmentBName())
		{
			return this.baseSegmentB;
		}
		if (text == Strings58.BaseSegmentCName())
		{
			return this.baseSegmentC;
		}
		if (text == Strings59.GroupBExtraAName())
		{
			return this.groupB.ExtraA;
		}
		if (text == Strings60.GroupBExtraBName())
		{
			return this.groupB.ExtraB;
		}
		if (text == Strings27.GroupBExtraCName())
		{
			return this.groupB.ExtraC;
		}
		if (text == Strings61.GroupBFirstName())
		{
			return this.groupB.First;
		}
		if (text == Strings62.GroupBSecondName())
		{
			return this.groupB.Second;
		}
		if (text == Segment.GroupBThirdName())
		{
			return this.groupB.Third;
		}
		if (text == Strings58.GroupBFourthName())
		{
			return this.groupB.Fourth;
		}
		if (text == Strings63.GroupEFirstName())
		{
			return this.groupE.First;
		}
		if (text == Strings64.GroupESecondName())
		{
			return this.groupE.Second;
		}
		if (text == Strings19.GroupEThirdName())
		{
			return this.groupE.Third;
		}
		if (text == MainGameController.GroupEFourthName())
		{
			return this.groupE.Fourth;
		}
		if (text == Strings65.GroupCFirstName())
		{
			return this.groupC.First;
		}
		if (text == Strings54.GroupCSecondName())
		{
			return this.groupC.Second;
		}
		if (text == Strings46.GroupCThirdName())
		{
			return this.groupC.Third;
		}
		if (text == Strings66.GroupCFourthName())
		{
			return this.groupC.Fourth;
		}
		if (text == Strings67.AltSegmentAName())
		{
			return this.altSegmentA;
		}
		if (text == Strings68.AltSegmentBName())
		{
			return this.altSegmentB;
		}
		if (text == Strings69.AltSegmentCName())
		{
			return this.altSegmentC;
		}
		if (text == Strings70.AltSegmentDName())
		{
			return this.altSegmentD;
		}
		if (text == Strings12.AltSegmentEName())
		{
			return this.altSegmentE;
		}
		if (text == Strings71.SegmentAName())
		{
			return this.segmentA;
		}
		if (text == Strings72.SegmentCName())
		{
			return this.segmentC;
		}
		if (text == Strings73.SegmentBName())
		{
			return this.segmentB;
		}
		if (text == Strings74.SegmentDName())
		{
			return this.segmentD;
		}
		return null;
	}

	public static string Text15()
	{
		return StageConfig.Decode("");
	}

	public static string Text16()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Fills this instance from the config file at the given path. Fields whose keys are absent
	/// keep their current values, apart from those Load resets explicitly. The order of steps
	/// matters: segments used as fallbacks must load before the segments that copy them. Slots must
	/// exist before UpdateTimedSpeed runs. Events must be parsed before the final InitStates pass.
	/// </summary>
	public void Load(string path)
	{
		ConfigParser config = new ConfigParser(path, false);
		// Scale is reset before parsing so that a missing key yields 1. It must be set before any
		// LoadSegment call, which multiplies positions and speeds by it.
		this.scale = 1f;
		config.ParseInt(MainGameController.SettingAKey(), ref this.settingA);
		config.ParseInt(Strings47.SettingBKey(), ref this.settingB);
		config.ParseFloat(Strings77.ScaleKey(), ref this.scale);
		config.Parse(Strings78.CameraOffsetKey(), ref this.cameraOffset);
		config.FillFloats(Strings79.ValuesAKey(), this.valuesA);
		config.ParseInt(Strings68.SettingCKey(), ref this.settingC);
		config.GetValue(Strings80.LabelTextKey(), ref this.labelText);
		// Flags are read before segments: GetPlayerCount, used for the multi segment's states, and
		// the alt-mode branch below both depend on them.
		config.ParseUInt(Strings81.FlagsKey(), ref this.flags);
		config.ParseUInt(Strings34.ExtraFlagsKey(), ref this.extraFlags);
		config.ParseInt(Strings82.DurationKey(), ref this.durationTicks);
		config.ParseInt(Strings83.SettingEKey(), ref this.settingE);
		config.ParseInt(Strings84.SettingFKey(), ref this.settingF);
		config.ParseInt(Strings85.SettingGKey(), ref this.settingG);
		config.ParseInt(Strings86.SettingHKey(), ref this.settingH);
		config.ParseInt(Strings68.SettingIKey(), ref this.settingI);
		config.ParseInt(Strings87.SettingJKey(), ref this.settingJ);
		config.ParseInt(Strings33.SettingKKey(), ref this.settingK);
		config.ParseInt(Strings88.SettingLKey(), ref this.settingL);
		this.mainSegment = this.LoadSegment(config, SegmentGroup.MainSegmentName(), true, null);
		this.segmentA = this.LoadSegment(config, Strings71.SegmentAName(), false, null);
		this.segmentB = this.LoadSegment(config, Strings73.SegmentBName(), false, null);
		this.segmentC = this.LoadSegment(config, Strings72.SegmentCName(), false, null);
		this.segmentD = this.LoadSegment(config, Strings74.SegmentDName(), false, null);
		this.groupA.First = this.LoadSegment(config, Strings42.GroupAFirstName(), true, null);
		this.groupA.Second = this.LoadSegment(config, Strings43.GroupASecondName(), false, null);
		this.groupA.Third = this.LoadSegment(config, Strings44.GroupAThirdName(), false, null);
		// groupA.Fourth and groupD.Fourth fall back to a copy of groupA.First, which is loaded a
		// few lines earlier so that it exists when copied.
		this.groupA.Fourth = this.LoadSegment(config, Strings45.GroupAFourthName(), true, this.groupA.First);
		this.multiSegment = this.LoadSegment(config, Strings15.MultiSegmentName(), true, null);
		this.pairedSegment = this.LoadSegment(config, Strings53.PairedSegmentName(), false, null);
		this.segmentE = this.LoadSegment(config, Strings54.SegmentEName(), false, null);
		this.segmentF = this.LoadSegment(config, Strings55.SegmentFName(), false, null);
		this.groupD.First = this.LoadSegment(config, Strings46.GroupDFirstName(), true, null);
		this.groupD.Second = this.LoadSegment(config, Strings47.GroupDSecondName(), false, null);
		this.groupD.Third = this.LoadSegment(config, Strings48.GroupDThirdName(), false, null);
		this.groupD.Fourth = this.LoadSegment(config, Strings49.GroupDFourthName(), true, this.groupA.First);
		this.specialSegmentA = this.LoadSegment(config, Strings50.SpecialSegmentAName(), true, null);
		// Flags bit 1048576, also reported by IsAltMode, selects between the base, groupB, groupE
		// and groupC family and the five alt segments. The family not chosen is not loaded here.
		if ((this.flags & 1048576U) == 0U)
		{
			this.baseSegment = this.LoadSegment(config, Strings56.BaseSegmentName(), true, null);
			// Several of these fall back to baseSegment, baseSegmentB or baseSegmentC, or to
			// groupA members. Each source is loaded before the segments that copy it.
			this.baseSegmentB = this.LoadSegment(config, Strings57.BaseSegmentBName(), false, this.baseSegment);
			this.baseSegmentC = this.LoadSegment(config, Strings58.BaseSegmentCName(), true, this.baseSegment);
			this.groupB.ExtraA = this.LoadSegment(config, Strings59.GroupBExtraAName(), false, null);
			this.groupB.ExtraB = this.LoadSegment(config, Strings60.GroupBExtraBName(), false, null);
			this.groupB.ExtraC = this.LoadSegment(config, Strings27.GroupBExtraCName(), false, null);
			this.groupB.First = this.LoadSegment(config, Strings61.GroupBFirstName(), false, this.groupA.First);
			this.groupB.Second = this.LoadSegment(config, Strings62.GroupBSecondName(), false, this.groupA.Second);
			this.groupB.Third = this.LoadSegment(config, Segment.GroupBThirdName(), false, null);
			this.groupB.Fourth = this.LoadSegment(config, Strings58.GroupBFourthName(), false, this.groupA.Fourth);
			this.groupE.First = this.LoadSegment(config, Strings63.GroupEFirstName(), true, null);
			this.groupE.Second = this.LoadSegment(config, Strings64.GroupESecondName(), false, null);
			this.groupE.Third = this.LoadSegment(config, Strings19.GroupEThirdName(), false, null);
			this.groupE.Fourth = this.LoadSegment(config, MainGameController.GroupEFourthName(), false, null);
			this.groupC.First = this.LoadSegment(config, Strings65.GroupCFirstName(), false, this.baseSegment);
			this.groupC.Second = this.LoadSegment(config, Strings54.GroupCSecondName(), false, this.baseSegmentB);
			this.groupC.Third = this.LoadSegment(config, Strings46.GroupCThirdName(), false, this.baseSegment);
			this.groupC.Fourth = this.LoadSegment(config, Strings66.GroupCFourthName(), false, this.baseSegmentC);
		}
		else
		{
			this.altSegmentA = this.LoadSegment(config, Strings67.AltSegmentAName(), false, null);
			this.altSegmentB = this.LoadSegment(config, Strings68.AltSegmentBName(), false, null);
			this.altSegmentC = this.LoadSegment(config, Strings69.AltSegmentCName(), false, null);
			this.altSegmentD = this.LoadSegment(config, Strings70.AltSegmentDName(), false, null);
			this.altSegmentE = this.LoadSegment(config, Strings12.AltSegmentEName(), false, null);
		}
		// specialSegmentB and specialSegmentC fall back to baseSegment, which is not loaded in alt
		// mode. In that case they are created only when their own keys exist.
		this.specialSegmentB = this.LoadSegment(config, Strings51.SpecialSegmentBName(), false, this.baseSegment);
		this.specialSegmentC = this.LoadSegment(config, Strings52.SpecialSegmentCName(), true, this.baseSegment);
		this.MergeMissing(ref this.multiSegment, ref this.pairedSegment);
		int slotIndex = 0;
		// Each slot is tried first under the slot prefix with its 1-based number (slot 0 uses
		// prefix plus "1"), then under the prefix plus its table name. Slot 3 also tries a
		// fallback name.
		while (slotIndex < this.slots.Length)
		{
			// A slot is disabled when its table entry requires flags and none of those bits are
			// set in flags.
			bool disabled = GameData.Tables.SlotInfos[slotIndex].RequiredFlags != 0U && (this.flags & GameData.Tables.SlotInfos[slotIndex].RequiredFlags) == 0U;
			this.slots[slotIndex] = this.LoadSlotSegment(config, Strings09.SlotPrefix() + (slotIndex + 1));
			if (this.slots[slotIndex] == null)
			{
				this.slots[slotIndex] = this.LoadSlotSegment(config, Strings09.SlotPrefix() + GameData.Tables.SlotNames[slotIndex]);
				if (this.slots[slotIndex] == null && slotIndex == 3)
				{
					this.slots[slotIndex] = this.LoadSlotSegment(config, Strings89.FallbackSlotName());
				}
			}
			if (this.slots[slotIndex] != null)
			{
				this.slots[slotIndex].IsDisabled = disabled;
			}
			if (disabled)
			{
				// Disabled slots are dropped from the registered list, so they vanish from status
				// text and counts. They stay in slots, where FindSegment, ResetStates and
				// ResetSegments still reach them.
				this.segments.Remove(this.slots[slotIndex]);
			}
			slotIndex++;
		}
		string text = "";
		// Extra segments are listed as comma-separated names with empty entries removed. Each is
		// loaded without a fallback, so a name with no key leaves a null entry.
		if (config.GetValue(Strings90.ExtraSegmentsKey(), ref text))
		{
			string[] extraNames = text.Split(new char[]
			{
				','
			}, StringSplitOptions.RemoveEmptyEntries);
			if (extraNames.Length != 0)
			{
				this.extraSegments = new Segment[extraNames.Length];
				for (int i = 0; i < extraNames.Length; i++)
				{
					this.extraSegments[i] = this.LoadSegment(config, extraNames[i], false, null);
				}
			}
		}
		// The round count defaults to 10 when its key is absent.
		this.roundCount = 10;
		config.ParseInt(PlayerSetup.RoundCountKey(), ref this.roundCount);
		long tickLength = 300L;
		config.ParseLong(Strings91.TickLengthKey(), ref tickLength);
		// The tick length defaults to 300, and tickRate equals 60 divided by the tick length. For
		// example, 300 gives 0.2, which UpdateTimedSpeed multiplies by durationTicks.
		this.tickRate = 1f / ((float)tickLength / 60f);
		// Up to six limit numbers are read. When given, the B pair defaults to the A pair and the
		// two extras default to 0. A missing key leaves every limit unchanged.
		int[] limits = config.ColorARGBVal(Strings92.LimitsKey());
		if (limits != null)
		{
			if (limits.Length != 0)
			{
				this.limitMinA = limits[0];
			}
			if (limits.Length > 1)
			{
				this.limitMaxA = limits[1];
			}
			if (limits.Length > 2)
			{
				this.limitMinB = limits[2];
			}
			else
			{
				this.limitMinB = this.limitMinA;
			}
			if (limits.Length > 3)
			{
				this.limitMaxB = limits[3];
			}
			else
			{
				this.limitMaxB = this.limitMaxA;
			}
			if (limits.Length > 4)
			{
				this.limitExtraA = limits[4];
			}
			else
			{
				this.limitExtraA = 0;
			}
			if (limits.Length > 5)
			{
				this.limitExtraB = limits[5];
			}
			else
			{
				this.limitExtraB = 0;
			}
		}
		this.factorA = 1f;
		this.factorB = 1f;
		config.ParseFloat(ConfigParser.FactorAKey(), ref this.factorA);
		config.ParseFloat(Strings93.FactorBKey(), ref this.factorB);
		this.viewDistance = 15f;
		this.viewScaleA = 1f;
		this.viewScaleB = 1f;
		// Defaults are set before parsing so that a configured value replaces them. A missing
		// second entry copies the first, for offsetsA, offsetsB and offsetsC alike.
		this.offsetsC[0].Set(0f, 0.75f, 1f);
		config.Parse(Strings94.OffsetsAKey(), ref this.offsetsA[0]);
		if (!config.Parse(Strings66.OffsetsA2Key(), ref this.offsetsA[1]))
		{
			this.offsetsA[1] = this.offsetsA[0];
		}
		config.ParseFloat(Strings95.ViewDistanceKey(), ref this.viewDistance);
		config.ParseFloat(Strings96.ViewScaleAKey(), ref this.viewScaleA);
		config.ParseFloat(Strings97.ViewScaleBKey(), ref this.viewScaleB);
		config.Parse(Strings98.OffsetsCKey(), ref this.offsetsC[0]);
		if (!config.Parse(Strings99.OffsetsC2Key(), ref this.offsetsC[1]))
		{
			this.offsetsC[1] = this.offsetsC[0];
		}
		this.offsetsB[0].Set(0f, 0.75f, -1f);
		config.Parse(Strings100.OffsetsBKey(), ref this.offsetsB[0]);
		if (!config.Parse(Strings101.OffsetsB2Key(), ref this.offsetsB[1]))
		{
			this.offsetsB[1] = this.offsetsB[0];
		}
		// Both offsetsC x values are negated after parsing, so configured and default values alike
		// are mirrored: a configured x of 2 is stored as -2.
		this.offsetsC[0].x *= -1f;
		this.offsetsC[1].x *= -1f;
		config.FillFloats(Strings102.SignsKey(), this.signs);
		config.FillFloats(Strings103.RangeBKey(), this.rangeB);
		config.FillFloats(Strings104.RangeAKey(), this.rangeA);
		this.UpdateTimedSpeed();
		// Each player up to GetPlayerCount() is built from the player key with its 1-based number.
		// Without that key, a player gets empty setup data with default effect names.
		int playerCount = this.GetPlayerCount();
		for (int i = 0; i < playerCount; i++)
		{
			string playerText = "";
			if (config.GetValue(Strings47.PlayerKeyPrefix() + (i + 1), ref playerText))
			{
				this.players[i] = new PlayerSetup(playerText);
			}
			else
			{
				this.SetDefaultEffectNames(i);
			}
		}
		string blockHeader = "";
		// Entries are walked by index until GetEntry reports no more. A key or value containing
		// '{' opens a block whose header (the key text before '{', trimmed) becomes the default
		// event target. A key containing '}' clears the header, so blocks do not nest. Keys
		// starting with '#' are events, which is why keys are read from index 0 and must not be
		// empty.
		MainGameController.ActiveController.EventIndex = 0;
		int j = 0;
		for (;;)
		{
			string key = "";
			string value = "";
			if (!config.GetEntry(j, out key, out value))
			{
				break;
			}
			if (key.IndexOf('{') >= 0 || value.IndexOf('{') >= 0)
			{
				blockHeader = key;
				int braceIndex = blockHeader.IndexOf('{');
				if (braceIndex >= 0)
				{
					blockHeader = blockHeader.Substring(0, braceIndex);
				}
				blockHeader = blockHeader.Trim();
			}
			else if (key.IndexOf('}') >= 0)
			{
				blockHeader = "";
			}
			else if (key[0] == '#')
			{
				int position = Util.ParseIntOrZero(key.Substring(1));
				string[] eventFields = value.Split(new char[]
				{
					' ',
					'\t'
				}, StringSplitOptions.RemoveEmptyEntries);
				if (eventFields != null && eventFields.Length != 0)
				{
					StageEvent stageEvent = new StageEvent();
					stageEvent.TargetName = blockHeader;
					// The value holds up to four fields: type, text, target and query. Unknown
					// types are reported on the developer console and dropped.
					stageEvent.Type = GameData.Tables.ParseEventType(eventFields[0]);
					if (stageEvent.Type == GameData.EventType.None)
					{
						DeveloperConsole.Print(StageEvent.UnknownTypeMessage() + eventFields[0], 0UL, 0U);
					}
					else
					{
						// Event positions are scaled and rounded without the 0.1 bias that
						// LoadSegment applies to segment ranges.
						stageEvent.Position = Mathf.RoundToInt(this.scale * (float)position);
						string eventText = (eventFields.Length > 1) ? eventFields[1] : "";
						string targetName = (eventFields.Length > 2) ? eventFields[2] : "";
						string query = (eventFields.Length > 3) ? eventFields[3] : "";
						// A field starting with "//" comments out itself and every later field. A
						// text or target starting with '?' is taken as the query instead, and the
						// fields after it are cleared.
						if (eventText != "" && eventText[0] == '/' && eventText[1] == '/')
						{
							eventText = "";
							targetName = "";
							query = "";
						}
						if (targetName != "" && targetName[0] == '/' && targetName[1] == '/')
						{
							targetName = "";
							query = "";
						}
						if (query != "" && query[0] == '/' && query[1] == '/')
						{
							query = "";
						}
						if (eventText != "" && eventText[0] == '?')
						{
							query = eventText;
							eventText = "";
							targetName = "";
						}
						if (targetName != "" && targetName[0] == '?')
						{
							query = targetName;
							targetName = "";
						}
						if (eventText != "")
						{
							// Percent signs in the text stand for spaces, since the value is split
							// on whitespace.
							stageEvent.Text = eventText.Replace('%', ' ');
						}
						if (targetName != "")
						{
							stageEvent.TargetName = targetName;
						}
						// The query is parsed as '&'-separated key=value pairs. Only pairs whose
						// key equals the parameter key are used, and each such pair calls
						// SetParameter, so the last one wins.
						if (query != "" && query[0] == '?')
						{
							query = query.Substring(1);
							string[] parameters = query.Split(new char[]
							{
								'&'
							});
							foreach (string parameter in parameters)
							{
								string[] pair = parameter.Split(new char[]
								{
									'='
								});
								if (pair != null && pair[0] == Strings91.ParameterKey())
								{
									stageEvent.SetParameter(pair[1]);
								}
							}
						}
						this.events.Add(stageEvent);
						// Every Begin event gets a matching End event, flagged auto and hidden,
						// with the same text and target. The End position is the Begin position
						// plus 0.05 times the target segment's speed, with 1 passed to
						// Util.ClampMin, or 2 when no segment is found; it is capped at the
						// segment's End. For example, speed 60 at position 100 ends at 103, or at
						// 102 if the segment ends there.
						if (stageEvent.Type == GameData.EventType.Begin)
						{
							Segment segment = this.FindSegment(Strings39.NamePrefix() + stageEvent.TargetName);
							float endOffset = (segment != null) ? (0.05f * segment.Speed) : 2f;
							Util.ClampMin(ref endOffset, 1f);
							int endPosition = stageEvent.Position + Mathf.RoundToInt(endOffset);
							if (segment != null && endPosition >= segment.End)
							{
								endPosition = segment.End;
							}
							StageEvent endEvent = new StageEvent();
							endEvent.Type = GameData.EventType.End;
							endEvent.Position = endPosition;
							endEvent.Text = stageEvent.Text;
							endEvent.TargetName = stageEvent.TargetName;
							endEvent.Flags = (GameData.EventFlagAuto | GameData.EventFlagHidden);
							this.events.Add(endEvent);
						}
					}
				}
			}
			j++;
		}
		// Slot states are initialized only now, after the events exist, because InitStates checks
		// for SplitStart and Numbered events.
		Segment[] slotSegments = this.slots;
		for (int i = 0; i < slotSegments.Length; i++)
		{
			Segment slotSegment = slotSegments[i];
			if (slotSegment != null)
			{
				this.InitStates(slotSegment, config);
			}
		}
		// The overrides for the first, second and fourth segments are read only when extraFlags
		// bit 256 is set. Otherwise the getters keep using the groupA members.
		if ((this.extraFlags & 256U) != 0U)
		{
			config.GetValue(Strings105.FirstSegmentKey(), ref this.firstSegmentName);
			config.GetValue(Strings106.FourthSegmentKey(), ref this.fourthSegmentName);
			config.GetValue(Strings107.SecondSegmentKey(), ref this.secondSegmentName);
		}
	}

	public static string Text17()
	{
		return StageConfig.Decode("");
	}

	public static string Text18()
	{
		return StageConfig.Decode("");
	}

	public string GetEffectColor(int index)
	{
		return this.players[index].EffectColor;
	}

	public static string Text19()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Linear scan of all parsed events, including synthesized End events.
	/// </summary>
	public bool HasEvent(GameData.EventType type)
	{
		foreach (StageEvent stageEvent in this.events)
		{
			if (stageEvent.Type == type)
			{
				return true;
			}
		}
		return false;
	}

	public static string Text20()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// In multi-player mode (flags bit 16) returns the round count of the active controller's
	/// current player; otherwise the stage-wide count.
	/// </summary>
	public int GetRoundCount()
	{
		if ((this.flags & 16U) != 0U)
		{
			return this.players[MainGameController.ActiveController.GetPlayerIndex()].RoundCount;
		}
		return this.roundCount;
	}

	/// <summary>
	/// Loads a slot segment and, except for Kind 13, 14 or 15, reads its position, end-position and
	/// camera arrays. HasPositions and HasEndPositions record whether any values were found. End
	/// positions are read from the same key that InitStates uses for channels. States are
	/// initialized here only when the name lacks the slot prefix, as with the fallback slot name.
	/// Slots named with the prefix wait for the InitStates pass at the end of Load.
	/// </summary>
	public Segment LoadSlotSegment(ConfigParser config, string name)
	{
		Segment segment = this.LoadSegment(config, name, false, null);
		if (segment == null)
		{
			return null;
		}
		if (segment.Kind == 13 || segment.Kind == 14 || segment.Kind == 15)
		{
			return segment;
		}
		segment.HasPositions = (config.FillFloats(name + Strings108.PositionsSuffix(), segment.Positions) > 0);
		segment.HasEndPositions = (config.FillFloats(name + Strings08.ChannelSuffix(), segment.EndPositions) > 0);
		config.FillFloats(name + Strings40.CameraPositionsSuffix(), segment.CameraPositions);
		config.FillFloats(name + Strings109.CameraTargetsSuffix(), segment.CameraTargets);
		if (segment.Name.IndexOf(Strings09.SlotPrefix()) < 0)
		{
			this.InitStates(segment, config);
		}
		return segment;
	}

	public static string Text21()
	{
		return StageConfig.Decode("");
	}

	public uint GetPlayerFlags(int index)
	{
		return this.players[index].Flags;
	}

	public static string Text22()
	{
		return StageConfig.Decode("");
	}

	/// <summary>
	/// Returns the segment named by secondSegmentName when set and resolvable, otherwise
	/// groupA.Second.
	/// </summary>
	public Segment GetSecondSegment()
	{
		if (this.secondSegmentName != "")
		{
			Segment segment = this.FindSegment(this.secondSegmentName);
			if (segment != null)
			{
				return segment;
			}
		}
		return this.groupA.Second;
	}

	public bool IsAltMode()
	{
		return (this.flags & 1048576U) != 0U;
	}

	/// <summary>
	/// Stores a new player setup built from an empty string at the index, then fills its empty
	/// effect fields with the defaults for that index.
	/// </summary>
	private void SetDefaultEffectNames(int index)
	{
		PlayerSetup playerSetup = this.players[index] = new PlayerSetup("");
		this.FillDefaultEffectNames(index, ref playerSetup.EffectName, ref playerSetup.EffectColor, ref playerSetup.EffectExtraColor);
	}

	public static string Text23()
	{
		return StageConfig.Decode("");
	}

	public int limitExtraA;

	public int limitExtraB;

	public int settingC;

	public const int ReservedValueA = 153;

	public int limitMinA;

	public int limitMaxA;

	public int roundCount;

	public Segment[] extraSegments;

	public Segment specialSegmentA;

	public Segment specialSegmentB;

	public Segment specialSegmentC;

	public int settingF;

	public int settingG;

	public int settingH;

	public int settingI;

	public int settingK;

	public int settingJ;

	public int settingL;

	public const int ReservedValueB = 302;

	public int settingA;

	public int limitMinB;

	public int limitMaxB;

	public Segment altSegmentA;

	public Segment altSegmentB;

	public Segment altSegmentC;

	public Segment altSegmentD;

	public Segment altSegmentE;

	public const int ReservedValueC = 3109;

	public float factorA;

	public float factorB;

	/// <summary>
	/// Stage flag bits read by this class: 16 multi-player, 256/512/1024/2097152 player counts 2 to
	/// 5, 1048576 alt mode, 536870912 timed slot speed.
	/// </summary>
	public uint flags;

	/// <summary>
	/// Extra flag bits read by this class: 256 segment-name overrides, 4096 locked slot preset,
	/// 8192 optional slot excluded from states.
	/// </summary>
	public uint extraFlags;

	public const int ReservedValueD = 13130;

	/// <summary>
	/// Set in Load to 60 divided by the configured tick length.
	/// </summary>
	public float tickRate;

	public const long UIntMask = 4294967295L;

	public int durationTicks;

	public int settingE;

	public Segment segmentA;

	public Segment segmentB;

	public Segment segmentC;

	public Segment segmentD;

	public Segment mainSegment;

	public float viewDistance;

	public float viewScaleA;

	public float viewScaleB;

	public int settingB;

	public Segment multiSegment;

	public Segment pairedSegment;

	public Segment segmentE;

	public Segment segmentF;

	public const int ReservedValueE = 5013;

	public Segment baseSegment;

	public Segment baseSegmentB;

	public Segment baseSegmentC;

	public const float DefaultCameraHeight = 9.5f;

	public Vector3[] offsetsA = new Vector3[2];

	public Vector3[] offsetsB = new Vector3[2];

	/// <summary>
	/// Parsed stage events in file order. Each Begin event is followed directly by its synthesized
	/// End event.
	/// </summary>
	public List<StageEvent> events = new List<StageEvent>();

	public SegmentGroup groupA = new SegmentGroup();

	public SegmentGroup groupB = new SegmentGroup();

	public SegmentGroup groupC = new SegmentGroup();

	public SegmentGroup groupD = new SegmentGroup();

	public SegmentGroup groupE = new SegmentGroup();

	/// <summary>
	/// Indexed in parallel with GameData.Tables.SlotNames and SlotInfos. Entries whose keys are
	/// absent stay null.
	/// </summary>
	public Segment[] slots = new Segment[27];

	/// <summary>
	/// Multiplies segment ranges, margins, speeds and event positions as they are loaded. Load
	/// resets it to 1 before reading the config.
	/// </summary>
	public float scale = 1f;

	public float[] rangeA = new float[]
	{
		-71f,
		31f
	};

	public float[] valuesA = new float[3];

	public float[] signs = new float[]
	{
		1f,
		-1f
	};

	public Vector3[] offsetsC = new Vector3[2];

	/// <summary>
	/// Segments registered by LoadSegment (all except Kind 14 and fallback copies), minus disabled
	/// slots. The status, count and logging methods read this list.
	/// </summary>
	private List<Segment> segments = new List<Segment>();

	public string labelText = "";

	public string firstSegmentName = "";

	public string secondSegmentName = "";

	public string fourthSegmentName = "";

	/// <summary>
	/// Names that ResetSegments resolves through FindSegment and resets in this order.
	/// </summary>
	private string[] segmentNames = new string[]
	{
		SegmentGroup.MainSegmentName(),
		Strings42.GroupAFirstName(),
		Strings43.GroupASecondName(),
		Strings44.GroupAThirdName(),
		Strings45.GroupAFourthName(),
		Strings15.MultiSegmentName(),
		Strings53.PairedSegmentName(),
		Strings54.SegmentEName(),
		Strings55.SegmentFName(),
		Strings56.BaseSegmentName(),
		Strings57.BaseSegmentBName(),
		Strings58.BaseSegmentCName(),
		Strings59.GroupBExtraAName(),
		Strings60.GroupBExtraBName(),
		Strings61.GroupBFirstName(),
		Strings62.GroupBSecondName(),
		Strings58.GroupBFourthName(),
		Strings63.GroupEFirstName(),
		Strings64.GroupESecondName(),
		MainGameController.GroupEFourthName(),
		Strings65.GroupCFirstName(),
		Strings54.GroupCSecondName(),
		Strings46.GroupCThirdName(),
		Strings66.GroupCFourthName(),
		Strings67.AltSegmentAName(),
		Strings69.AltSegmentCName(),
		Strings70.AltSegmentDName(),
		Strings12.AltSegmentEName(),
		Strings59.GroupBExtraAName(),
		Strings60.GroupBExtraBName(),
		Strings27.GroupBExtraCName(),
		Strings71.SegmentAName(),
		Strings73.SegmentBName(),
		Strings72.SegmentCName(),
		Strings74.SegmentDName(),
		Strings75.ExtraNameA(),
		Strings76.ExtraNameB(),
		Strings46.GroupDFirstName(),
		Strings47.GroupDSecondName(),
		Strings48.GroupDThirdName(),
		Strings49.GroupDFourthName(),
		Strings50.SpecialSegmentAName(),
		Strings51.SpecialSegmentBName(),
		Strings52.SpecialSegmentCName()
	};

	public float[] rangeB = new float[]
	{
		20f,
		75f
	};

	/// <summary>
	/// Five entries, matching the highest count GetPlayerCount can return. Load fills only the
	/// entries below the current player count.
	/// </summary>
	public PlayerSetup[] players = new PlayerSetup[5];

	public Vector3 cameraOffset = new Vector3(6f, 9.5f, -5f);
}
