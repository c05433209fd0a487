using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Remote images by URL: the first ask sends a texture request through the HTTP queue, the reply fills the cache,
/// and later asks get the texture (null until it is in, or when the download failed).
/// </summary>
public class 郁轋惗軅肭儾粶厺 : ItemActionBase
{
	public static 郁轋惗軅肭儾粶厺 队挿譬堵鬝溬鰚贱 = new 郁轋惗軅肭儾粶厺();

	private Dictionary<string, Texture2D> textures = new Dictionary<string, Texture2D>();

	private Dictionary<int, string> pending = new Dictionary<int, string>();

	public Texture2D 桜藎担墆驥祠富崿(string url)
	{
		Texture2D texture;
		if (textures.TryGetValue(url, out texture))
		{
			return texture;
		}
		if (!pending.ContainsValue(url))
		{
			pending[HttpUtil.SharedQueue.SendTextureRequest(this, url, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖)] = url;
		}
		return null;
	}

	/// <summary>
	/// Stores the downloaded texture under its URL; a failed download stores null, so it is not asked again.
	/// </summary>
	public override int HandleEvent(GameEvent eventType, GameDefinitions.EventChannel kind = GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int code = 0, 霸目嚔轤焀騋彜门 data = null)
	{
		WebRequestHandle request = ((WebRequestEventData)data).RequestHandle;
		string url;
		if (pending.TryGetValue(request.Id, out url))
		{
			pending.Remove(request.Id);
			textures[url] = eventType == GameEvent.鶵審憨钑鉸谟阊獱 && request.GetError() == null ? request.GetTexture() : null;
		}
		return 0;
	}

	/// <summary>
	/// Starts the download of the image at path and gives the id to draw it by.
	/// </summary>
	public static string 靣彪殿醆繚勘儬蠝(string path, bool load)
	{
		if (load)
		{
			队挿譬堵鬝溬鰚贱.桜藎担墆驥祠富崿(path);
		}
		return path;
	}

	/// <summary>
	/// Draws the image of that id in rect, or the placeholder while it is not in.
	/// </summary>
	public static void 抂鰵温瘦闈鏠疐栵(string id, Rect rect, Texture2D placeholder, Color color)
	{
		Texture2D texture = 队挿譬堵鬝溬鰚贱.桜藎担墆驥祠富崿(id);
		UiCamera.鵔耦荇嚬礧螦鐋銅(rect, null, texture != null ? texture : placeholder, color);
	}
}
