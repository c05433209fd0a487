using System.Collections.Generic;

public partial class 繂瞁夎躖粢閁昃鳳 : UnityEngine.MonoBehaviour {

    public 軸渭诟原塤嚙闈脣 GetSharedList() {
        // Created once on first use, then shared by all callers.
        if (入撫墓灾帆陃垦餻 != null) {
            return 入撫墓灾帆陃垦餻;
        }
        入撫墓灾帆陃垦餻 = new 軸渭诟原塤嚙闈脣(玉痥瞔鳫氨薠匓寒.鹔趏膊闦潍弄蒯辧(), -1, -1, 337, 320, false);
        入撫墓灾帆陃垦餻.浍闇蚷鮶巅棿筷鏺(0.0f, 320.0f, 14.0f, 14.0f, 圀肂嫗铌襔嫸牧渿.嫙狛鯻瞨哤沯琬快(), 1.0f);
        return 入撫墓灾帆陃垦餻;
    }

    public uint 徿辧鳅褨窯鶛碝莔() {
        return 肂屶醒膒骉膵蔍穤;
    }

    public int GetElementTextWidth(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 id) {
        嘡趟辋钩紐臫蔓蓙 element = 涵軎煡糀杷擉槊穊(id);
        return element == null ? 0 : (int)鎗鉭鷛為遐馦嘒绕(element.沍醰偻忓蟻垳無枋, element.缩賂壞哑貏遥藩斍).x;
    }

    public void 幓箥囸碾砹啁棓鈼(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 id, string text) {
        嘡趟辋钩紐臫蔓蓙 element = 涵軎煡糀杷擉槊穊(id);
        if (element == null) {
            return;
        }
        element.敾煇籠腝箏纤堻银(text);
    }

    public bool IsElementEnabled(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 id) {
        嘡趟辋钩紐臫蔓蓙 element = 涵軎煡糀杷擉槊穊(id);
        return element != null && element.媯笤镳斻粍豜掬繸;
    }

    public 簛鍏鰿阎挱绛奪嗛 篑皽鐡囋瀈粭蛯稘(string text, ulong flags, int maxWidth = 0, uint tag = 0) {
        // Null or empty text gives no layout.
        if (text == null || text == "") {
            return null;
        }

        簛鍏鰿阎挱绛奪嗛 layout = null;
        朁郿梨霢蹕碣鋒鮇 font = 疇葯艻覄雄書柧跍(flags);

        // The font path is used only when the text lacks the marker string; otherwise the text is
        // measured as a single block and maxWidth is not applied.
        if (font != null && text.IndexOf(霸目嚔轤焀騋彜门.綏輻曤抡葂硬宦雼()) < 0) {
            if (maxWidth > 0) {
                text = 瓫劉輩閹椧恨颗鶘(flags, text, maxWidth, true);
            }

            layout = font.鼋竝龁诈腷償黰帆(text, flags);
            if (layout != null) {
                layout.戅庲辻峓禤墧鞂葺 = flags;
                // With this flag the height comes from a fixed reference string, not from the text
                // itself.
                if ((flags & 蔄抈鄅螚榊胣卺袸) != 0) {
                    UnityEngine.Vector2 size = font.桟欬鈏善羽燊逶曌(衸郜菠塭含聾碩扽.闽蕰篡惜濆塳袃欭());
                    layout.冹蓔轃鏱搖焋潄痟 = (int)size.y;
                }
            }
        } else {
            layout = new 簛鍏鰿阎挱绛奪嗛();
            layout.壢蕔冚讻壽瞪紑碩 = text;
            layout.戅庲辻峓禤墧鞂葺 = flags;
            UnityEngine.Vector2 size = 鎗鉭鷛為遐馦嘒绕(flags, text);
            layout.眇麫裇薻巜椑劸砱 = (int)size.x;
            layout.冹蓔轃鏱搖焋潄痟 = (int)size.y;
            if ((flags & 蔄抈鄅螚榊胣卺袸) != 0) {
                size = 鎗鉭鷛為遐馦嘒绕(flags, 衸郜菠塭含聾碩扽.闽蕰篡惜濆塳袃欭());
                layout.冹蓔轃鏱搖焋潄痟 = (int)size.y;
            }
        }

        if (layout != null) {
            layout.郃媁弌订帚潴鍩焎 = tag;
            layout.袋僱篏摴肒賲鑾抪 = maxWidth;
        }

        return layout;
    }
}
