/*
 * Turns a marked-up string into an array of positioned RichTextToken objects, and adds a small
 * pixel-size helper. The layout method works in ordered passes over one shared token list. It
 * adjusts punctuation in the text, splits the text into tags and words, folds style spans into
 * single tokens, and resolves font flags and colours with two stacks. It then wraps lines and
 * places table columns in up to two passes, moves the words after a 鑟嵏孥满镩悑厀哣 marker, merges
 * neighbouring words that share the same look, and can shift each line sideways. Each pass relies
 * on fields set by the one before it, such as tokenWidth from the resolve pass and tokenX/LineY
 * from the layout pass, so the passes cannot be reordered.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class UiManager : MonoBehaviour
{
    /// <summary>
    /// Returns the laid-out tokens, or null when a style tag is not followed by a word or a font
    /// for the current flags cannot be found. The incoming value of width is ignored because every
    /// layout pass resets it to 0; on return it holds the widest x reached. height is set to line
    /// count times the measured line height.
    /// </summary>
    public RichTextToken[] 盈幔舥鑫簢艦昻讧(
        ulong flags,
        string text,
        int maxWidth,
        ref int width,
        out int height,
        Modal font = null,
        bool singlePass = false)
    {
        height = 0;
        int i = 0;
        bool hasRuby = false;

        // Re-reads text.Length on each turn, because inserting into text makes the string longer
        // while the loop runs.
        for (i = 0; i < text.Length - 1; i++)
        {
            if (text[i] == '.' || text[i] == ',')
            {
                if (text[i + 1] != ' ' && text[i + 1] != '\n')
                {
                    char next = text[i + 1];
                    if (next != '.' && next != ',' && !char.IsDigit(next) && !char.IsLower(next))
                    {
                        // Inserts the string from 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() after a '.' or ',' that runs
                        // straight into another character, so "end.Next" gets that string between
                        // '.' and 'N'. No insert happens before a space, a newline, '.', ',', a
                        // digit, a lowercase letter, or an 'H' preceded by 'b'.
                        if (next != 'H' || text[i - 1] != 'b')
                        {
                            text = text.Insert(i + 1, 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕());
                        }
                    }
                }
            }
        }

        List<RichTextToken> tokens = new List<RichTextToken>();
        // Stop characters for reading a plain word in the default case, so a word ends at
        // whitespace or at the start of a tag.
        char[] separators = new char[] { ' ', '\t', '\n', '<' };
        i = 0;
        while (i < text.Length)
        {
            switch (text[i])
            {
                // Spaces make no token; the gaps between words are added later from font metrics.
                case ' ':
                    i++;
                    break;
                case '\t':
                    tokens.Add(new RichTextToken(RichTextTokenKind.訃啿苊终毛釪頗桾));
                    i++;
                    break;
                case '\n':
                    tokens.Add(new RichTextToken(RichTextTokenKind.撮疛唍暾広鯦疨癏));
                    i++;
                    break;
                case '<':
                    // A doubled "<<" makes a token built from CameraMotionController.巾縗桰脃珟权糖爍()
                    // and uses up both characters, so it never starts a tag.
                    if (i + 1 < text.Length && text[i + 1] == '<')
                    {
                        tokens.Add(new RichTextToken(CameraMotionController.巾縗桰脃珟权糖爍()));
                        i += 2;
                    }
                    else
                    {
                        // Util.鰩裆涗婔鋦骅羚花 reads the tag text from i up to '>' and moves i by ref;
                        // the extra i++ moves past where that read stops. Trim then drops any '<'
                        // and '>' characters at either end, and the rest is split on spaces and
                        // tabs, so parts[0] is the tag name and parts[1] its argument.
                        string tag = Util.鰩裆涗婔鋦骅羚花(text, '>', ref i);
                        i++;
                        tag = tag.Trim(new char[] { '<', '>' });
                        string[] parts = tag.Split(new char[] { ' ', '\t' });
                        if (parts.Length != 0)
                        {
                            string name = parts[0];
                            // Every tag name maps to a token kind. Several kinds come in pairs
                            // (opening and closing tags), which the stack pass below matches up.
                            // Names that match no branch make no token.
                            if (name == 鎚惖浯紾綦夗勤躦.殥愴啚榤靑檤诋敕() || name == 葨鸆鞹敃獩鵰煝狌.鉟泫鵕袯騄軫鬃糝())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.鐓玾煔猻婣殧钝胇));
                            }
                            else if (name == 珁铊建葓骸嫍宰繑.櫯铵錡側棺挲賎槄() || name == 埢嫬豩肓簤汳涙恽.鞒屲犦鑿竡厲殹痨())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.謢巠羀鋷淍税肠爞));
                            }
                            else if (name == 濧縌忿樹茀榵臑渴.碛畵蜓洦熯滝绘罈() || name == OptionItem.熽鄛挭凴綵鰑恦宎())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.孙濄窊桂鵟宣澜誉));
                            }
                            else if (name == 昢囪菬婭迸霝穞嵒.餶疖螂梑給妩幂婏() || name == 煶漟臿沉拼褳膠瘫.娞焍鼦長邊镕靍傟())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.鄪钗鋈欜歅餘庙鰠));
                            }
                            else if (name == 齜葫挠詗癟筫镨裢.裒癢畗阙綨手面淥())
                            {
                                // This tag gives the same kind as a literal tab character.
                                tokens.Add(new RichTextToken(RichTextTokenKind.訃啿苊终毛釪頗桾));
                            }
                            else if (name == Bullet2Particle.臅夲腿苇撰硲绬闁())
                            {
                                // This tag gives the same kind as a literal '\n', so both end a
                                // line the same way in every later pass.
                                tokens.Add(new RichTextToken(RichTextTokenKind.撮疛唍暾広鯦疨癏));
                            }
                            else if (name == 舴颃搂壱觻开垁醧.倌獅曦旣愆攺歔碧())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.枥貋裇菜桓鐑呄閲));
                            }
                            else if (name == 嗫匝韃鶓軒少昮帋.钡圞秖礀梙鄣藧檁())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.穹焐桓梎拄簼矂藞));
                            }
                            else if (name == 陹诃濍瞓鐦匓謷嫗.凪遴瀑輴奩翬瘊葰())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.驇噢钙鰔癟绞瘓聘));
                            }
                            else if (name == AssetBundleIndex.驱芲毤粢桬蝋楏浒())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.譧秾螮蟆諈荁劋祍));
                            }
                            else if (name == 袬翥湵欠沁甅莑毎.霹塚剢沙疕蝄刟穘() || name == 惪蟂婇非騤綬尐夻.酆聤瀋惒崫钧軺寔())
                            {
                                // The colour argument is first parsed as an unsigned number
                                // straight into TextColor. If that fails, it is registered as a
                                // console colour variable, and the resolve pass reads that
                                // variable's packed colour in place of TextColor.
                                RichTextToken colorToken = new RichTextToken(RichTextTokenKind.冬哐母鄨岨翟脢踶);
                                if (!Util.TryParseUInt(parts[1], out colorToken.TextColor))
                                {
                                    colorToken.繭榖鉋鴑蹎蚬藆擁 = DeveloperConsole.AddVar(parts[1], GameDefinitions.VariableType.Color, 釟狂族敖纽慚冁滤.麃顄寎嶠罠印爂肆());
                                }
                                tokens.Add(colorToken);
                            }
                            else if (name == UiSprite.馅沏璠澞湘徵鈞欑() || name == 希睕洮摶畈蜮躲睎.僂梩臁匚硄箠婮汖())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.袤踁糊濫蘹榽鮑笻));
                            }
                            else if (name == 嵟汈顠傘鱲藿荗嘥.繬蒄痜酉癄綷愫疉())
                            {
                                RichTextToken styleToken = new RichTextToken(RichTextTokenKind.鉽迈酈眡阮枏贙肫);
                                // With no argument, the tag name itself becomes the token text.
                                styleToken.tokenText = (parts.Length > 1) ? parts[1] : parts[0];
                                tokens.Add(styleToken);
                            }
                            else if (name == MoveSmoother.甭芐豥皝镂鈞肌漄())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.賷蓫羅茂衾鍷鉟埓));
                            }
                            else if (name == 悃魢觎约鱊嵎鮖篹.洗飽琐矬嚃篘鲋恌())
                            {
                                tokens.Add(new RichTextToken(RichTextTokenKind.鑟嵏孥満镩悑厀哣));
                                // Remembered so the width can later be widened when flag 榎駥箙雤瞯捞潏睞
                                // is set.
                                hasRuby = true;
                            }
                            else if (name == KeyValueLine.麺蔀瞢槛壚够楷挃())
                            {
                                RichTextToken positionToken = new RichTextToken(RichTextTokenKind.椎鉹椶萚蠀挽搐溨);
                                // A numeric argument is used as an absolute x position. Otherwise
                                // it is looked up as a console integer variable; the layout pass
                                // jumps x to this value.
                                if (!Util.TryParseFloat(parts[1], out positionToken.tokenX))
                                {
                                    positionToken.tokenX = DeveloperConsole.AddInt(parts[1], PrimaryButtonSkin.躏潴眉黔郻圥價榴()).GetInt();
                                }
                                tokens.Add(positionToken);
                            }
                            else if (name == 阭歿譡漋刿檅咼楈.蕄尜攌簄缵睤赈傎())
                            {
                                RichTextToken iconToken = new RichTextToken(RichTextTokenKind.诛橎贐綽饯澏簷窇);
                                // The argument is parsed with Util.ParseIntOrZero, so an
                                // unparsable value gives 0.
                                iconToken.褬趜绤蟀桼竹觳芐 = Util.ParseIntOrZero(parts[1]);
                                tokens.Add(iconToken);
                            }
                        }
                    }
                    break;
                default:
                    // Any other character starts a plain word, read up to one of the separators.
                    // Empty results are dropped so they take no place in layout.
                    string word = Util.鰩裆涗婔鋦骅羚花(text, separators, ref i, 100, maxWidth, flags);
                    if (word != "")
                    {
                        tokens.Add(new RichTextToken(word));
                    }
                    break;
            }
        }

        // The grouping pass changes the list in place, so i is advanced by hand in each branch.
        i = 0;
        while (i < tokens.Count)
        {
            RichTextToken token = tokens[i];
            if (token.tokenKind == RichTextTokenKind.鑟嵏孥満镩悑厀哣)
            {
                // Sets bit 1 of 諱唛濺愎铝劫膛鋬 on every token back to the previous line-ending token,
                // and in the next loop forward to the next one. The wrap test skips tokens with
                // that bit, so the marked line never breaks.
                for (int j = i - 1; j >= 0 && (tokens[j].tokenKind != RichTextTokenKind.撮疛唍暾広鯦疨癏 && tokens[j].tokenKind != RichTextTokenKind.枥貋裇菜桓鐑呄閲); j--)
                {
                    tokens[j].諱唛濺愎铝劫膛鋬 |= 1U;
                }
                for (int j = i + 1; j < tokens.Count && (tokens[j].tokenKind != RichTextTokenKind.撮疛唍暾広鯦疨癏 && tokens[j].tokenKind != RichTextTokenKind.枥貋裇菜桓鐑呄閲); j++)
                {
                    tokens[j].諱唛濺愎铝劫膛鋬 |= 1U;
                }
                i++;
            }
            else if (token.tokenKind == RichTextTokenKind.鉽迈酈眡阮枏贙肫)
            {
                // A style token must be followed straight away by a token of kind 盲哚岾灷瘟孝豛邭;
                // otherwise a notification is shown and the whole layout returns null.
                RichTextToken target = tokens[i + 1];
                if (target.tokenKind != RichTextTokenKind.盲哚岾灷瘟孝豛邭)
                {
                    DeveloperConsole.PrintNotification(ConsoleVar.禠儍瞕郵媈耕椽心(), true, 0U, 0U);
                    return null;
                }
                target.媸鳆岂浱嶃兆汫譥 = token.tokenText;
                int end = i + 2;
                // Appends the text of every 盲哚岾灷瘟孝豛邭 token up to the closing 賷蓫羅茂衾鍷鉟埓 token onto
                // the target, joined by the same inserted string used above.
                for (; end < tokens.Count && tokens[end].tokenKind != RichTextTokenKind.賷蓫羅茂衾鍷鉟埓; end++)
                {
                    if (tokens[end].tokenKind == RichTextTokenKind.盲哚岾灷瘟孝豛邭)
                    {
                        target.tokenText = target.tokenText + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + tokens[end].tokenText;
                    }
                }
                // Removes every token between the target and the closing token, including non-word
                // tokens such as tabs or colour tokens. i += 3 then steps over the style token,
                // the target and the closing token.
                tokens.RemoveRange(i + 2, end - i - 2);
                i += 3;
            }
            else
            {
                i++;
            }
        }

        // The previous flags and colour are pushed on open tags and popped on close tags, so
        // nested spans go back to the enclosing style. An unmatched close tag leaves the current
        // value unchanged.
        Stack<ulong> fontStack = new Stack<ulong>();
        Stack<uint> colorStack = new Stack<uint>();
        ulong currentFlags = flags;
        uint currentColor = 0U;
        GUIFont fontData = GetFont(currentFlags);
        if (fontData == null)
        {
            DeveloperConsole.PrintNotification(鰜姉鷃憗栬枣龘欇.襆嵤嘈曘潁玻跬忍(), true, 0U, 0U);
            return null;
        }
        // One line height is measured once from the base font and used for every line, even after
        // later font changes.
        int lineHeight = (int)fontData.MeasureString(DialogSprite.蚸缰醁茧躁纩馸欤()).y;
        for (i = 0; i < tokens.Count; i++)
        {
            RichTextToken token = tokens[i];
            switch (token.tokenKind)
            {
                case RichTextTokenKind.盲哚岾灷瘟孝豛邭:
                    // Each 盲哚岾灷瘟孝豛邭 token takes a snapshot of the flags and colour active at its
                    // position, so later passes need no stacks.
                    token.tokenWidth = fontData.MeasureString(token.tokenText).x;
                    token.荏梩嫐脟显黆鑵帻 = lineHeight;
                    token.tokenFlags = currentFlags;
                    token.TextColor = currentColor;
                    break;
                case RichTextTokenKind.鐓玾煔猻婣殧钝胇:
                case RichTextTokenKind.孙濄窊桂鵟宣澜誉:
                    fontStack.Push(currentFlags);
                    // The opening kind 鐓玾煔猻婣殧钝胇 ORs 4096 into the flags and 孙濄窊桂鵟宣澜誉 ORs 8192,
                    // then the font is looked up again for the new flags.
                    currentFlags |= (token.tokenKind == RichTextTokenKind.鐓玾煔猻婣殧钝胇) ? 4096UL : 8192UL;
                    fontData = GetFont(currentFlags);
                    if (fontData == null)
                    {
                        DeveloperConsole.PrintNotification(殸騅鑉暝払睐驷緈.舸羢瑚叚矓愪涺帅(), true, 0U, 0U);
                        return null;
                    }
                    break;
                case RichTextTokenKind.謢巠羀鋷淍税肠爞:
                case RichTextTokenKind.鄪钗鋈欜歅餘庙鰠:
                    currentFlags = (fontStack.Count > 0) ? fontStack.Pop() : currentFlags;
                    fontData = GetFont(currentFlags);
                    if (fontData == null)
                    {
                        DeveloperConsole.PrintNotification(釟狂族敖纽慚冁滤.繣黝涳礚室鵿箫筦(), true, 0U, 0U);
                        return null;
                    }
                    break;
                case RichTextTokenKind.冬哐母鄨岨翟脢踶:
                    colorStack.Push(currentColor);
                    // Uses the console variable's packed colour when the tag had no numeric value,
                    // otherwise the parsed TextColor.
                    currentColor = (token.繭榖鉋鴑蹎蚬藆擁 != null) ? token.繭榖鉋鴑蹎蚬藆擁.GetPackedColor() : token.TextColor;
                    break;
                case RichTextTokenKind.袤踁糊濫蘹榽鮑笻:
                    if (colorStack.Count > 0)
                    {
                        currentColor = colorStack.Pop();
                    }
                    break;
            }
        }

        // Bit 1 of the flags sets tab width to 0; otherwise the width comes from the last font
        // chosen in the resolve pass.
        int tabWidth = ((flags & 1UL) != 0UL) ? 0 : fontData.硇抶鼱郲槮沕吕磨;
        // x advance applied at each 鑟嵏孥满镩悑厀哣 token, measured from the string given by
        // 脍频骧馮飭硅吖浩.碮牨鶄鳰颮箖協销().
        int rubyWidth = (int)fontData.MeasureString(脍频骧馮飭硅吖浩.碮牨鶄鳰颮箖協销()).x;
        int lineCount = 1;
        // The first pass wraps at the caller's maxWidth. If something still pushed width past it,
        // such as a word that cannot be broken, and singlePass is false, the second pass re-wraps
        // at that wider width. For example, maxWidth 300 with a 340-wide word runs again with
        // maxWidth 340.
        for (int pass = 0; pass < 2; pass++)
        {
            float x = 0f;
            int y = 0;
            lineCount = 1;
            width = 0;
            bool inTable = false;
            int column = 0;
            // Holds up to 10 column starting x values for the current table; columnStarts is
            // filled when a table start token is reached.
            int[] columnStarts = new int[10];
            string line = "";
            RichTextToken previous = null;
            for (i = 0; i < tokens.Count; i++)
            {
                RichTextToken token = tokens[i];
                switch (token.tokenKind)
                {
                    case RichTextTokenKind.穹焐桓梎拄簼矂藞:
                        {
                            int cellIndex = 0;
                            int cellWidth = 0;
                            int[] cellWidths = new int[10];
                            // Scans ahead to the table end, keeping for each cell index the widest
                            // sum of word widths plus one SpaceWidth per word. A line ending
                            // resets to cell 0, and only stores the last cell's width when it was
                            // past the first separator.
                            for (int j = i; j < tokens.Count && tokens[j].tokenKind != RichTextTokenKind.驇噢钙鰔癟绞瘓聘; j++)
                            {
                                RichTextTokenKind cellType = tokens[j].tokenKind;
                                if (cellType == RichTextTokenKind.盲哚岾灷瘟孝豛邭)
                                {
                                    cellWidth += (int)tokens[j].tokenWidth + fontData.SpaceWidth;
                                }
                                else if (cellType == RichTextTokenKind.撮疛唍暾広鯦疨癏 || cellType == RichTextTokenKind.枥貋裇菜桓鐑呄閲)
                                {
                                    if (cellIndex > 0)
                                    {
                                        cellWidths[cellIndex] = Mathf.Max(cellWidths[cellIndex], cellWidth);
                                    }
                                    cellIndex = 0;
                                    cellWidth = 0;
                                }
                                else if (cellType == RichTextTokenKind.譧秾螮蟆諈荁劋祍)
                                {
                                    cellWidths[cellIndex] = Mathf.Max(cellWidths[cellIndex], cellWidth);
                                    cellIndex++;
                                    cellWidth = 0;
                                }
                            }
                            columnStarts[0] = 0;
                            for (int j = 1; j < 10; j++)
                            {
                                // Each column starts after the previous column's widest cell plus
                                // two spaces. With cell widths 80 and 50 and SpaceWidth 5, the
                                // starts are 0, 90 and 150.
                                columnStarts[j] = columnStarts[j - 1] + cellWidths[j - 1] + 2 * fontData.SpaceWidth;
                            }
                            inTable = true;
                            break;
                        }
                    case RichTextTokenKind.驇噢钙鰔癟绞瘓聘:
                        inTable = false;
                        break;
                    case RichTextTokenKind.譧秾螮蟆諈荁劋祍:
                        if (inTable)
                        {
                            column++;
                            // Lands one space before the column start, because the next word's
                            // leading space brings it back onto the start.
                            x = columnStarts[column] - fontData.SpaceWidth;
                        }
                        break;
                    case RichTextTokenKind.盲哚岾灷瘟孝豛邭:
                        {
                            if (x > 0f && token.tokenText.Length == 1)
                            {
                                // A one-character token equal to any of the four given strings is
                                // pulled back by one SpaceWidth when it is not at line start, so
                                // it sits closer to the word before it.
                                if (token.tokenText == Theme.泭勆糋橊嘐炵硽揉() || token.tokenText == 窖貸樷齾栩翔娏為.傞烂嚛閑耖憨霮塼() || token.tokenText == ColorPalette.舨喚谌甼聐遡鬦婳() || token.tokenText == AssetBundleIndex.双輵缎麅癩檝咸繻())
                                {
                                    x -= fontData.SpaceWidth;
                                }
                            }
                            if (font != null)
                            {
                                bool firstColumn = column == 0;
                                if (firstColumn)
                                {
                                    // A word counts as first-column only if no cell separator
                                    // follows it before a line or table end. The callback then
                                    // gets -1 instead of the column index.
                                    for (int j = i + 1; j < tokens.Count; j++)
                                    {
                                        RichTextTokenKind nextType = tokens[j].tokenKind;
                                        if (nextType == RichTextTokenKind.譧秾螮蟆諈荁劋祍)
                                        {
                                            firstColumn = false;
                                            break;
                                        }
                                        if (nextType == RichTextTokenKind.驇噢钙鰔癟绞瘓聘 || nextType == RichTextTokenKind.撮疛唍暾広鯦疨癏)
                                        {
                                            break;
                                        }
                                    }
                                }
                                ulong oldFlags = token.tokenFlags;
                                if (firstColumn)
                                {
                                    // The Modal callback can change the token's flags and colour;
                                    // when the flags change, the width is measured again for the
                                    // new flags.
                                    font.艍钟颫卧銺栿袹蒟(0, -1, ref token.tokenFlags, ref token.TextColor);
                                }
                                else
                                {
                                    font.艍钟颫卧銺栿袹蒟(0, column, ref token.tokenFlags, ref token.TextColor);
                                }
                                if (oldFlags != token.tokenFlags)
                                {
                                    token.tokenWidth = (int)MeasureText(token.tokenFlags, token.tokenText).x;
                                }
                            }
                            float wordWidth = token.tokenWidth;
                            if (previous != null)
                            {
                                // Between words of equal flags the gap comes from
                                // fontData.縄垱霼炻紥兗焰匆 on the two texts; between words of different
                                // flags it is a plain SpaceWidth.
                                if (previous.tokenFlags == token.tokenFlags)
                                {
                                    x += fontData.縄垱霼炻紥兗焰匆(previous.tokenText, token.tokenText);
                                }
                                else
                                {
                                    x += fontData.SpaceWidth;
                                }
                            }
                            // Wrapping happens in two steps. First a cheap check of x plus the
                            // word width, then, if that fits, the whole accumulated line string is
                            // measured. Words with bit 1 set by the 鑟嵏孥满镩悑厀哣 pass never wrap.
                            bool wrap = x + wordWidth > maxWidth && (token.諱唛濺愎铝劫膛鋬 & 1U) == 0U;
                            if (!wrap)
                            {
                                if (line != "")
                                {
                                    line += 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕();
                                }
                                line += token.tokenText;
                                if ((int)Instance.MeasureText(token.tokenFlags, line).x > maxWidth && (token.諱唛濺愎铝劫膛鋬 & 1U) == 0U)
                                {
                                    wrap = true;
                                }
                            }
                            if (wrap)
                            {
                                // A wrapped word starts the new line string by itself, and inside
                                // a table it starts at its column's x instead of 0.
                                x = 0f;
                                line = token.tokenText;
                                y += lineHeight;
                                lineCount++;
                                if (inTable)
                                {
                                    x = columnStarts[column];
                                }
                            }
                            previous = token;
                            token.tokenX = x;
                            token.LineY = y;
                            x += token.tokenWidth;
                            break;
                        }
                    case RichTextTokenKind.诛橎贐綽饯澏簷窇:
                        // This token kind always takes a fixed 64-unit width, and it clears the
                        // line string so the next word's measurement starts fresh.
                        token.tokenWidth = 64f;
                        token.tokenX = x;
                        token.LineY = y;
                        line = "";
                        x += token.tokenWidth;
                        break;
                    case RichTextTokenKind.撮疛唍暾広鯦疨癏:
                        column = 0;
                        x = 0f;
                        line = "";
                        y += lineHeight;
                        lineCount++;
                        previous = null;
                        break;
                    case RichTextTokenKind.枥貋裇菜桓鐑呄閲:
                        // This line ending keeps the current column, so the next line carries on
                        // at the same column start.
                        x = columnStarts[column];
                        line = "";
                        y += lineHeight;
                        lineCount++;
                        previous = null;
                        break;
                    case RichTextTokenKind.訃啿苊终毛釪頗桾:
                        x += tabWidth;
                        break;
                    case RichTextTokenKind.椎鉹椶萚蠀挽搐溨:
                        x = token.tokenX;
                        line = "";
                        break;
                    case RichTextTokenKind.鑟嵏孥満镩悑厀哣:
                        x += rubyWidth;
                        line = "";
                        break;
                }
                // width keeps the greatest x reached on any line in this pass, which both the
                // re-wrap test and the later shifting use.
                Util.ClampMin(ref width, (int)x);
            }
            if (width <= maxWidth || singlePass)
            {
                break;
            }
            maxWidth = width;
        }

        // Runs after the layout passes and before the 鑟嵏孥满镩悑厀哣 shift, so that shift measures
        // against the widened width.
        if (hasRuby && width < maxWidth && (flags & 榎駥箙雤瞯捞潏睞) != 0UL)
        {
            width = maxWidth;
        }

        for (i = 0; i < tokens.Count; i++)
        {
            if (tokens[i].tokenKind != RichTextTokenKind.鑟嵏孥満镩悑厀哣)
            {
                continue;
            }
            // Sums the widths of the words after the marker up to the line end, with one
            // SpaceWidth between each, and records the first word's x as start.
            int rubyTextWidth = 0;
            int start = -1;
            for (int j = i + 1; j < tokens.Count && (tokens[j].tokenKind != RichTextTokenKind.撮疛唍暾広鯦疨癏 && tokens[j].tokenKind != RichTextTokenKind.枥貋裇菜桓鐑呄閲); j++)
            {
                if (tokens[j].tokenKind == RichTextTokenKind.盲哚岾灷瘟孝豛邭)
                {
                    rubyTextWidth += (int)tokens[j].tokenWidth + fontData.SpaceWidth;
                    if (start < 0)
                    {
                        start = (int)tokens[j].tokenX;
                    }
                }
            }
            rubyTextWidth -= fontData.SpaceWidth;
            // Moves those words so the last one ends at width. For example, width 400, words 50
            // and 60, SpaceWidth 10 and start 200 give a span of 120 and an offset of 80, so the
            // words cover 280 to 400.
            int offset = width - rubyTextWidth - start;
            for (int j = i + 1; j < tokens.Count && (tokens[j].tokenKind != RichTextTokenKind.撮疛唍暾広鯦疨癏 && tokens[j].tokenKind != RichTextTokenKind.枥貋裇菜桓鐑呄閲); j++)
            {
                if (tokens[j].tokenKind == RichTextTokenKind.盲哚岾灷瘟孝豛邭)
                {
                    tokens[j].tokenX += offset;
                }
            }
        }

        i = 0;
        RichTextToken last = null;
        // Joins runs of neighbouring 盲哚岾灷瘟孝豛邭 tokens that share colour, flags, 媸鳆岂浱嶃兆汫譥 and LineY
        // into the first token of the run, which keeps its tokenX. The joined text is then
        // measured again with the matching font.
        while (i < tokens.Count - 1)
        {
            last = tokens[i];
            if (last.tokenKind != RichTextTokenKind.盲哚岾灷瘟孝豛邭)
            {
                i++;
                continue;
            }
            int j = i + 1;
            while (j < tokens.Count)
            {
                RichTextToken next = tokens[j];
                if (next.tokenKind != RichTextTokenKind.盲哚岾灷瘟孝豛邭 || last.TextColor != next.TextColor ||
                    last.tokenFlags != next.tokenFlags || last.媸鳆岂浱嶃兆汫譥 != next.媸鳆岂浱嶃兆汫譥 ||
                    last.LineY != next.LineY)
                {
                    GUIFont mergedFont = GetFont(last.tokenFlags);
                    last.tokenWidth = (int)mergedFont.MeasureString(last.tokenText).x;
                    break;
                }
                last.tokenText = last.tokenText + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + next.tokenText;
                tokens.RemoveAt(j);
            }
            i = j;
        }
        // The loop stops before the final token, so a run that ends the list is measured again
        // here.
        if (last != null && last.tokenKind == RichTextTokenKind.盲哚岾灷瘟孝豛邭)
        {
            GUIFont lastFont = GetFont(last.tokenFlags);
            last.tokenWidth = (int)lastFont.MeasureString(last.tokenText).x;
        }

        if ((flags & 3UL) != 0UL && tokens.Count > 0)
        {
            // The available width is the laid-out width when flag 闪忌鄉匟銘鸯錚頿 is set, otherwise
            // maxWidth.
            int areaWidth = ((flags & 闪忌鄉匟銘鸯錚頿) != 0UL) ? width : maxWidth;
            i = 0;
            int lineWidth = 0;
            int lineStart = 0;
            int lineY = tokens[0].LineY;
            // Each line is moved by the unused width divided by this value. With divisor 2 and
            // areaWidth 200 against a 120-wide line the shift is 40, which centres it; with
            // divisor 1 the shift is 80, which puts its right edge on areaWidth.
            int divisor = ((flags & 2UL) != 0UL) ? 2 : 1;
            bool tableOpen = false;
            bool lineInTable = false;
            while (i < tokens.Count)
            {
                if (tokens[i].tokenKind == RichTextTokenKind.穹焐桓梎拄簼矂藞)
                {
                    tableOpen = true;
                }
                if (tokens[i].tokenKind == RichTextTokenKind.驇噢钙鰔癟绞瘓聘)
                {
                    tableOpen = false;
                }
                if (tokens[i].tokenKind != RichTextTokenKind.盲哚岾灷瘟孝豛邭)
                {
                    i++;
                    continue;
                }
                // A change in LineY closes the previous line, and every token from lineStart
                // onward, of any kind, is moved. A line that began inside a table is treated as
                // full width, so table rows all move by the same amount.
                if (tokens[i].LineY != lineY)
                {
                    if (lineInTable)
                    {
                        lineWidth = width;
                    }
                    int shift = (areaWidth - lineWidth) / divisor;
                    for (int j = lineStart; j < i; j++)
                    {
                        tokens[j].tokenX += shift;
                    }
                    lineStart = i;
                    lineY = tokens[i].LineY;
                    lineWidth = 0;
                    lineInTable = tableOpen;
                }
                // The line's width is the right edge of its latest word, which after the layout
                // passes is its furthest word.
                lineWidth = (int)(tokens[i].tokenX + tokens[i].tokenWidth);
                i++;
            }
            // The final line never meets a LineY change, so it is shifted here.
            if (lineWidth > 0)
            {
                if (lineInTable)
                {
                    lineWidth = width;
                }
                int shift = (areaWidth - lineWidth) / divisor;
                for (int j = lineStart; j < i; j++)
                {
                    tokens[j].tokenX += shift;
                }
            }
        }

        // Height comes from the line count of the last layout pass, not from the positions of the
        // tokens.
        height = lineCount * lineHeight;
        return tokens.ToArray();
    }

    /// <summary>
    /// Returns a 3 mm offset converted to pixels by UiCamera.MmToPixels when 欘瘙蟼烒嬃詖赗涾() is true,
    /// and 0 otherwise.
    /// </summary>
    public int 賋昇崻焳炿哪荒覻()
    {
        if (this.欘瘙蟼烒嬃詖赗涾())
        {
            return UiCamera.MmToPixels(3f);
        }
        return 0;
    }
}
