/// <summary>
/// Event payload that pairs a web request handle with the request context listening for it; the
/// constructor sets both fields.
/// </summary>
public class WebRequestEventData : 霸目嚔轤焀騋彜门
{
	public WebRequestHandle RequestHandle;

	public RequestContext Listener;

	public WebRequestEventData(WebRequestHandle request, RequestContext listener)
	{
		RequestHandle = request;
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
