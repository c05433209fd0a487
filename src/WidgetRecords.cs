// Classes the widget files use that no file declares, written from their callers: hidden-string holders (blank, as
// every hidden string is) and the entry the comparer 牚蟹谦鐠欄彩煖齰 orders.

public partial class 闆峱黃筃霷居诲摿
{
	public static string 凔騰獷偗詡娱竟岪()
	{
		return "";
	}

	public static string 覤阐麔碛釅貅鷊閄()
	{
		return "";
	}

	public static string 詃卅繠瑝惖舏噼忢()
	{
		return "";
	}

	public static string 輓摨嵵饏迪邡悫輊()
	{
		return "";
	}
}

public class 蠅镃廧奾鴇豇徶畽
{
	public int 陹摔勜棤褘碋纻瘎;

	public int 檋閧噷浫束蹡嘐雥;

	public static string 隚锊謎挓榠粹譳猡()
	{
		return "";
	}
}
