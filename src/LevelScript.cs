public partial class LevelScript
{
	public 瓽嬖脏鈤鞑淜樝詟 嵁遑磽蘦遅冎跛藞;

	public int 獏嘙陚懛球鐭靷珜;

	public bool started;

	public LevelScript(瓽嬖脏鈤鞑淜樝詟 type, int levelId)
	{
		嵁遑磽蘦遅冎跛藞 = type;
		獏嘙陚懛球鐭靷珜 = levelId;
	}

	/// <summary>
	/// Starts the script from its beginning.
	/// </summary>
	public void 硥遍繭薠峵悯鉼射()
	{
		started = true;
	}
}
