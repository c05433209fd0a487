internal partial class ForwardingCommandHandler : ItemActionBase
{
	public override void ExecuteCommand(DeveloperConsole.CommandEntry command, string[] args)
	{
		Bullet2Particle.桡嬥縸饰韫聡薁噩.OnCommand(command, args);
	}
}
