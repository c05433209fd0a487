internal partial class 径捂睘賈琕鯱猫瑲 : EventListener
{
	public override void ExecuteCommand(DeveloperConsole.CommandEntry command, string[] args)
	{
		邍賱硥鉪肊铌砥穨.桡嬥縸饰韫聡薁噩.OnCommand(command, args);
	}
}
