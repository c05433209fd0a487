/// <summary>
/// Passes console commands and game events on to the shared FiltersExecuter instance when one
/// exists; if none exists, commands are ignored and HandleEvent returns 0.
/// </summary>
public class ExecuterFilterPlugin : ItemActionBase
{
	public override void ExecuteCommand(DeveloperConsole.CommandEntry source, string[] arguments)
	{
		if (FiltersExecuter.Instance != null)
		{
			FiltersExecuter.Instance.ExecuteCommand(source, arguments);
		}
	}

	public override int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 options = null, int index = 0, 霸目嚔轤焀騋彜门 callback = null)
	{
		if (FiltersExecuter.Instance != null)
		{
			return FiltersExecuter.Instance.HandleEvent(target, mode, options, index, callback);
		}
		return 0;
	}
}
