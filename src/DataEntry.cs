public class DataEntry {
	public string Name;
	public string Group;
	public string File;
	public uint Hash;
	public int ValueX;
	public int ValueY;
	public DataEntry(string line) {
		string[] parts = line.Split(new char[]{' '});
		恬竫吭鮋誘籫聥宵.褛硧湆鍜汈敲軏迷((parts.Length >= 6));
		Name = parts[0];
		Group = parts[1];
		File = parts[2];
		ValueX = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(parts[3]);
		ValueY = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(parts[4]);
		Hash = 0u;
		if (parts.Length > 5) {
			uint.TryParse(parts[5], System.Globalization.NumberStyles.HexNumber, null, out Hash);
		}
	}
}
