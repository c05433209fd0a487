/*
 * Supplies do-nothing defaults for an item action: each virtual method is empty or returns a fixed
 * neutral value, so a subclass overrides only the hooks it needs and callers can invoke any of
 * them on the base type.
 */
using UnityEngine;

public partial class ItemActionBase
{
	public ItemActionBase()
	{
	}

	public virtual void 逻珻踅漧汋縱艜茻(bool enabled, bool immediate = false)
	{
	}

	public virtual int HandleEvent(GameEvent target, GameDefinitions.EventChannel mode = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
	{
		return 0;
	}

	public virtual bool IsBusy()
	{
		return false;
	}

	/// <summary>
	/// Defaults to true while IsBusy defaults to false, so an action that overrides neither reads
	/// as ready and idle.
	/// </summary>
	public virtual bool IsAvailable()
	{
		return true;
	}

	public virtual void 塹屑褞軈各臬驹眓(GameDefinitions.UiElementId slot, ClickSource item, bool value = false)
	{
	}

	public virtual bool 敠虺艭暧齆趲褆嗽()
	{
		return false;
	}

	public virtual ElementStyle GetControlSkin(GameDefinitions.UiElementId slot)
	{
		return null;
	}

	public virtual void 烬渝嶙薋許籤譐黶()
	{
	}

	public virtual void ExecuteCommand(DeveloperConsole.CommandEntry command, string[] arguments)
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
