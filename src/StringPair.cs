/*
 * Holds two mutable strings; deriving from 霸目嚔轤焀騋彜门 lets a pair be passed wherever that type is
 * accepted, such as the context argument of ItemActionBase.HandleEvent.
 */
using ICSharpCode.SharpZipLib;
using UnityEngine;

public class StringPair : 霸目嚔轤焀騋彜门
{
	/// <summary>
	/// Stores both values as given, nulls included.
	/// </summary>
	public StringPair(string first, string second)
	{
		this.First = first;
		this.Second = second;
	}

	public string First;

	public string Second;

	public const int ReservedValue1 = 2635;

	public const int ReservedValue2 = 83;

	public const int ReservedValue3 = 14487;

	public const uint ReservedValue4 = 3996332851u;

	public const int ReservedValue5 = 9955;

	public const int ReservedValue6 = 10325;

	public const int ReservedValue7 = 1022;

	public static string 綆陞惆虆厎腵液懮()
	{
		return "";
	}

	public static string 嬗茥闊瀁鎲闻眲狲()
	{
		return "";
	}
}
