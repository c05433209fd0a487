using UnityEngine;

// Members moved here unchanged from src/ItemActionBase.cs (the event listener 滬陟趁魨磄賳祐鴃) and src/TimerManager.cs
// (蓽緗頠諃鷪櫥煺頊). They need the skin base 個鱜沈蠥鐤沊醳蕶 (UI issue), the console's command entry
// 壆廒葕彻馑漳搛劔.CommandEntry and the assert 恬竫吭鮋誘籫聥宵.褛硧湆鍜汈敲軏迷, which calls the console (console issue).
// This file comes into the build with them; its members may then go back to their files.
public partial class 滬陟趁魨磄賳祐鴃
{
	public virtual 個鱜沈蠥鐤沊醳蕶 褜铞购陦楽諤刉鐺(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 slot)
	{
		return null;
	}
}

public partial class 蓽緗頠諃鷪櫥煺頊
{
	public void KillCurrentTimer(){
恬竫吭鮋誘籫聥宵.褛硧湆鍜汈敲軏迷(this.currentTimerId != 0U);
KillTimer(this.currentTimerId);}
}
