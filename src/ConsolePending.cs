using UnityEngine;

// The UI camera's console command handler, moved here unchanged from src/ConsoleUiMembers.cs. It calls the camera's
// command handler 銫媒熖康司韞馪蝬, which still waits in src/UiPending.cs. This file comes into the build with it;
// the class then goes back.
/// <summary>The UI camera's console command handler: its commands go to the camera in the scene.</summary>
public partial class 蛧嵬氕奎汙茊偬跲 : 滬陟趁魨磄賳祐鴃
{
	public override void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry command, string[] args)
	{
		皤衹禁嘙蛌埔逭栽.檥粢捾識阸襫儔炩.銫媒熖康司韞馪蝬(command, args);
	}
}
