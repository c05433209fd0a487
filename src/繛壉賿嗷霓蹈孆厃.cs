/// <summary>
/// The settings object: the console variables the game reads.
/// </summary>
public partial class 繛壉賿嗷霓蹈孆厃
{
	public static 繛壉賿嗷霓蹈孆厃 趰閼赁擜挅榿歿鎫 = new 繛壉賿嗷霓蹈孆厃();

	/// <summary>Web requests go through UnityWebRequest when set, else through the older WWW.</summary>
	public ConsoleVar 醆镪単溘辋梿屃昧 = new ConsoleVar("", 蓀蕂煜沪驆疱闬繨.VariableType.Int, "1");

	/// <summary>The corner toggle of the panel's third settings tab is down when set.</summary>
	public ConsoleVar 植祳袶瑲際瞞嵰嵵 = new ConsoleVar("", 蓀蕂煜沪驆疱闬繨.VariableType.Int, "0");
}
