using System.Collections.Generic;

public class NameComparer : IComparer<憤贙篊嬝槁弰蛉脤>
{
	public int Compare(憤贙篊嬝槁弰蛉脤 first, 憤贙篊嬝槁弰蛉脤 second)
	{
		return string.Compare(first.蓫瞛八讷凍艚沅蔭, second.蓫瞛八讷凍艚沅蔭);
	}
}
