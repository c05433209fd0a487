/// <summary>
/// Builds an entry from one space-separated line: parts one to three are kept as text, parts four
/// and five become integers, and part six is read as hexadecimal into Hash.
/// </summary>
public class DataEntry {
	public string Name;
	public string Group;
	public string File;
	public uint Hash;
	public int ValueX;
	public int ValueY;
	public DataEntry(string line) {
		// Splitting on single spaces means two adjacent spaces yield an empty part and shift every
		// later field.
		string[] parts = line.Split(new char[]{' '});
		Util.AssertTrue((parts.Length >= 6));
		Name = parts[0];
		Group = parts[1];
		File = parts[2];
		ValueX = Util.ParseIntOrZero(parts[3]);
		ValueY = Util.ParseIntOrZero(parts[4]);
		Hash = 0u;
		if (parts.Length > 5) {
			// A malformed hex value leaves Hash at zero, because TryParse sets its output to zero
			// on failure.
			uint.TryParse(parts[5], System.Globalization.NumberStyles.HexNumber, null, out Hash);
		}
	}
}
