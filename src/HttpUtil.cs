using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

public class 拪鰡榤烂珫谂酎剠
{
	public const int ReservedValue1 = 1414;

	public const int ReservedValue2 = 13862;

	public const int ReservedValue3 = 13813;

	public const int ReservedValue4 = 145;

	[NonSerialized]
	public List<痎獀鑳螕昂縍哣新> requests = new System.Collections.Generic.List<痎獀鑳螕昂縍哣新>();

	private int lastUpdateFrame;

	public static 拪鰡榤烂珫谂酎剠 糿绌嫡鄙芈灐呗樼 = new 拪鰡榤烂珫谂酎剠();

	public static string GetText1()
	{
		return Decode("");
	}

	public static string GetText2()
	{
		return Decode("");
	}

	public static string GetText3()
	{
		return Decode("");
	}

	public int Send(滬陟趁魨磄賳祐鴃 owner, string url, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 handler, WWWForm form, 終悝赼駾収誉獇金 listener, float timeout = -1f)
	{
		return Send(new 痎獀鑳螕昂縍哣新(owner, url, handler, form, listener, timeout));
	}

	public static string GetText4()
	{
		return Decode("");
	}

	public static string GetText5()
	{
		return Decode("");
	}

	public static string GetText6()
	{
		return Decode("");
	}

	private int Send(痎獀鑳螕昂縍哣新 request)
	{
		if (痎獀鑳螕昂縍哣新.UseUnityWebRequest())
		{
			if (request.Request.downloadHandler == null)
			{
				request.Request.downloadHandler = new UnityEngine.Networking.DownloadHandlerBuffer();
			}
			request.Request.SendWebRequest();
		}
		requests.Add(request);
		return request.Id;
	}

	public static string GetText7()
	{
		return Decode("");
	}

	public static string GetText8()
	{
		return Decode("");
	}

	public int Send(滬陟趁魨磄賳祐鴃 owner, string url, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 handler)
	{
		return Send(new 痎獀鑳螕昂縍哣新(owner, url, handler));
	}

	public static string GetText9()
	{
		return Decode("");
	}

	public static string GetText10()
	{
		return Decode("");
	}

	public static string GetText11()
	{
		return Decode("");
	}

	public static string GetText12()
	{
		return Decode("");
	}

	public static string GetText13()
	{
		return Decode("");
	}

	public static string GetText14()
	{
		return Decode("");
	}

	public void 粬蟐砩聨餢嶁懊矝()
	{
		if (lastUpdateFrame == Time.frameCount)
		{
			return;
		}
		lastUpdateFrame = Time.frameCount;
		int index = 0;
		while (index < requests.Count)
		{
			痎獀鑳螕昂縍哣新 request = requests[index];
			if (request.IsDone())
			{
				蝠砌兙际勺鳉崰癐.鮎塸觻睩轏設哃妄(3028, 朁郿梨霢蹕碣鋒鮇.叏繌咮氭嘟枙茞驛() + request.Id + 磵熎柢鉜蘋冋耱鏨.螮骓黋奨泡杞姹隧() + request.瓍胁膉鮋歉蠣緯籞());
				requests.RemoveAt(index);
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
				requests.RemoveAt(index);
			}
			else
			{
				index++;
			}
		}
	}

	public static string Decode(string input)
	{
		string text = "";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)(input[i] ^ text[i % text.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string GetText15()
	{
		return Decode("");
	}

	public static string GetText16()
	{
		return Decode("");
	}

	public static string GetText17()
	{
		return Decode("");
	}

	public static string GetText18()
	{
		return Decode("");
	}

	public static string GetText19()
	{
		return Decode("");
	}

	public static string GetText20()
	{
		return Decode("");
	}

	public static string GetText21()
	{
		return Decode("");
	}

	public int Send(滬陟趁魨磄賳祐鴃 owner, string url, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 handler, byte[] body, 終悝赼駾収誉獇金 listener, float timeout = -1f)
	{
		return Send(new 痎獀鑳螕昂縍哣新(owner, url, handler, body, listener, timeout));
	}

	public static string GetText22()
	{
		return Decode("");
	}

	public static string GetText23()
	{
		return Decode("");
	}

	public int SendTextureRequest(滬陟趁魨磄賳祐鴃 owner, string url, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝 handler)
	{
		痎獀鑳螕昂縍哣新 request = new 痎獀鑳螕昂縍哣新(owner, url, handler);
		if (痎獀鑳螕昂縍哣新.UseUnityWebRequest())
		{
			request.Request.downloadHandler = new UnityEngine.Networking.DownloadHandlerTexture();
		}
		return Send(request);
	}

	public static string GetText24()
	{
		return Decode("");
	}

	public static string GetText25()
	{
		return Decode("");
	}

	public static string 覮彥储緰喲庞錎嵟()
	{
		return "";
	}

	public static string 歡琁厷阯徿鬟囎皠()
	{
		return "";
	}

	public static string 嘱龓贴爈扃響犀榘()
	{
		return "";
	}

	public static string 篾餪瑗讑堋惧櫆藃()
	{
		return "";
	}

	public static string 薑綿漬羃啐几霜婺()
	{
		return "";
	}
}
