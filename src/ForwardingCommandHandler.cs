internal partial class 径捂睘賈琕鯱猫瑲 : 滬陟趁魨磄賳祐鴃
{
	public override void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry command, string[] args)
	{
		邍賱硥鉪肊铌砥穨.桡嬥縸饰韫聡薁噩.OnCommand(command, args);
	}
}
