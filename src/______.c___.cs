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
    public void 锲腭豾猃麉瑾鵓圚(string prompt, string closeClick = "", string closeVoice = "", 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 closeWorkbench = 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.砶雱烷袮穗髍騴寳, bool throwWorker = false) {
        // With a box already open, only the two texts are replaced; the size, the frame and any
        // button stay as they were.
        if (鴗礦鴓糠輐郀虹矅 != 0) {
            臖沾跳揿蔣瀛挊胇(prompt);
            隁囩搈鷠枓経唾癀(closeClick);
            return;
        }
        prompt = 矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(prompt, false);

        鴗礦鴓糠輐郀虹矅 = 竢戧鶦萗藪浿咟眩++;
        曙迮篿晈鋝鹋彏詋(鴗礦鴓糠輐郀虹矅, throwWorker);

        const int boxWidth = 湗歕唤槡閆耏曮潵;
        int boxHeight = 100;
        // A button needs both non-empty text and a non-default id.
        bool hasButton = closeVoice != "" && closeWorkbench != 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.砶雱烷袮穗髍騴寳;
        if (hasButton) {
            boxHeight += 40;
        }

        // Centred on screen. For example, a box height of 140 on a screen 600 high gives boxY =
        // 230.
        int boxX = (皤衹禁嘙蛌埔逭栽.鋃艭轾橌馳櫱牴金() - boxWidth) / 2;
        int boxY = (皤衹禁嘙蛌埔逭栽.鞛禌圵熥垩竝翬稔() - boxHeight) / 2;
        int innerX = boxX + 4;
        int innerY = boxY + 4 + 36;
        int innerWidth = boxWidth - 8;
        int innerHeight = 30;

        矌苁傍朝悩哬畵阭.霋瀲笐鯋趣灒輪荂(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, boxX, boxY, boxWidth, boxHeight, 矌苁傍朝悩哬畵阭.僖榊飝慀鶅森挘摺, 0ul, 肂屶醒膒骉膵蔍穤);
        prompt = 瓫劉輩閹椧恨颗鶘(0, prompt, boxWidth - 8, true);
        騡齦烗徎鰍攵鸭骺 = 隳驅隉惠匘磨蹈詺(new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.馘沑粦饱駯茒畡槡, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, boxX + 4, boxY + 15, boxWidth - 8, 20, prompt, 2, 肂屶醒膒骉膵蔍穤));
        躙輋篦撑冺膥泌邮(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, innerX, innerY, innerWidth, innerHeight, 1, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.汘悹钎女睮赲夗莌, 0, 肂屶醒膒骉膵蔍穤);
        // Shrinks the rectangle by 4 on each side to sit inside the frame drawn above.
        innerX += 4;
        innerY += 4;
        innerWidth -= 8;
        innerHeight -= 8;
        螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, innerX, innerY, innerWidth, innerHeight, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.它辧礋骐閇殩諡慧, 0, 肂屶醒膒骉膵蔍穤);
        瀡泎餶檦勆惢登犴 = 螾瘅巹歰蠩賭穥倖(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, innerX, innerY, 1, innerHeight, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.汘悹钎女睮赲夗莌, 0, 肂屶醒膒骉膵蔍穤);
        劗杍鼇服寈宧瘎鈖 = 觀掽澿嬂鷉訕夲膚(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, innerX, innerY, innerWidth, innerHeight, "", 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.鯿各瓺宎綞礐躏晱, 524294, 肂屶醒膒骉膵蔍穤);
        甉阊嬀蹡摐跈籇勱 = 隳驅隉惠匘磨蹈詺(new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.馘沑粦饱駯茒畡槡, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, boxX + 4, boxY + 75, boxWidth - 8, 20, closeClick, 2, 肂屶醒膒骉膵蔍穤));
        甉阊嬀蹡摐跈籇勱.咛搧蟆碶啅達聏旯(蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.喂篏缛名頩暩娗咭);
        if (hasButton) {
            string translatedButtonText = 矌苁傍朝悩哬畵阭.肢龛缽馺湉蕋濺狒(closeVoice, false);
            // The button is twice the text width, capped at the box width. At boxY+98 with height
            // 25 it fits within the 140 px box.
            int buttonWidth = 2 * (int)矌苁傍朝悩哬畵阭.鎗鉭鷛為遐馦嘒绕(0, translatedButtonText).x;
            if (buttonWidth > boxWidth) {
                buttonWidth = boxWidth;
            }
            嘡趟辋钩紐臫蔓蓙 wait = 嶠睄蕷騦噞刑沈截(closeWorkbench, boxX + (boxWidth - buttonWidth) / 2, boxY + 98, buttonWidth, 25, closeVoice, 0, 肂屶醒膒骉膵蔍穤);
            wait.際刌鎓橖攲若訲跠 = 矌苁傍朝悩哬畵阭.鴝髗尓蛈齹菇穐掎;
        }

        氬簪嗡縑捒泄毥揬 = innerWidth;
        騠蹿渁闰罓匧祡忞 = false;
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
