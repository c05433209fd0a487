public partial class 繂瞁夎躖粢閁昃鳳 : UnityEngine.MonoBehaviour {

    public void 嬢葋崿焑鮅徶躵祷(int posX, int posY, string clickTarget, string targetSprite, 犣璼燓穫韉胅翎癇 showTargetSprite, string[] answers, int dialogId = -1, int groupId = -1, uint renderLayerList = 0u, int parentModel = 0) {
        // Content that fails this check falls back to the plain message dialog; renderLayerList and
        // parentModel are then ignored.
        if (!showTargetSprite.虸螄桠狅痮魬械疆()) {
            茂兽沏夦溦徟用牏(posX, posY, clickTarget, targetSprite, answers, dialogId, groupId, 0u);
            return;
        }
        int contentWidth = showTargetSprite.渝崊痈樯曕瞆晞倎();
        int contentHeight = showTargetSprite.靸鎝覇糪瘒祮秀囱();
        // The dialog is widened by the showTargetSprite width plus parentModel. Nothing further is built
        // when the base call declines.
        if (!玈蠬祠幜槑矊粑箎.鴴礛猿建战姅罯鑃(posX, posY, clickTarget, answers, 0, 0, 瀆綌刵筊孴嵞飦涉, renderLayerList, 湗歕唤槡閆耏曮潵 + contentWidth + parentModel, 0ul, showTargetSprite)) {
            return;
        }
        // A 5 px gap is kept between the content and the message text.
        玈蠬祠幜槑矊粑箎.textOffsetX = contentWidth + 5;
        int textWidth = 玈蠬祠幜槑矊粑箎.GetMaxDialogWidth() - 玈蠬祠幜槑矊粑箎.textOffsetX;
        int offset = 玈蠬祠幜槑矊粑箎.dialogWidth - textWidth;
        恬竫吭鮋誘籫聥宵.闇桻除髻耉沚蟅校(ref offset, contentWidth / 2);
        玈蠬祠幜槑矊粑箎.罡褟蟸梦捒暺櫣譥(targetSprite, -offset);
        showTargetSprite.涠紡吙鞖諯鳳瞡腀(矌苁傍朝悩哬畵阭.徿辧鳅褨窯鶛碝莔());
        // The dialog is at least tall enough for the showTargetSprite plus two margins.
        int minHeight = 2 * 玈蠬祠幜槑矊粑箎.务暲麇吒嶩屶剹嚯() + contentHeight;
        恬竫吭鮋誘籫聥宵.烈稸傕釫鼐囧屲藚(ref 玈蠬祠幜槑矊粑箎.bodyHeight, minHeight);
        玈蠬祠幜槑矊粑箎.悄嗙篭迤划偊茏峖(袟頺財狏铋鋩鍡苙, dialogId, groupId);
        // The pending button list is cleared after use, so the next dialog does not reuse it.
        袟頺財狏铋鋩鍡苙 = null;
        轥箊戈舽靈曼眽珷();
    }

    public void 浡藢挀硯皹芡硠妪(int posX, int posY, string title, string[] buttonLabels, int option1, int option2) {
        // Dialog id 1013 is allowed only once; if it is already open, nothing is built.
        if (卜巓露貐綀肂観鰎(1013u) != null) {
            return;
        }
        string savedName = 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮(滬陟趁魨磄賳祐鴃.祸掹黴喙屴倾坐譸(), "");
        string savedToken = 恬竫吭鮋誘籫聥宵.抋儅桹款瞩砜逋吮(捵嵳罾糨芮鎞飴驐.鼷欀玩瓎鬆軏盠薤(), "");
        // A stored token that still holds a value after conversion skips the dialog and resumes
        // the session straight away. If conversion yields empty, the full sign-in dialog is shown
        // instead.
        if (savedToken != "") {
            savedToken = 阗蝠夗齚膮鉱恨犀(savedToken);
            if (savedToken != "") {
                if (凃砟麤娞袪牰眜窇 != null) {
                    凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.攴憤睞役莐僴匷魗, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.洑貍堚詀笨莞颤癍, null, 0, new 蠀蓺晋禔旟街跕激(savedName, savedToken));
                }
                return;
            }
        }
        營銩膯婗軣蓿鸭鄻(posX, posY, title, buttonLabels, 洏幹墼鐛閍遨晙湇, 1013u, 湗歕唤槡閆耏曮潵, 0ul);
        玈蠬祠幜槑矊粑箎.SetPadding(-1, 15, -1, -1);
        int row = 0;
        嘡趟辋钩紐臫蔓蓙 nameLabel = 觀掽澿嬂鷉訕夲膚(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, 0, row, -1, -1, 蠀蓺晋禔旟街跕激.綆陞惆虆厎腵液懮(), 玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚, 537395200ul, 肂屶醒膒骉膵蔍穤);
        嘡趟辋钩紐臫蔓蓙 tokenLabel = 觀掽澿嬂鷉訕夲膚(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.卸倛姓峬坭膟婚娙, 0, 玈蠬祠幜槑矊粑箎.酯穽喤滞繶町骈庥(ref row, 2f), -1, -1, 邍賱硥鉪肊铌砥穨.邒橺跁衪泒偬抧篭(), 玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚, 537395200ul, 肂屶醒膒骉膵蔍穤);
        // Both fields start 10 px past the wider of the two labels, so they line up whatever
        // length the localised labels have.
        int fieldX = 10 + (int)UnityEngine.Mathf.Max(nameLabel.刱鏇槀幪陘鐤洒祀.width, tokenLabel.刱鏇槀幪陘鐤洒祀.width);
        int fieldWidth = 湗歕唤槡閆耏曮潵 - fieldX;
        // The row counter is reset so that each field shares a row with its label.
        row = 0;
        嘡趟辋钩紐臫蔓蓙 nameField = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.謜恅梬咳蕳餴璄氟, fieldX, row, fieldWidth, 18, savedName, 洏幹墼鐛閍遨晙湇, 肂屶醒膒骉膵蔍穤);
        nameField.咛搧蟆碶啅達聏旯(玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚);
        隳驅隉惠匘磨蹈詺(nameField);
        嘡趟辋钩紐臫蔓蓙 tokenField = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.鞽豇龁驐做炊煵捞, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.嫜跋猽螮罥澜瘽饥, fieldX, 玈蠬祠幜槑矊粑箎.酯穽喤滞繶町骈庥(ref row, 2f), fieldWidth, 18, savedToken, 洏幹墼鐛閍遨晙湇, 肂屶醒膒骉膵蔍穤);
        tokenField.咛搧蟆碶啅達聏旯(玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚);
        隳驅隉惠匘磨蹈詺(tokenField);
        // Focus goes to the token field when a name was saved, otherwise to the name field.
        藑翖戢洤蔒緋鑒簸(savedName != "" ? tokenField : nameField, false);
        // The toggle is shifted 4 px left, presumably so its box lines up with the field edge.
        嘡趟辋钩紐臫蔓蓙 rememberToggle = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.嚒輌捝雫騙窫铣垉, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠.珩瓖靺鷣蠣鑅竖殞, fieldX - 4, 玈蠬祠幜槑矊粑箎.酯穽喤滞繶町骈庥(ref row, 2f), -1, -1, 窖貸樷齾栩翔娏為.剀機涻哿実燈豓厀(), 537395200ul, 肂屶醒膒骉膵蔍穤);
        rememberToggle.媯笤镳斻粍豜掬繸 = true;
        rememberToggle.咛搧蟆碶啅達聏旯(玈蠬祠幜槑矊粑箎.岼瞼虑墶毟鄕塔姚);
        rememberToggle.際刌鎓橖攲若訲跠 = 冲鬱薲緼犔揑批愕;
        隳驅隉惠匘磨蹈詺(rememberToggle);
        艸腌繅蓑沌宒灢忹(null, 0, -1);
    }

    public 嘡趟辋钩紐臫蔓蓙 泉砒急骨诗絜躃咒(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId, int posX, int posY, string text, UnityEngine.Color color, UnityEngine.Color hoverColor, ulong flags = 0UL, uint group = 0u) {
        嘡趟辋钩紐臫蔓蓙 element = 觀掽澿嬂鷉訕夲膚(elementId, posX, posY, 0, 0, text, color, flags | 馍欸咟嬟座嵕稠鮠, group);
        element.忍露柉厹濽剢騿腼 = hoverColor;
        return element;
    }

    public string 誧鉿堥饝菘级綳并() {
        if (鴗礦鴓糠輐郀虹矅 <= 0u) {
            return "";
        }
        return 騡齦烗徎鰍攵鸭骺.缩賂壞哑貏遥藩斍;
    }

    public void 櫎遖瞃蓬緙褽擴咎(uint elementId, float duration) {
        鶘粗狢髍蓃扤艰苲(elementId, 0f, -50f, duration, 46u, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, 0f);
        鵝褅虪而扳胟袯顷(elementId, new UnityEngine.Color(1f, 1f, 1f, 0f), duration, 554u, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, 0f);
    }

    public static void 词鄳陹烔枴桑峁獛(嘡趟辋钩紐臫蔓蓙 element, string text = "") {
    }

    public 嘡趟辋钩紐臫蔓蓙 觀掽澿嬂鷉訕夲膚(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId, int posX, int posY, UnityEngine.Vector2 size, string text, UnityEngine.Color color, ulong flags = 0UL, uint group = 0u) {
        return 觀掽澿嬂鷉訕夲膚(elementId, posX, posY, (int)size.x, (int)size.y, text, color, flags, group);
    }

    public 嘡趟辋钩紐臫蔓蓙 阂採蔕岺僝藌們韦(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId, int posX, int posY, int width, int height, out 逴褗祏兝魋鷄滤捨 settings, ulong flags = 0UL, uint group = 0u) {
        settings = new 逴褗祏兝魋鷄滤捨();
        return 硸袞鞤呻轄颣創奖(elementId, posX, posY, width, height, settings, flags, group);
    }

    public string 鍈谏鶽盒叾姇褴閶(string key, bool fallbackOption, out bool found) {
        found = false;
        蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(970);
        // An empty key is returned unchanged. A null key is reported and a fallback string is
        // returned instead of throwing.
        if (key == "") {
            return key;
        }
        if (key == null) {
            蝠砌兙际勺鳉崰癐.鵝璴郎删软耓龊羰((object)鹼莑稝猘倒錻藆紽.篹甚坦泫托憍骯澙());
            return 椕聹琈洆徖扥徴臅.莁巄鳑脤麭閽锦瓹();
        }
        string result = key;
        蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(977);
        // Lookup ignores case, because keys are lowercased before the dictionary search.
        string lowerKey = key.ToLower();
        if (!found) {
            found = 癴璢膉浕悶羊椾祈.TryGetValue(lowerKey, out result);
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(983);
        }
        if (found) {
            result = 唚纚瓀擡鄍噮鷁狉.統航咁屲竤銎飺峾() == "" ? result : result.Replace(唚纚瓀擡鄍噮鷁狉.統航咁屲竤銎飺峾(), "");
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(986);
            if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.兵巳情窜檗苕歌灊) {
                result = 獷餧趲醲敪矪鋈忕(椕聹琈洆徖扥徴臅.钲刼圱滘奴虛谰柩(), 竂継粧紌聐牠蟊謼.萟紒袛眒鋕麴荗贻(), result);
                蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(989);
            }
        } else {
            // Keys missing from the table fall back to another source, and found stays false.
            result = 恬竫吭鮋誘籫聥宵.詽蓴啋足沥鑖爊甇(key, fallbackOption);
            蝠砌兙际勺鳉崰癐.娊殯膳貃鬂専粹偛(996);
        }
        return result;
    }

    public 嘡趟辋钩紐臫蔓蓙 贺莄摌懍檔籨哬绸(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId, int posX, int posY, int width, int height, string text, UnityEngine.Color color, ulong flags = 0UL, uint group = 0u) {
        嘡趟辋钩紐臫蔓蓙 element = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.志遂漬巋髿蝫啜李, elementId, posX, posY, width, height, text, flags | 掸躯旜薳摴耭庱蒭, group);
        element.咛搧蟆碶啅達聏旯(color);
        隳驅隉惠匘磨蹈詺(element);
        return element;
    }

    public 嘡趟辋钩紐臫蔓蓙 騡韌蛱舟釲彪吲癝(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId, int posX, int posY, int width, int height, 軸渭诟原塤嚙闈脣 atlas, string spriteName, UnityEngine.Color color, UnityEngine.Color hoverColor, UnityEngine.Color pressedColor, ulong flags = 0UL, uint group = 0u) {
        // A missing atlas or an unknown sprite name yields null, not an element.
        if (atlas == null) {
            return null;
        }
        int spriteIndex = atlas.楊蓔鐩驼颾簄狽钟(spriteName);
        if (spriteIndex < 0) {
            return null;
        }
        // A negative width or height means the sprite's own size is used on that axis.
        if (width < 0 || height < 0) {
            餉瞙蒇缏豳翯哾臶 sprite = atlas.鲉驪術靳倪情癃占(spriteIndex);
            if (width < 0) {
                width = sprite.須养錎扩圿麽噐罁;
            }
            if (height < 0) {
                height = sprite.搏蒳鸮续哃尊觬轄;
            }
        }
        嘡趟辋钩紐臫蔓蓙 element = 锃嘖睔賭藭荼蠨淼(elementId, posX, posY, width, height, atlas, spriteIndex, flags, group, 1f);
        element.咛搧蟆碶啅達聏旯(color);
        element.忍露柉厹濽剢騿腼 = hoverColor;
        element.傲券癨鼠娯荹獇鄺 = pressedColor;
        return element;
    }

    public bool 戵鰃鸷歿銓憘染否(UnityEngine.Rect area, string text, UnityEngine.Color color, UnityEngine.Color hoverColor, ulong flags = 0UL) {
        朁郿梨霢蹕碣鋒鮇 font = 疇葯艻覄雄書柧跍(flags);
        if (font != null) {
            return font.绵硿礋鹧逖杖谞再(area, text, color, hoverColor, flags);
        }
        UnityEngine.Vector2 textSize = 鎗鉭鷛為遐馦嘒绕(flags, text);
        UnityEngine.Rect textRect = new UnityEngine.Rect(area.x, area.y, textSize.x, textSize.y);
        UnityEngine.Color drawColor;
        // The low two bits select horizontal alignment: 1 is right, 2 is centre, anything else is
        // left.
        ulong alignment = flags & 3ul;
        if (alignment == 1ul) {
            textRect.x += area.width - textSize.x;
        } else if (alignment == 2ul) {
            textRect.x += (area.width - textSize.x) / 2f;
        }
        alignment = flags & 儯跺冁傼魝奌観濵;
        // Vertical alignment uses 4 for centre and 8 for bottom; other values keep the text at the
        // top.
        if (alignment != 4ul) {
            if (alignment == 8ul) {
                textRect.y += area.height - textSize.y;
            }
        } else {
            textRect.y += (area.height - textSize.y) / 2f;
        }
        bool hovered = textRect.Contains(皤衹禁嘙蛌埔逭栽.謒沾盁瑓抇嶭宝潩(false));
        drawColor = hovered ? hoverColor : color;
        // The low four bits are masked off, so alignment is not applied a second time when
        // drawing.
        栳籡极妸桇覝嘷葋(textRect, text, drawColor, flags & 18446744073709551600ul);
        // A one-pixel underline in the current colour gives the link look.
        扸魽圓墂峣鴯雧鷁(textRect.x, textRect.y + textRect.height - 1f, textRect.width, 1f, drawColor, true);
        // The method reports a click only while the pointer is over the text.
        if (hovered && 霕抏葪鄇犠竐奚踎(0)) {
            return true;
        }
        return false;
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

    public 嘡趟辋钩紐臫蔓蓙 嶠睄蕷騦噞刑沈截(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId, UnityEngine.Rect area, string text, ulong flags = 0UL, uint group = 0u) {
        return 嶠睄蕷騦噞刑沈截(elementId, (int)area.x, (int)area.y, (int)area.width, (int)area.height, text, flags, group);
    }

    public bool 卸洹妓共焾舥鍜屛(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId) {
        嘡趟辋钩紐臫蔓蓙 element = 涵軎煡糀杷擉槊穊(elementId);
        if (element == null) {
            return false;
        }
        return element.敳鞏唳菘皧巾崴璁();
    }

    private void 幈盪挼窛櫋梀譀鸸() {
        // The scale is screen height divided by 1000, so at 1080 px it is 1.08.
        float scale = 皤衹禁嘙蛌埔逭栽.鞛禌圵熥垩竝翬稔() / 1000f;
        WOG.canvas.練瘥蟳蒏麨憓厬屿(0f, 0f, 溽輯賖吖羐懶枆凳.踅黮讻芒躰褐忾纙(), 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.硵渂箟斁嵌镮璽苶, scale, (UnityEngine.Material)null);
        if (簖袪偠粿遖壞哥県.寬宗鱸馓殿鵝湩奻.嗍焠闶粂暥蚒炟毆() == 蓀蕂煜沪驆疱闬繨.皰雃帿蹱嵊婿奭曨.椖娝窆顊矔蔗弯痄) {
            ulong textFlags = 蓀蕂煜沪驆疱闬繨.欫菹剏甥箼氒稊袯();
            UnityEngine.Vector2 textSize = 矌苁傍朝悩哬畵阭.鎗鉭鷛為遐馦嘒绕(textFlags, 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.親鎀魕虆砀衖枀耆);
            // The footer is centred horizontally and placed against the bottom edge, with a
            // backing box padded 10 px on each side and 2 px above and below.
            int textX = (int)(皤衹禁嘙蛌埔逭栽.鋃艭轾橌馳櫱牴金() - textSize.x) / 2;
            int textY = (int)(皤衹禁嘙蛌埔逭栽.鞛禌圵熥垩竝翬稔() - textSize.y);
            扸魽圓墂峣鴯雧鷁(textX - 10, textY - 2, textSize.x + 20f, textSize.y + 4f, 蓀蕂煜沪驆疱闬繨.嶝壃慆訷鶞铃谊鈜.绵按跴鰖润瞾庭鷲, true);
            栳籡极妸桇覝嘷葋(textX, textY, 凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.親鎀魕虆砀衖枀耆, UnityEngine.Color.white, textFlags);
        }
    }

    public static bool 諣念疴礏苣囓猯訲() {
        return false;
    }

    public 嘡趟辋钩紐臫蔓蓙 躙輋篦撑冺膥泌邮(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 elementId, int posX, int posY, int width, int height, int lineWidth, UnityEngine.Color color, ulong flags = 0UL, uint group = 0u) {
        嘡趟辋钩紐臫蔓蓙 element = new 嘡趟辋钩紐臫蔓蓙(逽邖龀剾赘儒劁騂.呣捫諄贋罘宥欑皍, elementId, posX, posY, width, height, "", flags, group);
        隳驅隉惠匘磨蹈詺(element);
        element.濃欽硛菨貁橌謌鸤 = lineWidth;
        element.咛搧蟆碶啅達聏旯(color);
        return element;
    }
}
