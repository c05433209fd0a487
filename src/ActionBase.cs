/// <summary>
/// Base for actions whose Execute and Cancel do nothing unless overridden.
/// </summary>
public class ActionBase
{
	public virtual void Execute()
	{
	}

	public virtual void Cancel()
	{
	}
}
