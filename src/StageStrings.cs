// Hidden-string holders of the stage configuration: every getter is blank, as all hidden strings are.
public class Strings01
{
	/// <summary>
	/// Takes no input and keeps no state, so it can be called at any time and in any order relative
	/// to the others.
	/// </summary>
	public static string StatesHeader() { return ""; }
}

public class Strings02
{
	public static string DoneMark() { return ""; }
}

public class Strings03
{
	public static string OpenMark() { return ""; }
}

public class Strings04
{
	public static string Separator() { return ""; }
}

public class Strings05
{
	public static string LabelsSuffix() { return ""; }
}

public class Strings06
{
	public static string SplitSegmentName() { return ""; }
}

public class Strings07
{
	public static string NumberedSegmentName() { return ""; }
}

public class Strings08
{
	public static string ChannelSuffix() { return ""; }
}

public class Strings09
{
	/// <summary>
	/// Segment.GetKind requires a segment name to begin with this prefix, then parses or looks up
	/// only the text after it.
	/// </summary>
	public static string SlotPrefix() { return ""; }
}

public class Strings10
{
	public static string ExcludedMarkA() { return ""; }
}

public class Strings11
{
	public static string ExcludedMarkB() { return ""; }
}

public class Strings12
{
	public static string OptionalSlotName() { return ""; }
	/// <summary>
	/// This class holds two getters that neither read nor depend on each other.
	/// </summary>
	public static string AltSegmentEName() { return ""; }
}

public class Strings13
{
	public static string LockedSlotName() { return ""; }
}

public class Strings14
{
	public static string HiddenLabel() { return ""; }
}

public class Strings15
{
	public static string MultiSegmentName() { return ""; }
}

public class Strings16
{
	public static string PlayerLabelPrefix() { return ""; }
}

public class Strings17
{
	public static string GroupLabelPrefix() { return ""; }
}

public class Strings18
{
	public static string MarginSuffix() { return ""; }
}

public class Strings19
{
	public static string MissingObjectPrefix() { return ""; }
	/// <summary>
	/// Like the other multi-getter classes here, this one groups getters with unrelated names, and
	/// each is called on its own.
	/// </summary>
	public static string GroupEThirdName() { return ""; }
}

public class Strings20
{
	public static string MissingObjectInfix() { return ""; }
}

public class Strings21
{
	public static string LoopSuffix() { return ""; }
}

public class Strings22
{
	public static string Loop2Suffix() { return ""; }
}

public class Strings23
{
	public static string Loop3Suffix() { return ""; }
	/// <summary>
	/// Each getter returns its own fixed text.
	/// </summary>
	public static string MissingTimedSlot() { return ""; }
}

public class Strings24
{
	public static string OffsetYSuffix() { return ""; }
}

public class Strings25
{
	public static string LabelSuffix() { return ""; }
}

public class Strings26
{
	public static string FirstSegmentLog() { return ""; }
	public static string DefaultEffectName() { return ""; }
}

public class Strings27
{
	public static string FirstSegmentMissing() { return ""; }
	/// <summary>
	/// Segment.GroupBThirdName is kept on Segment, separate from the group B getters in these
	/// classes.
	/// </summary>
	public static string GroupBExtraCName() { return ""; }
}

public class Strings28
{
	public static string DumpRangePrefix() { return ""; }
}

public class Strings29
{
	public static string ObjectSeparator() { return ""; }
}

public class Strings30
{
	public static string DumpPositionsPrefix() { return ""; }
}

public class Strings31
{
	public static string DumpPairPrefix() { return ""; }
}

public class Strings32
{
	public static string DumpCameraPrefix() { return ""; }
}

public class Strings33
{
	public static string DumpCameraTargetPrefix() { return ""; }
	public static string SettingKKey() { return ""; }
}

public class Strings34
{
	public static string DumpLoopPrefix() { return ""; }
	public static string ExtraFlagsKey() { return ""; }
}

public class Strings35
{
	/// <summary>
	/// Returns a fixed format text, and no caller state affects it.
	/// </summary>
	public static string HexFormat() { return ""; }
}

public class Strings36
{
	public static string DumpLoop2Prefix() { return ""; }
}

public class Strings37
{
	public static string DumpLoop3Prefix() { return ""; }
}

public class Strings38
{
	public static string DumpOffsetYPrefix() { return ""; }
}

public class Strings39
{
	public static string NamePrefix() { return ""; }
}

public class Strings40
{
	public static string DefaultEffectColor() { return ""; }
	public static string CameraPositionsSuffix() { return ""; }
}

public class Strings41
{
	public static string DefaultEffectExtraColor() { return ""; }
}

public class Strings42
{
	public static string GroupAFirstName() { return ""; }
}

public class Strings43
{
	public static string GroupASecondName() { return ""; }
}

public class Strings44
{
	public static string GroupAThirdName() { return ""; }
}

public class Strings45
{
	public static string GroupAFourthName() { return ""; }
}

public class Strings46
{
	public static string GroupDFirstName() { return ""; }
	public static string GroupCThirdName() { return ""; }
}

public class Strings47
{
	public static string GroupDSecondName() { return ""; }
	public static string SettingBKey() { return ""; }
	/// <summary>
	/// Three independent getters share this class and keep no shared state.
	/// </summary>
	public static string PlayerKeyPrefix() { return ""; }
}

public class Strings48
{
	public static string GroupDThirdName() { return ""; }
}

public class Strings49
{
	public static string GroupDFourthName() { return ""; }
}

public class Strings50
{
	public static string SpecialSegmentAName() { return ""; }
}

public class Strings51
{
	public static string SpecialSegmentBName() { return ""; }
}

public class Strings52
{
	public static string SpecialSegmentCName() { return ""; }
}

public class Strings53
{
	public static string PairedSegmentName() { return ""; }
}

public class Strings54
{
	public static string SegmentEName() { return ""; }
	public static string GroupCSecondName() { return ""; }
}

public class Strings55
{
	public static string SegmentFName() { return ""; }
}

public class Strings56
{
	public static string BaseSegmentName() { return ""; }
}

public class Strings57
{
	public static string BaseSegmentBName() { return ""; }
}

public class Strings58
{
	public static string BaseSegmentCName() { return ""; }
	public static string GroupBFourthName() { return ""; }
}

public class Strings59
{
	public static string GroupBExtraAName() { return ""; }
}

public class Strings60
{
	public static string GroupBExtraBName() { return ""; }
}

public class Strings61
{
	public static string GroupBFirstName() { return ""; }
}

public class Strings62
{
	public static string GroupBSecondName() { return ""; }
}

public class Strings63
{
	public static string GroupEFirstName() { return ""; }
}

public class Strings64
{
	public static string GroupESecondName() { return ""; }
}

public class Strings65
{
	public static string GroupCFirstName() { return ""; }
}

public class Strings66
{
	public static string GroupCFourthName() { return ""; }
	public static string OffsetsA2Key() { return ""; }
}

public class Strings67
{
	public static string AltSegmentAName() { return ""; }
}

public class Strings68
{
	public static string AltSegmentBName() { return ""; }
	public static string SettingCKey() { return ""; }
	/// <summary>
	/// Two of this class's three getters are setting keys, and each returns its own fixed text.
	/// </summary>
	public static string SettingIKey() { return ""; }
}

public class Strings69
{
	public static string AltSegmentCName() { return ""; }
}

public class Strings70
{
	public static string AltSegmentDName() { return ""; }
}

public class Strings71
{
	public static string SegmentAName() { return ""; }
}

public class Strings72
{
	public static string SegmentCName() { return ""; }
}

public class Strings73
{
	public static string SegmentBName() { return ""; }
}

public class Strings74
{
	public static string SegmentDName() { return ""; }
}

public class Strings75
{
	public static string ExtraNameA() { return ""; }
}

public class Strings76
{
	public static string ExtraNameB() { return ""; }
}

public class Strings77
{
	public static string ScaleKey() { return ""; }
}

public class Strings78
{
	public static string CameraOffsetKey() { return ""; }
}

public class Strings79
{
	public static string ValuesAKey() { return ""; }
}

public class Strings80
{
	public static string LabelTextKey() { return ""; }
}

public class Strings81
{
	public static string FlagsKey() { return ""; }
}

public class Strings82
{
	public static string DurationKey() { return ""; }
}

public class Strings83
{
	public static string SettingEKey() { return ""; }
}

public class Strings84
{
	public static string SettingFKey() { return ""; }
}

public class Strings85
{
	public static string SettingGKey() { return ""; }
}

public class Strings86
{
	public static string SettingHKey() { return ""; }
}

public class Strings87
{
	public static string SettingJKey() { return ""; }
}

public class Strings88
{
	public static string SettingLKey() { return ""; }
}

public class Strings89
{
	public static string FallbackSlotName() { return ""; }
}

public class Strings90
{
	public static string ExtraSegmentsKey() { return ""; }
}

public class Strings91
{
	public static string TickLengthKey() { return ""; }
	/// <summary>
	/// The two getters here are separate, and calling one has no effect on the other.
	/// </summary>
	public static string ParameterKey() { return ""; }
}

public class Strings92
{
	public static string LimitsKey() { return ""; }
}

public class Strings93
{
	public static string FactorBKey() { return ""; }
}

public class Strings94
{
	public static string OffsetsAKey() { return ""; }
}

public class Strings95
{
	public static string ViewDistanceKey() { return ""; }
}

public class Strings96
{
	public static string ViewScaleAKey() { return ""; }
}

public class Strings97
{
	public static string ViewScaleBKey() { return ""; }
}

public class Strings98
{
	public static string OffsetsCKey() { return ""; }
}

public class Strings99
{
	public static string OffsetsC2Key() { return ""; }
}

public class Strings100
{
	public static string OffsetsBKey() { return ""; }
}

public class Strings101
{
	public static string OffsetsB2Key() { return ""; }
}

public class Strings102
{
	public static string SignsKey() { return ""; }
}

public class Strings103
{
	public static string RangeBKey() { return ""; }
}

public class Strings104
{
	public static string RangeAKey() { return ""; }
}

public class Strings105
{
	public static string FirstSegmentKey() { return ""; }
}

public class Strings106
{
	public static string FourthSegmentKey() { return ""; }
}

public class Strings107
{
	public static string SecondSegmentKey() { return ""; }
}

public class Strings108
{
	public static string PositionsSuffix() { return ""; }
}

public class Strings109
{
	public static string CameraTargetsSuffix() { return ""; }
}
