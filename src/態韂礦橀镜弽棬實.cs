/*
 * Holds a texture, its URL and the time they were set.
 */
using UnityEngine;

/// <summary>已載入的貼圖與其網址及記錄的時間</summary>
internal struct 態韂礦橀镜弽棬實
{
	/// <summary>貼圖本體</summary>
	public Texture2D 檵瓵奋雄呴恎縫矄;

	/// <summary>貼圖的網址</summary>
	public string Url;

	/// <summary>設定時記錄的時間</summary>
	public double 螉烋豺蚒谌槿此冲;

	/// <summary>設定網址與貼圖，並記錄時間</summary>
	public void 稏蟚铵篁桀笩餝讍(string url, Texture2D texture)
	{
		Url = url;
		檵瓵奋雄呴恎縫矄 = texture;
		// Seconds since startup, from Util.GetRealTime.
		螉烋豺蚒谌槿此冲 = Util.GetRealTime();
	}
}
