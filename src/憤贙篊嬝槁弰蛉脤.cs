public partial class 憤贙篊嬝槁弰蛉脤
{
	public static string 茈勤硝虡爍秄趁镺()
	{
		return "";
	}

	public string 蓫瞛八讷凍艚沅蔭;

	/// <summary>
	/// Created with the object, so it starts empty rather than null.
	/// </summary>
	public System.Collections.Generic.List<string> 逈品邃狪斬艌啦兎 = new System.Collections.Generic.List<string>();
}
