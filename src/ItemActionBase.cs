using UnityEngine;

public partial class 滬陟趁魨磄賳祐鴃
{
	public 滬陟趁魨磄賳祐鴃()
	{
	}

	public virtual void 逻珻踅漧汋縱艜茻(bool enabled, bool immediate = false)
	{
	}

	public virtual int 潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵 target, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 mode = 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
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

	public virtual void 塹屑褞軈各臬驹眓(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 slot, 捼绮带彊迻颤峸肐 item, bool value = false)
	{
	}

	public virtual bool 敠虺艭暧齆趲褆嗽()
	{
		return false;
	}

	public virtual 個鱜沈蠥鐤沊醳蕶 褜铞购陦楽諤刉鐺(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 slot)
	{
		return null;
	}

	public virtual void 烬渝嶙薋許籤譐黶()
	{
	}

	public virtual void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry command, string[] arguments)
	{
	}

	public const int ReservedValue1 = 654;

	public const int ReservedValue2 = 188;

	public const char ReservedChar = 'i';

	public static string 祸掹黴喙屴倾坐譸()
	{
		return "";
	}

	public static string 墽篐溴蜭鈤僡蕱奬()
	{
		return "";
	}

	public static string 耸礰駕华圷潀捱笶()
	{
		return "";
	}

	public static string 藫鯥粃臜猲瓕唸傉()
	{
		return "";
	}
}
