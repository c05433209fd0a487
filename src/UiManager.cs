using UnityEngine;

public partial class 繂瞁夎躖粢閁昃鳳 : MonoBehaviour
{

	public 嘡趟辋钩紐臫蔓蓙 锃嘖睔賭藭荼蠨淼(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 controlId, int x, int y, 軸渭诟原塤嚙闈脣 atlas, string spriteName, ulong flags = 0uL, uint color = 0u, float alpha = 1f)
	{
		int spriteIndex = atlas.楊蓔鐩驼颾簄狽钟(spriteName);
		if (spriteIndex < 0)
		{
			壆廒葕彻馑漳搛劔.桾祮峿眾洩蛎诈撊(MissingSpriteText.Get() + spriteName, true, 0u, 0u);
			return null;
		}
		return 锃嘖睔賭藭荼蠨淼(controlId, x, y, atlas, spriteIndex, flags, color, alpha);
	}

	public void 扸魽圓墂峣鴯雧鷁(Rect rect, Color color)
	{
		扸魽圓墂峣鴯雧鷁(rect.x, rect.y, rect.width, rect.height, color, true);
	}

	public bool RunPendingCommand()
	{
		bool result = 肋猳畴钪圆絋煙姕(pendingCommand, "", false, 0u);
		// The pending command is cleared after running, whatever the result, so it runs only once.
		pendingCommand = "";
		return result;
	}

	public void 誫塡栃狌繬荛椐寸(Rect rect, 簛鍏鰿阎挱绛奪嗛 bg, Color color, ulong dwFlags = 0uL)
	{
		if (bg != null)
		{
			if (bg.data != null)
			{
				bg.data.Draw(rect, bg, color, dwFlags);
			}
			else
			{
				DrawTexture(rect, bg.Texture, color, dwFlags);
			}
		}
	}

	public void RemoveControlsFrom(uint minSeq)
	{
		int index = 0;
		while (index < 挥棊徇贂墺詸錟艴.Count)
		{
			// Every control whose Id is at least minSeq is removed. Ids act as a creation sequence
			// here.
			if ((uint)挥棊徇贂墺詸錟艴[index].琥沓摶狧粓鍨犘簠 >= minSeq)
			{
				RemoveElementAt(index, 蓀蕂煜沪驆疱闬繨.DefaultRemoveMode());
			}
			else
			{
				index++;
			}
		}
		鐸底薊鐊扭軔掣霋();
	}

	public string GetControlText(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 controlId)
	{
		嘡趟辋钩紐臫蔓蓙 control = 涵軎煡糀杷擉槊穊(controlId);
		if (control == null)
		{
			return "";
		}
		return control.缩賂壞哑貏遥藩斍;
	}

	public QueuedItem[] GetQueuedItems()
	{
		if (queuedItems == null)
		{
			return null;
		}
		return queuedItems.ToArray();
	}

	public static bool IsTouchDevice()
	{
		return false;
	}

	public void 鐸底薊鐊扭軔掣霋()
	{
		lastMousePosition = Vector3.zero;
		歔褉裴捽刊濞簋檧.Clear();
	}

	public 嘡趟辋钩紐臫蔓蓙 锃嘖睔賭藭荼蠨淼(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 controlId, int x, int y, int w, int h, 軸渭诟原塤嚙闈脣 atlas, int spriteIndex, ulong dwFlags = 0uL, uint textColorOffset = 0u, float alpha = 1f)
	{
		if (atlas == null)
		{
			return null;
		}
		嘡趟辋钩紐臫蔓蓙 control;
		// A non-positive width or height takes the sprite's own size. If the sprite index is
		// invalid, the method returns null and adds nothing.
		if (w <= 0 || h <= 0)
		{
			餉瞙蒇缏豳翯哾臶 sprite = atlas.鲉驪術靳倪情癃占(spriteIndex);
			if (sprite == null)
			{
				return null;
			}
			w = sprite.須养錎扩圿麽噐罁;
			h = sprite.搏蒳鸮续哃尊觬轄;
		}
		control = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.款锺鼣錰刕钆崱毂, controlId, x, y, w, h, "", dwFlags, textColorOffset);
		control.岒芅蠰幇釄熙珍晫 = atlas;
		control.椳庁芡嚒擰蝂牛鷋 = spriteIndex;
		if (alpha < 1f)
		{
			control.咛搧蟆碶啅達聏旯(new Color(1f, 1f, 1f, alpha));
		}
		隳驅隉惠匘磨蹈詺(control);
		return control;
	}

	public void SetProgress(float progress, string text = "")
	{
		if (progressBar != null)
		{
			// progress is a percentage from 0 to 100. Example: 25 on a 200-pixel bar gives a width
			// of 50.
			progressBar.刱鏇槀幪陘鐤洒祀.width = progressBarWidth * progress / 100f;
			progressLabel.缩賂壞哑貏遥藩斍 = Mathf.RoundToInt(progress).ToString() + PercentSuffix.Get();
			progressLabel.textLayout = 篑皽鐡囋瀈粭蛯稘(progressLabel.缩賂壞哑貏遥藩斍, progressLabel.沍醰偻忓蟻垳無枋, 0, 0u);
		}
	}

	private void InitAtlasTable()
	{
		緅齎懚粤鍑藷趆藼 = 蓀蕂煜沪驆疱闬繨.滷偊祒许燮鰯臽胬.Default;
		// Dictionary.Add throws on a duplicate key, so every flag combination must be unique and
		// this may run only once.
		唙阕珣撨貐澧嫛腛.Add(AtlasKey1, new 朁郿梨霢蹕碣鋒鮇(AtlasName01.Get()));
		唙阕珣撨貐澧嫛腛.Add(36992uL, new 朁郿梨霢蹕碣鋒鮇(AtlasName02.Get()));
		唙阕珣撨貐澧嫛腛.Add(AtlasKey2, new 朁郿梨霢蹕碣鋒鮇(AtlasName03.Get()));
		唙阕珣撨貐澧嫛腛.Add(0uL, new 朁郿梨霢蹕碣鋒鮇(AtlasName04.Get()));
		唙阕珣撨貐澧嫛腛.Add(AtlasKey3, new 朁郿梨霢蹕碣鋒鮇(AtlasName05.Get()));
		唙阕珣撨貐澧嫛腛.Add(AtlasKey4, new 朁郿梨霢蹕碣鋒鮇(AtlasName06.Get()));
		唙阕珣撨貐澧嫛腛.Add(69760uL, new 朁郿梨霢蹕碣鋒鮇(AtlasName07.Get()));
		唙阕珣撨貐澧嫛腛.Add(AtlasKey5, new 朁郿梨霢蹕碣鋒鮇(AtlasName08.Get()));
		唙阕珣撨貐澧嫛腛.Add(69632uL, new 朁郿梨霢蹕碣鋒鮇(AtlasName09.Get()));
		唙阕珣撨貐澧嫛腛.Add(4224uL, new 朁郿梨霢蹕碣鋒鮇(AtlasName03.GetAlt()));
		唙阕珣撨貐澧嫛腛.Add(135168uL, new 朁郿梨霢蹕碣鋒鮇(AtlasName10.Get()));
		唙阕珣撨貐澧嫛腛.Add(266240uL, new 朁郿梨霢蹕碣鋒鮇(AtlasName11.Get()));
		唙阕珣撨貐澧嫛腛.Add(AtlasKey6, new 朁郿梨霢蹕碣鋒鮇(AtlasName12.Get()));
		唙阕珣撨貐澧嫛腛.Add(4128uL, new 朁郿梨霢蹕碣鋒鮇(AtlasName13.Get()));
	}

	public bool HasKnownPrefix(string text)
	{
		if (text.IndexOf(PrefixA.Get()) != 0 && text.IndexOf(PrefixB.Get()) != 0)
		{
			return text.IndexOf(PrefixC.Get()) == 0;
		}
		return true;
	}

	public 嘡趟辋钩紐臫蔓蓙 螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 controlId, Rect area, Color color, ulong dwFlags = 0uL, uint textColor = 0u)
	{
		return 螾瘅巹歰蠩賭穥倖(controlId, (int)area.x, (int)area.y, (int)area.width, (int)area.height, color, dwFlags, textColor);
	}
}
