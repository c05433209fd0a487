/// <summary>
/// A prank is an action (Execute) run on behalf of an owner, whose handler it resets, in a context, whose worker it
/// runs. What resetting and running do is handed in by whoever sets the prank up.
/// </summary>
public class PrankBase : ActionBase
{
	public class PrankHandler
	{
		public System.Action OnReset;

		public void Reset()
		{
			if (OnReset != null)
			{
				OnReset();
			}
		}
	}

	public class PrankWorker
	{
		public System.Action OnRun;

		public void Run()
		{
			if (OnRun != null)
			{
				OnRun();
			}
		}
	}

	public class PrankOwner
	{
		public PrankHandler Handler = new PrankHandler();
	}

	public class PrankContext
	{
		public PrankWorker Worker = new PrankWorker();
	}

	public PrankOwner Owner = new PrankOwner();

	public PrankContext Context = new PrankContext();
}
