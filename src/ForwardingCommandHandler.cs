internal partial class ForwardingCommandHandler : ItemActionBase
{
	public override void ExecuteCommand(DeveloperConsole.CommandEntry command, string[] args)
	{
		// Does no handling itself; each command and its arguments go to the active view.
		Bullet2Particle.ActiveView.OnCommand(command, args);
	}
}
