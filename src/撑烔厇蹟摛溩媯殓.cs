public class 撑烔厇蹟摛溩媯殓 : 霸目嚔轤焀騋彜门
{
	public WebRequestHandle 秷蟖绣諂閺魓軲獹;

	public 終悝赼駾収誉獇金 Listener;

	public 撑烔厇蹟摛溩媯殓(WebRequestHandle request, 終悝赼駾収誉獇金 listener)
	{
		秷蟖绣諂閺魓軲獹 = request;
		Listener = listener;
	}

	public static string 萢掤遴嚣鋘焕徰饀()
	{
		return "";
	}

	public static string 旪塽蛤敁终謑孩焨()
	{
		return "";
	}

	public static string 熣潠狷忭坾偣軜拐()
	{
		return "";
	}
}
