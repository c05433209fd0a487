internal class ForwardingCommandHandler : CommandHandler
{
	public override void Execute(CommandRegistry.CommandType command, string[] args)
	{
		ConsoleManager.Instance.RunCommand(command, args);
	}
}
