using System;

/// <summary>
/// Stage data shared by the configuration: event types and flags, and the tables of the 27 slots.
/// </summary>
public class GameData
{
	public enum EventType
	{
		None,
		Begin,
		End,
		SplitStart,
		Numbered
	}

	/// <summary>
	/// Set on an event the loader adds by itself (the end of a begin).
	/// </summary>
	public const uint EventFlagAuto = 1U;

	public const uint EventFlagHidden = 2U;

	public class SlotInfo
	{
		public uint RequiredFlags;
	}

	public static class Tables
	{
		/// <summary>
		/// The slots' names are hidden strings like every other name of the stage, so each is blank.
		/// </summary>
		public static string[] SlotNames = new string[27];

		public static SlotInfo[] SlotInfos = new SlotInfo[27];

		static Tables()
		{
			for (int i = 0; i < SlotNames.Length; i++)
			{
				SlotNames[i] = "";
				SlotInfos[i] = new SlotInfo();
			}
		}

		/// <summary>
		/// An event type by its name (or number); None when there is no such type.
		/// </summary>
		public static EventType ParseEventType(string text)
		{
			EventType type;
			if (Enum.TryParse<EventType>(text, out type) && Enum.IsDefined(typeof(EventType), type))
			{
				return type;
			}
			return EventType.None;
		}
	}
}
