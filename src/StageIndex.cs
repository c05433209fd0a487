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
		string[] array = text.Split(new char[2] { 'f', 'F' }, StringSplitOptions.RemoveEmptyEntries);
		string[] array2 = array[0].Split(new char[2] { '-', ',' }, StringSplitOptions.RemoveEmptyEntries);
		Major = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(array2[0]);
		Minor = ((array2.Length > 1) ? 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(array2[1]) : 0);
		Extra = ((array.Length > 1) ? 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(array[1]) : 0);
	}
}
