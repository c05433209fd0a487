using System.Collections.Generic;
using UnityEngine;

// Members of the HTTP queue 拪鰡榤烂珫谂酎剠 (moved here unchanged from src/HttpUtil.cs) and of the remote image cache
// 郁轋惗軅肭儾粶厺 (from src/郁轋惗軅肭儾粶厺.cs) that call classes not in the build yet: the queue's per-frame update reads
// the colour picker's timeout text (src/NameColorPicker.cs, widgets issue); the cache's draw calls the UI camera's
// textured rect, which waits in src/UiPending.cs. This file comes into the build with them; its members then go back.
public partial class 拪鰡榤烂珫谂酎剠
{
	public void 粬蟐砩聨餢嶁懊矝()
	{
		if (lastUpdateFrame == Time.frameCount)
		{
			return;
		}
		lastUpdateFrame = Time.frameCount;
		int num = 0;
		while (num < requests.Count)
		{
			痎獀鑳螕昂縍哣新 request = requests[num];
			if (request.IsDone())
			{
				蝠砌兙际勺鳉崰癐.鮎塸觻睩轏設哃妄(3028, 朁郿梨霢蹕碣鋒鮇.叏繌咮氭嘟枙茞驛() + request.Id + 磵熎柢鉜蘋冋耱鏨.螮骓黋奨泡杞姹隧() + request.瓍胁膉鮋歉蠣緯籞());
				requests.RemoveAt(num);
				蝠砌兙际勺鳉崰癐.鮎塸觻睩轏設哃妄(3030, "");
				if (request.峷齡癛榃馒喊奔擌 != null)
				{
					蝠砌兙际勺鳉崰癐.鮎塸觻睩轏設哃妄(3032, "");
					request.峷齡癛榃馒喊奔擌.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.鶵審憨钑鉸谟阊獱, request.Kind, null, 0, new 撑烔厇蹟摛溩媯殓(request, request.Listener));
					蝠砌兙际勺鳉崰癐.鮎塸觻睩轏設哃妄(3034, "");
				}
			}
			else if (request.Timeout > 0f && Time.time - request.StartTime > request.Timeout)
			{
				壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(NameColorPicker.GetRequestTimeoutText() + request.瓍胁膉鮋歉蠣緯籞(), print: true, 0u, 0u);
				if (request.峷齡癛榃馒喊奔擌 != null)
				{
					request.峷齡癛榃馒喊奔擌.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.潥廵鍩橮馲諈悷磈, request.Kind, null, 0, new 撑烔厇蹟摛溩媯殓(request, request.Listener));
				}
				requests.RemoveAt(num);
			}
			else
			{
				num++;
			}
		}
	}
}

public partial class 郁轋惗軅肭儾粶厺
{
	/// <summary>
	/// Draws the image of that id in rect, or the placeholder while it is not in.
	/// </summary>
	public static void 抂鰵温瘦闈鏠疐栵(string id, Rect rect, Texture2D placeholder, Color color)
	{
		Texture2D texture = 队挿譬堵鬝溬鰚贱.桜藎担墆驥祠富崿(id);
		皤衹禁嘙蛌埔逭栽.鵔耦荇嚬礧螦鐋銅(rect, null, texture != null ? texture : placeholder, color);
	}
}
