/*
 * Holds a three-part stage number parsed from text, with a check for all parts being zero.
 */
using System;

public class StageIndex
{
	public int Major;

	public int Minor;

	public int Extra;

	public bool IsZero()
	{
		return Major == 0 && Minor == 0 && Extra == 0;
	}

	public StageIndex(string text)
	{
		// For "3-2f5", splitting on f gives "3-2" and "5", then the dash split gives "3" and "2";
		// a missing Minor or Extra piece is set to 0.
		string[] parts = text.Split(new char[2] { 'f', 'F' }, StringSplitOptions.RemoveEmptyEntries);
		string[] numbers = parts[0].Split(new char[2] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries);
		Major = Util.ParseIntOrZero(numbers[0]);
		Minor = ((numbers.Length > 1) ? Util.ParseIntOrZero(numbers[1]) : 0);
		Extra = ((parts.Length > 1) ? Util.ParseIntOrZero(parts[1]) : 0);
	}
}
