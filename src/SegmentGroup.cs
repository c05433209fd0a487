/// <summary>
/// Four segments of one group and the three extra ones group B has.
/// </summary>
public class SegmentGroup
{
	public Segment First;

	public Segment Second;

	public Segment Third;

	public Segment Fourth;

	public Segment ExtraA;

	public Segment ExtraB;

	public Segment ExtraC;

	public static string MainSegmentName() { return ""; }
}
