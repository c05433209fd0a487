using UnityEngine;

/// <summary>
/// Game state shared by the range scripts. The score is kept XOR scoreKey1 and the rounds left XOR
/// scoreKey2; the scene sets the keys and the starting values.
/// </summary>
public static class LevelManager
{
	public static int scoreVal;
	public static int scoreKey1;
	public static int caseVal;
	public static int scoreKey2;
	public static int caseCount;
	public static int reloadFlag;
	public static int fireTip;
	public static int hitPoint;
	public static int hitCount;
	public static float mouseSens;
	public static float mouseSens2;
	public static bool invFlag;
	public static int actionCounter;
}
