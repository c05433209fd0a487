public static class 衸郜菠塭含聾碩扽
{
	public static string 棖谒呋巇厹墥騚恶()
	{
		return "";
	}
}
