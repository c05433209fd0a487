public class ExecuterFilterPlugin : FilterPluginBase
{
	public override void Execute(FilterSource source, string[] arguments)
	{
		if (FiltersExecuter.Instance != null)
		{
			FiltersExecuter.Instance.Execute(source, arguments);
		}
	}

	public override int Apply(FilterTarget target, ExecutionMode mode = ExecutionMode.Normal, FilterOptions options = null, int index = 0, FilterCallback callback = null)
	{
		if (FiltersExecuter.Instance != null)
		{
			return FiltersExecuter.Instance.Apply(target, mode, options, index, callback);
		}
		return 0;
	}
}
