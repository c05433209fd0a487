public class ExecuterFilterPlugin : 滬陟趁魨磄賳祐鴃
{
	public override void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry source, string[] arguments)
	{
		if (FiltersExecuter.Instance != null)
		{
			FiltersExecuter.Instance.ExecuteCommand(source, arguments);
		}
	}

	public override int 潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵 target, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 mode = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 options = null, int index = 0, 霸目嚔轤焀騋彜门 callback = null)
	{
		if (FiltersExecuter.Instance != null)
		{
			return FiltersExecuter.Instance.潠殧閾箦缉颽睖鰗(target, mode, options, index, callback);
		}
		return 0;
	}
}
