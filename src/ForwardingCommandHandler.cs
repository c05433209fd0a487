internal partial class 径捂睘賈琕鯱猫瑲 : 滬陟趁魨磄賳祐鴃
{
	public override void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry command, string[] args)
	{
		Bullet2Particle.Instance.OnCommand(command, args);
	}
}
