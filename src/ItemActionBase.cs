using UnityEngine;

public class ItemActionBase
{
	public ItemActionBase()
	{
	}

	public virtual void SetState(bool enabled, bool immediate = false)
	{
	}

	public virtual int Apply(播坫匟栚晷雷瘁夵 target, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 mode = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
	{
		return 0;
	}

	public virtual bool IsBusy()
	{
		return false;
	}

	public virtual bool IsAvailable()
	{
		return true;
	}

	public virtual void Assign(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 slot, 捼绮带彊迻颤峸肐 item, bool silent = false)
	{
	}

	public virtual bool IsLocked()
	{
		return false;
	}

	public virtual 個鱜沈蠥鐤沊醳蕶 GetEntry(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 slot)
	{
		return null;
	}

	public virtual void Refresh()
	{
	}

	public virtual void HandleCommand(壆廒葕彻馑漳搛劔.藌吸諗荏尅濮釟顡 command, string[] arguments)
	{
	}

	public const int ReservedValue1 = 654;

	public const int ReservedValue2 = 188;

	public const char ReservedChar = 'i';
}
