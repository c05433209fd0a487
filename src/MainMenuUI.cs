public partial class 繂瞁夎躖粢閁昃鳳 : UnityEngine.MonoBehaviour {

    public string 誧鉿堥饝菘级綳并() {
        if (鴗礦鴓糠輐郀虹矅 <= 0u) {
            return "";
        }
        return 騡齦烗徎鰍攵鸭骺.缩賂壞哑貏遥藩斍;
    }

    public static void 词鄳陹烔枴桑峁獛(嘡趟辋钩紐臫蔓蓙 element, string text = "") {
    }

    public UnityEngine.Vector2 夶咃豕牜膹苂鄐椗(UnityEngine.Rect area, string text, UnityEngine.Color color, ulong flags) {
        int textWidth = (int)矌苁傍朝悩哬畵阭.鎗鉭鷛為遐馦嘒绕(flags, text).x;
        bool multiLine = text.IndexOf('\n') >= 0;
        // Short single-line text draws as-is; the wrap path is taken only when the text is too
        // wide, or when the wrap flag is set and the text contains a newline.
        if (textWidth < area.width && !((flags & 盗蔒簍靧檒笣宠川) != 0ul & multiLine)) {
            栳籡极妸桇覝嘷葋(area, text, color, flags);
            return new UnityEngine.Vector2(area.x + textWidth, area.y);
        }
        if ((flags & 盗蔒簍靧檒笣宠川) == 0ul) {
            // Without the wrap flag, characters are dropped from the front until the text fits, so
            // the tail stays visible. Empty text measures zero, so the loop always ends.
            while (textWidth > area.width) {
                text = text.Substring(1);
                textWidth = (int)矌苁傍朝悩哬畵阭.鎗鉭鷛為遐馦嘒绕(flags, text).x;
            }
            栳籡极妸桇覝嘷葋(area, text, color, flags);
            return new UnityEngine.Vector2(area.x + textWidth, area.y);
        }
        盝禂浍洚涻派瑻幵(area, text, flags);
        int lineHeight = 眥赢囈鶗驽泴黽祔.緟醬鵗暶鼙紩罀虛();
        // Only as many lines as fit the area height are drawn, starting late enough that the last
        // line shows. For example, 10 lines with 4 visible start at line 6, and 3 lines with 4
        // visible start at 0.
        int visibleLines = (int)(area.height / lineHeight);
        int firstLine = 恬竫吭鮋誘籫聥宵.钗羜蘉撾鄌隤授檕(0, 鍯隴梠嬈騉见廕盒.Count - visibleLines);
        int drawnLines = 0;
        UnityEngine.Vector2 lastLineSize;
        for (int line = firstLine; line < 鍯隴梠嬈騉见廕盒.Count; line++) {
            栳籡极妸桇覝嘷葋(area.x, area.y + drawnLines * lineHeight, 鍯隴梠嬈騉见廕盒[line], color, flags);
            drawnLines++;
        }
        // This reads the last wrapped line, so the line list must hold at least one entry after
        // the wrap call.
        lastLineSize = 眥赢囈鶗驽泴黽祔.桟欬鈏善羽燊逶曌(鍯隴梠嬈騉见廕盒[鍯隴梠嬈騉见廕盒.Count - 1]);
        // The returned point sits at the end of the last drawn line, where a caller can place a
        // caret or follow-on text.
        return new UnityEngine.Vector2(area.x + lastLineSize.x, area.y + lineHeight * (drawnLines - 1));
    }

    public bool 卸洹妓共焾舥鍜屛(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId) {
        嘡趟辋钩紐臫蔓蓙 element = 涵軎煡糀杷擉槊穊(elementId);
        if (element == null) {
            return false;
        }
        return element.敳鞏唳菘皧巾崴璁();
    }

    public static bool 諣念疴礏苣囓猯訲() {
        return false;
    }
}
