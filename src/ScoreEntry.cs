/// <summary>
/// Holds one integer score, which is 0 until set.
/// </summary>
public class ScoreEntry
{
	public int Score;
}
