/*
 * Rebuilds the tab panel from the current state on each call. It recolours every tab button so the
 * one equal to CurrentTab is green. It then derives a layout grid from the panel element's rect
 * and adds labels, bars, sprites and buttons under group id 1027u, chosen by CurrentTab and then
 * CurrentPageMode. Content flows downward from the top through a running y, while action buttons
 * are pinned to rows counted up from the bottom edge. After the tab switch, the method runs a
 * group and settings tidy-up, and any exception is routed to the app's error reporter rather than
 * rethrown.
 */
using System;
using UnityEngine;

public partial class TabPanel : MonoBehaviour
{
    /// <summary>
    /// Takes no arguments and returns nothing. It reads CurrentTab, CurrentPageMode, TabIds,
    /// TabTitles and the active controller's LessonSettings, and all of its effects land on
    /// UiManager elements.
    /// </summary>
    public void RebuildPanel()
    {
        // The whole rebuild sits in one try block, so a failure at any step ends the build at that
        // point. Nothing in this method removes the elements that were already added before the
        // failure.
        try
        {
            // Every GameLog.RecordCode and ReportCode call in this method passes a different
            // number, so the last number logged shows which step the rebuild reached.
            GameLog.RecordCode(510);
            // Recolours the tab strip before any content is laid out. A tab id that UiManager
            // cannot find is skipped rather than treated as an error.
            foreach (GameDefinitions.UiElementId tabType in TabIds)
            {
                UiControl tab = UiManager.Instance.FindElement(tabType);
                if (tab != null)
                {
                    // The current tab gets green for both hover and normal colour, so hovering
                    // over it does not change its look. The other tabs use the two Defs colours.
                    tab.hoverTint = tabType == CurrentTab ? Color.green : GameDefinitions.Defs.硵渂箟斁嵌镮璽苶;
                    tab.SetNormalColor(tabType == CurrentTab ? Color.green : GameDefinitions.Defs.喂篏缛名頩暩娗咭);
                }
            }
            // Everything below is positioned inside this element's controlRect. The third tab also
            // uses the raw rect to pin a small element to its top-right corner.
            UiControl panel = UiManager.Instance.FindElement(GameDefinitions.UiElementId.雯犿騥関倛场斁帹);
            // Worked example: with a rect of x=100, y=50, w=300, h=400 and an inset 覙媸巿騘嗿誉窵恄 of 5,
            // this gives left=105, top=55, width=290, and height=400-10-35=355. The extra 35 is
            // held back from the bottom on top of the inset.
            int left = (int)panel.controlRect.x + 覙媸巿騘嗿誉窵恄;
            int top = (int)panel.controlRect.y + 覙媸巿騘嗿誉窵恄;
            int width = (int)panel.controlRect.width - 2 * 覙媸巿騘嗿誉窵恄;
            int height = (int)panel.controlRect.height - 2 * 覙媸巿騘嗿誉窵恄 - 35;
            // Used only to index TabTitles for the optional title. If CurrentTab is not in TabIds,
            // IndexOf returns -1 and the title lookup throws, which the catch below reports.
            int typeIndex = Array.IndexOf(TabIds, CurrentTab);
            // Called with the same group id 1027u that every element added below passes, and
            // called before any of them is added.
            UiManager.Instance.CloseGroup(1027u);
            Color textColor = GameDefinitions.Defs.硵渂箟斁嵌镮璽苶;
            // Rows are 20 px tall and advance by 22, which leaves a 2 px gap between consecutive
            // rows.
            int rowHeight = 20;
            int rowStep = rowHeight + 2;
            int y = top;
            GameLog.RecordCode(531);
            // The optional title row prefixes the tab's title with a translated string and shifts
            // the flow down by 22 (one rowStep). The label is placed 2 px above top.
            if (辫絭櫐燦峅燰葦杓)
            {
                UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, top - 2, -1, -1, 氯礐慨緙犝姴剾夔.鐊蓦焿媍櫮躏鼰宧() + TabTitles[typeIndex], textColor, 0ul, 1027u);
                y += 22;
            }
            // Splits each row into a 70 px label column and a bar column. For width=290 and
            // left=105: barWidth=220, barLeft=175, labelTextWidth=68 (2 px short of the bar), and
            // wideLabelWidth=68+156=224. That wide label ends at 329, 2 px before the 64 px sprite
            // column that starts at barLeft+barWidth-64=331.
            int labelWidth = 70;
            int barWidth = width - labelWidth;
            int barLeft = labelWidth + left;
            int labelTextWidth = barLeft - left - 2;
            int wideLabelWidth = labelTextWidth + (barWidth - 64);
            Color legendColor = GameDefinitions.Defs.蛪謴悼鳚甗苪恔譬;
            // Three bar shades are derived from one base colour: 0.8, then 0.8 scaled again by
            // 0.9, and then the 0.8 colour passed with a factor of 1. Each progress bar below
            // receives all three.
            Color barColor = Util.ScaleRgb(Util.UIntToColor(4286644223u), 0.8f);
            Color barColorMid = Util.ScaleRgb(barColor, 0.9f);
            Color barColorFull = Util.ScaleRgb(barColor, 1f);
            // Half-width buttons use halfWidth=width/2-1, and the right one starts at
            // left+width-halfWidth. For width=290, halfWidth=144 and the right half starts at
            // left+146, leaving a 2 px gap. An odd width of 291 gives the same 144 but a start at
            // left+147.
            int halfWidth = width / 2 - 1;
            int rightHalfLeft = left + width - halfWidth;
            // These rows are anchored to the bottom. With top=55 and height=355: lastRowY=391,
            // secondLastRowY=369 and thirdLastRowY=347. A button placed at secondLastRowY followed
            // by y+=rowStep lands exactly on lastRowY.
            int lastRowY = top + height - rowHeight + 1;
            int secondLastRowY = top + height - rowHeight - rowStep + 1;
            int thirdLastRowY = top + height - rowHeight - 2 * rowStep + 1;
            GameLog.RecordCode(550);
            // For the first three tabs, a zero from 冓晔蔩陝溯堸愺鴫() replaces the whole tab body with
            // one wrapped message. That path also skips the 笤橸臬息训槕逓銞() call after the switch, but
            // the tidy-up steps at the end still run.
            if ((CurrentTab == GameDefinitions.UiElementId.琂钤緊鴔僇緷娟瘹 || CurrentTab == GameDefinitions.UiElementId.鬵鏛撹萃翬鄦頝鵽 || CurrentTab == GameDefinitions.UiElementId.葿粒暮讽絚蠳鱱鎙) && MainGameController.ActiveController.LessonSettings.冓晔蔩陝溯堸愺鴫() == 0)
            {
                string message = UiManager.Instance.TranslateText(釟狂族敖纽慚冁滤.宆炲鎔畧銡邫髴倽(), false);
                UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, message, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
            }
            else
            {
                GameLog.ReportCode(555, "");
                // Holds the most recently added element so that its colour can be set right after
                // creation. Several cases reassign it many times.
                UiControl control;
                // Each case adds its own elements into group 1027u. A CurrentTab value that
                // matches no case adds nothing here but still reaches 笤橸臬息训槕逓銞().
                switch (CurrentTab)
                {
                    case GameDefinitions.UiElementId.琂钤緊鴔僇緷娟瘹:
                        GameLog.RecordCode(558);
                        // When 姝鈒玝荍嫜栄玶穚() is false, the tab shows only a translated message and
                        // CurrentPageMode is not consulted. The second and third tabs repeat this
                        // same gate.
                        if (!MainGameController.ActiveController.LessonSettings.姝鈒玝荍嫜栄玶穚())
                        {
                            UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, UiManager.Instance.TranslateText(曤覚錫婉唢讏尪殺.醊兒崿锜魖欂馎厏(), false), left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                        }
                        else
                        {
                            // The first three page modes share one shape: a wrapped text at the
                            // top, then two full-width buttons on the last two rows, with the
                            // upper one coloured. The remaining two modes build a settings view
                            // instead.
                            switch (CurrentPageMode)
                            {
                                case TabPanel.PageMode.嘓皽據拝嚼兌枎瓾:
                                    GameLog.RecordCode(566);
                                    string info = UiManager.Instance.TranslateText(橲儶聋峍鹃梶詚黤.郘剪鈞曡靶鷐垵斍(), false);
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, info, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    // The button pair is placed from the bottom regardless of how
                                    // many lines the wrapped text above needed.
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.衩篿珐潭膶砘焇蹬, left, y, width, rowHeight, 愿碽留庤姶劷瀘暄.锨瓘獷库逷猔晈鍇(), 0ul, 1027u);
                                    control.SetNormalColor(Color.green);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.瘪節镏赺锍媰餺玿, left, y, width, rowHeight, AnimationCounter.鳯傄徤谻苵騁坎烎(), 0ul, 1027u);
                                    break;
                                case TabPanel.PageMode.摅蝿辘矦最妣階芸:
                                    GameLog.RecordCode(576);
                                    string notice = UiManager.Instance.TranslateText(TextureScrollTask.卹替臹命糍謑额薷(), false);
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, notice, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.頪靂缿臓檿毓緂鲦, left, y, width, rowHeight, 衸郜菠塭含聾碩扽.媯耞藔蛔倎屐琷瓂(), 0ul, 1027u);
                                    control.SetNormalColor(Color.green);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.斀烙鄆諽捛瞾蟵狻, left, y, width, rowHeight, 唚纚瓀擡鄍噮鷁狉.屍爞辔焉敢啢瘢挝(), 0ul, 1027u);
                                    break;
                                case TabPanel.PageMode.弰耛驶晷陠鴃螃肔:
                                    GameLog.RecordCode(586);
                                    // The translated template has its placeholders filled with a
                                    // single value read from LessonSettings.珪姰爹朗蠷訢策虹.
                                    string warning = Util.FormatPlaceholders(UiManager.Instance.TranslateText(蔎謤姘半嘅蝯橈噉.娜濫魬撬袀揚嫫讁(), false), new object[] { MainGameController.ActiveController.LessonSettings.珪姰爹朗蠷訢策虹.獏嘙陚懛球鐭靷珜 });
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, warning, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.桿莉铑崿瞭镊鎤執, left, y, width, rowHeight, 趕近眩槢灋誫虽遜.鷔篬幺籝窄倌嶅甁(), 0ul, 1027u);
                                    control.SetNormalColor(Color.red);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.騄淅泒峖蛍蚦瘱蔨, left, y, width, rowHeight, 痖漐欀湧瞓褯遌尧.審殀磧萩硆鐥鮔吼(), 0ul, 1027u);
                                    break;
                                // Both modes build the same colour rows for index 0 and differ
                                // only in the buttons added after the legend.
                                case TabPanel.PageMode.寊鵎湦鎲櫍鱇籌洵:
                                case TabPanel.PageMode.蒪膏思辥馍呮蠤鬖:
                                    GameLog.RecordCode(597);
                                    // Only the alpha of this colour is used here. It feeds the bar
                                    // below as 100*alpha, so an alpha of 0.35 shows as 35.
                                    Color level = MainGameController.ActiveController.LessonSettings.嘠僉摐瑅睜唿免摯(0);
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, 穮籪襠頣緧竉麎斖.尀铆豘骖擉臷泎竰(), textColor, 512ul, 1027u);
                                    // The swatch sits on the same row as the label, filling the
                                    // bar column, before y advances.
                                    UiControl swatch = UiManager.Instance.CreateWindowControl(GameDefinitions.UiElementId.娑踜曮剏浦瓴嫧豰, barLeft, y, barWidth, rowHeight, (GUIWindow)new 跙飙诔櫋姣鯆釰徲(), 134217728ul, 1027u);
                                    y += rowStep;
                                    // The colour is read again and its alpha is forced to 1, so
                                    // the swatch shows the RGB fully opaque. Color is a struct, so
                                    // this change does not alter level, whose alpha the bar still
                                    // uses.
                                    Color swatchColor = MainGameController.ActiveController.LessonSettings.嘠僉摐瑅睜唿免摯(0);
                                    swatchColor.a = 1f;
                                    swatch.SetNormalColor(swatchColor);
                                    GameLog.RecordCode(604);
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, QueuedAction.衸馫黗瞛灬呁蓚疤(), textColor, 512ul, 1027u);
                                    // The bar is inset 3 px from the row top and is 14 px tall,
                                    // which centres it within the 20 px row.
                                    UiManager.Instance.狞栛栵曛悮酨営才(GameDefinitions.UiElementId.鱫牱題獸哵厱槢魆, barLeft, y + 3, barWidth, 14, barColor, barColorMid, barColorFull, 100f * level.a, 0ul, 1027u, 6, 3);
                                    y += rowStep;
                                    // One row holds two elements with two captions, drawn in
                                    // legendColor.
                                    UiManager.Instance.屢闽疤僴淅礫嶰塇(new GameDefinitions.UiElementId[] { GameDefinitions.UiElementId.黜隰緷腒隶漆豧濞, GameDefinitions.UiElementId.赃駦怉孃朜陌撎鷵 }, left, y, width, 20, new string[] { 宑襩璐劎裵澛鴒秖.暬矻晑蝏賛异鐟傌(), 齜葫挠詗癟筫镨裢.穆铋耷別騗榹暁燣() }, legendColor, 0ul, 1027u);
                                    y += rowStep;
                                    GameLog.RecordCode(611);
                                    // Only this mode gets a red half-width button in the right
                                    // half below the legend, plus the green-and-plain pair on the
                                    // bottom rows. The other mode gets a single full-width button
                                    // on the last row.
                                    if (CurrentPageMode == TabPanel.PageMode.蒪膏思辥馍呮蠤鬖)
                                    {
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.攘岈夈惩沑叱膝琦, rightHalfLeft, y, halfWidth, rowHeight, 瓕凑金藠嶗蓚扂彆.骍枻菂浤則檨攉岄(), 0ul, 1027u);
                                        control.SetNormalColor(Color.red);
                                        y += rowStep;
                                        y = secondLastRowY;
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.衩篿珐潭膶砘焇蹬, left, y, width, rowHeight, 愿碽留庤姶劷瀘暄.锨瓘獷库逷猔晈鍇(), 0ul, 1027u);
                                        control.SetNormalColor(Color.green);
                                        y += rowStep;
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.瘪節镏赺锍媰餺玿, left, y, width, rowHeight, AnimationCounter.鳯傄徤谻苵騁坎烎(), 0ul, 1027u);
                                    }
                                    else
                                    {
                                        // Jumps straight to the bottom row and ignores how far the
                                        // content above reached.
                                        y = lastRowY;
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.穊镪瘎欧澾繖簨倓, left, y, width, rowHeight, 韱忠砆哺痺浔躎蕣.艡圿癸揰暒嶘綞驅(), 0ul, 1027u);
                                    }
                                    GameLog.RecordCode(631);
                                    break;
                            }
                        }
                        break;
                    // Mirrors the first tab but uses colour index 1. It also adds an icon row and
                    // a second bar driven by a float from LessonSettings.
                    case GameDefinitions.UiElementId.鬵鏛撹萃翬鄦頝鵽:
                        GameLog.RecordCode(636);
                        if (!MainGameController.ActiveController.LessonSettings.姝鈒玝荍嫜栄玶穚())
                        {
                            UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, UiManager.Instance.TranslateText(曤覚錫婉唢讏尪殺.醊兒崿锜魖欂馎厏(), false), left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                        }
                        else
                        {
                            switch (CurrentPageMode)
                            {
                                case TabPanel.PageMode.嘓皽據拝嚼兌枎瓾:
                                    GameLog.RecordCode(643);
                                    string info = UiManager.Instance.TranslateText(貗澈腹詭錒褊摱礧.洵怐趌巽劜恋魪墆(), false);
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, info, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.衩篿珐潭膶砘焇蹬, left, y, width, rowHeight, 蓘蘛鮍蒼遭漗榨椧.砛沰酬眗酴蔏殥鉋(), 0ul, 1027u);
                                    control.SetNormalColor(Color.green);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.瘪節镏赺锍媰餺玿, left, y, width, rowHeight, AnimationCounter.鳯傄徤谻苵騁坎烎(), 0ul, 1027u);
                                    break;
                                case TabPanel.PageMode.摅蝿辘矦最妣階芸:
                                    GameLog.RecordCode(653);
                                    string notice = UiManager.Instance.TranslateText(鎓烤霐判噈籕燎隶.迓忥邍懄釪麗荗燔(), false);
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, notice, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.頪靂缿臓檿毓緂鲦, left, y, width, rowHeight, 衸郜菠塭含聾碩扽.媯耞藔蛔倎屐琷瓂(), 0ul, 1027u);
                                    control.SetNormalColor(Color.green);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.斀烙鄆諽捛瞾蟵狻, left, y, width, rowHeight, 唚纚瓀擡鄍噮鷁狉.屍爞辔焉敢啢瘢挝(), 0ul, 1027u);
                                    break;
                                case TabPanel.PageMode.弰耛驶晷陠鴃螃肔:
                                    GameLog.RecordCode(663);
                                    string warning = Util.FormatPlaceholders(UiManager.Instance.TranslateText(蔎謤姘半嘅蝯橈噉.娜濫魬撬袀揚嫫讁(), false), new object[] { MainGameController.ActiveController.LessonSettings.珪姰爹朗蠷訢策虹.獏嘙陚懛球鐭靷珜 });
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, warning, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.桿莉铑崿瞭镊鎤執, left, y, width, rowHeight, 瓕凑金藠嶗蓚扂彆.骍枻菂浤則檨攉岄(), 0ul, 1027u);
                                    control.SetNormalColor(Color.red);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.騄淅泒峖蛍蚦瘱蔨, left, y, width, rowHeight, ScrollView.聣趌趡籅玢鐵蜹礖(), 0ul, 1027u);
                                    break;
                                case TabPanel.PageMode.寊鵎湦鎲櫍鱇籌洵:
                                case TabPanel.PageMode.蒪膏思辥馍呮蠤鬖:
                                    GameLog.RecordCode(674);
                                    Color level = MainGameController.ActiveController.LessonSettings.嘠僉摐瑅睜唿免摯(1);
                                    // Drives the second bar below through the mapping
                                    // (speed-0.2)/9.8.
                                    float speed = MainGameController.ActiveController.LessonSettings.嚣狹嬡橄烴荢鸣橇();
                                    // The label uses wideLabelWidth so that it stretches up to the
                                    // 64 px icon column on its right.
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, wideLabelWidth, -1, 鰃靍唰釐蘓斵骦揫.茦湊客慝豰夏笃崍(), textColor, 512ul, 1027u);
                                    int iconSize = 0;
                                    // The icon atlas and its size come from one call, which writes
                                    // iconSize through the out parameter. The two inputs are a
                                    // string and a value from LessonSettings.
                                    UiAtlas icon = MainGameController.ActiveController.LessonSettings.獡礙洭螥鐒秵琰锇(瑣惦澏鸒笑茴譍牒.羼絿踑鲬玵甘骋劌(), MainGameController.ActiveController.LessonSettings.堞留鋟櫾鰰途赔絓(), out iconSize);
                                    // The sprite's left edge is 64 px from the bar column's right
                                    // edge, which matches the gap reserved by wideLabelWidth.
                                    control = UiManager.Instance.AddSprite(GameDefinitions.UiElementId.彎蟱媼届郴曾瓠萹, barLeft + barWidth - 64, y, icon, iconSize, 134217728ul, 1027u, 1f);
                                    control.hoverTint = Color.white;
                                    // Advances by 66 instead of rowStep, which makes room for the
                                    // icon below its top row.
                                    y += 66;
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, 穮籪襠頣緧竉麎斖.尀铆豘骖擉臷泎竰(), textColor, 512ul, 1027u);
                                    UiControl swatch = UiManager.Instance.CreateWindowControl(GameDefinitions.UiElementId.娑踜曮剏浦瓴嫧豰, barLeft, y, barWidth, rowHeight, (GUIWindow)new 跙飙诔櫋姣鯆釰徲(), 134217728ul, 1027u);
                                    y += rowStep;
                                    Color swatchColor = MainGameController.ActiveController.LessonSettings.嘠僉摐瑅睜唿免摯(1);
                                    swatchColor.a = 1f;
                                    swatch.SetNormalColor(swatchColor);
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, QueuedAction.衸馫黗瞛灬呁蓚疤(), textColor, 512ul, 1027u);
                                    UiManager.Instance.狞栛栵曛悮酨営才(GameDefinitions.UiElementId.鱫牱題獸哵厱槢魆, barLeft, y + 3, barWidth, 14, barColor, barColorMid, barColorFull, 100f * level.a, 0ul, 1027u, 6, 3);
                                    y += rowStep;
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, UiControl.定讑靈騊鉥馨蔪鹡(), textColor, 512ul, 1027u);
                                    // Maps speed onto a 0 to 100 range: 0.2 gives 0, 10 gives 100
                                    // and 5.1 gives 50. Values outside 0.2 to 10 give numbers
                                    // outside that range.
                                    UiManager.Instance.狞栛栵曛悮酨営才(GameDefinitions.UiElementId.煜验橉痕杙咽黪罱, barLeft, y + 3, barWidth, 14, barColor, barColorMid, barColorFull, 100f * (speed - 0.2f) / 9.8f, 0ul, 1027u, 6, 3);
                                    y += rowStep;
                                    UiManager.Instance.屢闽疤僴淅礫嶰塇(new GameDefinitions.UiElementId[] { GameDefinitions.UiElementId.黜隰緷腒隶漆豧濞, GameDefinitions.UiElementId.赃駦怉孃朜陌撎鷵 }, left, y, width, 20, new string[] { 宑襩璐劎裵澛鴒秖.暬矻晑蝏賛异鐟傌(), 齜葫挠詗癟筫镨裢.穆铋耷別騗榹暁燣() }, legendColor, 0ul, 1027u);
                                    y += rowStep;
                                    GameLog.RecordCode(701);
                                    // In this mode an extra labelled row comes first, using
                                    // 馎蕨祶凬惌赮牠馀 with an empty caption and a LessonSettings value.
                                    // The red half-width button and the bottom pair follow it.
                                    if (CurrentPageMode == TabPanel.PageMode.蒪膏思辥馍呮蠤鬖)
                                    {
                                        UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, ForwardingCommandHandler.悻傺菤龂堌見岵髇(), textColor, 512ul, 1027u);
                                        UiManager.Instance.馎蕨祶凬惌赮牠馀(GameDefinitions.UiElementId.芲岣娫劫泵絤輻拭, barLeft, y, barWidth, 20, "", barColor, MainGameController.ActiveController.LessonSettings.犩藏畣啹枷昆糟燹(), 524290ul, 1027u);
                                        y += rowStep;
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.攘岈夈惩沑叱膝琦, rightHalfLeft, y, halfWidth, rowHeight, 瓕凑金藠嶗蓚扂彆.骍枻菂浤則檨攉岄(), 0ul, 1027u);
                                        control.SetNormalColor(Color.red);
                                        y += rowStep;
                                        y = secondLastRowY;
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.衩篿珐潭膶砘焇蹬, left, y, width, rowHeight, 蓘蘛鮍蒼遭漗榨椧.砛沰酬眗酴蔏殥鉋(), 0ul, 1027u);
                                        control.SetNormalColor(Color.green);
                                        y += rowStep;
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.瘪節镏赺锍媰餺玿, left, y, width, rowHeight, AnimationCounter.鳯傄徤谻苵騁坎烎(), 0ul, 1027u);
                                    }
                                    else
                                    {
                                        y = lastRowY;
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.穊镪瘎欧澾繖簨倓, left, y, width, rowHeight, 韱忠砆哺痺浔躎蕣.艡圿癸揰暒嶘綞驅(), 0ul, 1027u);
                                    }
                                    GameLog.RecordCode(723);
                                    break;
                            }
                        }
                        break;
                    // Unlike the other two settings tabs, this tab adds its corner element before
                    // the 姝鈒玝荍嫜栄玶穚() gate, so the element appears in both outcomes.
                    case GameDefinitions.UiElementId.葿粒暮讽絚蠳鱱鎙:
                        GameLog.RecordCode(728);
                        // Pinned 3 px in from the top-right of the raw panel rect, not the inset
                        // content area: for x=100 and w=300 it lands at x=367, y=rect.y+3, 30×18.
                        // Its state comes from a GameSettings bool.
                        UiManager.Instance.馎蕨祶凬惌赮牠馀(GameDefinitions.UiElementId.髵宾踶柝啀簜犗竟, (int)(panel.controlRect.x + panel.controlRect.width) - 30 - 3, (int)panel.controlRect.y + 3, 30, 18, 瓘帝餱啹眇蝅搞鲥.欃阤蚹廟悽鮡溤鵪(), GameDefinitions.Defs.蛪謴悼鳚甗苪恔譬, GameSettings.SettingsInstance.植祳袶瑲際瞞嵰嵵.GetBool(), 9007199254740992ul, 1027u);
                        if (!MainGameController.ActiveController.LessonSettings.姝鈒玝荍嫜栄玶穚())
                        {
                            UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, UiManager.Instance.TranslateText(曤覚錫婉唢讏尪殺.醊兒崿锜魖欂馎厏(), false), left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                        }
                        else
                        {
                            switch (CurrentPageMode)
                            {
                                case TabPanel.PageMode.嘓皽據拝嚼兌枎瓾:
                                    GameLog.RecordCode(739);
                                    string info = UiManager.Instance.TranslateText(絓跼峑槰债稱葹集.榐甴榶璖危炆箳韘(), false);
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, info, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.衩篿珐潭膶砘焇蹬, left, y, width, rowHeight, 聀谝恱炆淢餟嶵偅.瓟恣年痟霦媍聆傟(), 0ul, 1027u);
                                    control.SetNormalColor(Color.green);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.瘪節镏赺锍媰餺玿, left, y, width, rowHeight, AnimationCounter.鳯傄徤谻苵騁坎烎(), 0ul, 1027u);
                                    break;
                                case TabPanel.PageMode.摅蝿辘矦最妣階芸:
                                    GameLog.RecordCode(749);
                                    string notice = UiManager.Instance.TranslateText(ObscuredString.話頀設鵷笘海祀蚼(), false);
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, notice, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.頪靂缿臓檿毓緂鲦, left, y, width, rowHeight, 衸郜菠塭含聾碩扽.媯耞藔蛔倎屐琷瓂(), 0ul, 1027u);
                                    control.SetNormalColor(Color.green);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.斀烙鄆諽捛瞾蟵狻, left, y, width, rowHeight, 唚纚瓀擡鄍噮鷁狉.屍爞辔焉敢啢瘢挝(), 0ul, 1027u);
                                    break;
                                case TabPanel.PageMode.弰耛驶晷陠鴃螃肔:
                                    GameLog.RecordCode(759);
                                    string warning = Util.FormatPlaceholders(UiManager.Instance.TranslateText(蔎謤姘半嘅蝯橈噉.娜濫魬撬袀揚嫫讁(), false), new object[] { MainGameController.ActiveController.LessonSettings.珪姰爹朗蠷訢策虹.獏嘙陚懛球鐭靷珜 });
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, warning, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.桿莉铑崿瞭镊鎤執, left, y, width, rowHeight, 瓕凑金藠嶗蓚扂彆.骍枻菂浤則檨攉岄(), 0ul, 1027u);
                                    control.SetNormalColor(Color.red);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.騄淅泒峖蛍蚦瘱蔨, left, y, width, rowHeight, ScrollView.聣趌趡籅玢鐵蜹礖(), 0ul, 1027u);
                                    break;
                                case TabPanel.PageMode.寊鵎湦鎲櫍鱇籌洵:
                                case TabPanel.PageMode.蒪膏思辥馍呮蠤鬖:
                                // This tab adds a third page mode that shares the settings layout
                                // with colour index 2.
                                case TabPanel.PageMode.鹝瀲点飇鑘曈帓虳:
                                    GameLog.RecordCode(771);
                                    Color level = MainGameController.ActiveController.LessonSettings.嘠僉摐瑅睜唿免摯(2);
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, wideLabelWidth, -1, 鰃靍唰釐蘓斵骦揫.茦湊客慝豰夏笃崍(), textColor, 512ul, 1027u);
                                    int iconSize = 0;
                                    GameLog.RecordCode(775);
                                    // Same icon lookup as the second tab, but with a different
                                    // string and a different LessonSettings value as inputs.
                                    UiAtlas icon = MainGameController.ActiveController.LessonSettings.獡礙洭螥鐒秵琰锇(翄绯凬幦爬鏡妦橣.鱩紺鄣呖巸劇娂圎(), MainGameController.ActiveController.LessonSettings.蠿勣峢喱薃革釭馁(), out iconSize);
                                    control = UiManager.Instance.AddSprite(GameDefinitions.UiElementId.彎蟱媼届郴曾瓠萹, barLeft + barWidth - 64, y, icon, iconSize, 134217728ul, 1027u, 1f);
                                    GameLog.RecordCode(778);
                                    control.hoverTint = Color.white;
                                    y += 66;
                                    GameLog.RecordCode(781);
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, 穮籪襠頣緧竉麎斖.尀铆豘骖擉臷泎竰(), textColor, 512ul, 1027u);
                                    UiControl swatch = UiManager.Instance.CreateWindowControl(GameDefinitions.UiElementId.娑踜曮剏浦瓴嫧豰, barLeft, y, barWidth, rowHeight, (GUIWindow)new 跙飙诔櫋姣鯆釰徲(), 134217728ul, 1027u);
                                    y += rowStep;
                                    GameLog.RecordCode(784);
                                    Color swatchColor = MainGameController.ActiveController.LessonSettings.嘠僉摐瑅睜唿免摯(2);
                                    swatchColor.a = 1f;
                                    swatch.SetNormalColor(swatchColor);
                                    GameLog.RecordCode(788);
                                    UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, QueuedAction.衸馫黗瞛灬呁蓚疤(), textColor, 512ul, 1027u);
                                    GameLog.RecordCode(791);
                                    UiManager.Instance.狞栛栵曛悮酨営才(GameDefinitions.UiElementId.鱫牱題獸哵厱槢魆, barLeft, y + 3, barWidth, 14, barColor, barColorMid, barColorFull, 100f * level.a, 0ul, 1027u, 6, 3);
                                    y += rowStep;
                                    GameLog.RecordCode(793);
                                    // The second legend entry differs from the other tabs and uses
                                    // the 閲跄帥復嵄誷艟璇 element with a caption from UiAtlas.
                                    UiManager.Instance.屢闽疤僴淅礫嶰塇(new GameDefinitions.UiElementId[] { GameDefinitions.UiElementId.黜隰緷腒隶漆豧濞, GameDefinitions.UiElementId.閲跄帥復嵄誷艟璇 }, left, y, width, 20, new string[] { 宑襩璐劎裵澛鴒秖.暬矻晑蝏賛异鐟傌(), UiAtlas.幕欥闔阧晉楀楖祗() }, legendColor, 0ul, 1027u);
                                    y += rowStep;
                                    GameLog.ReportCode(799, "");
                                    // Two of the three modes add a further bar row followed by a
                                    // pair of half-width buttons. The bar's value is passed
                                    // through Util.蠢蝇粮曅瓙葽璵潴 before it is drawn.
                                    if (CurrentPageMode == TabPanel.PageMode.寊鵎湦鎲櫍鱇籌洵 || CurrentPageMode == TabPanel.PageMode.鹝瀲点飇鑘曈帓虳)
                                    {
                                        UiManager.Instance.AddLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, left, y, labelTextWidth, -1, 畛鷚彪踭禚襛覺馠.騼餛逋蕬躏摖姄裏(), textColor, 512ul, 1027u);
                                        UiManager.Instance.狞栛栵曛悮酨営才(GameDefinitions.UiElementId.钆餶全駘燓娛脴寨, barLeft, y + 3, barWidth, 14, barColor, barColorMid, barColorFull, Util.蠢蝇粮曅瓙葽璵潴(MainGameController.ActiveController.LessonSettings.益幒鎲髻斕奨牍魌()), 34359738368ul, 1027u, 6, 3);
                                        y += rowStep;
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.捣碏廲瘆豂盁蒌噽, left, y, halfWidth, rowHeight, 栂蓡耵鼫即鏵竦嬱.矌瀏鯴賾螇玙噕跈(), 0ul, 1027u);
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.眾卖蓱鸫鋿猩幛呩, rightHalfLeft, y, halfWidth, rowHeight, 嚴胓睰屐菠吚崱箙.篪縇涄风虵该邕埆(), 0ul, 1027u);
                                        y += rowStep;
                                        y = lastRowY;
                                    }
                                    // Exactly one of these branches runs, and each one places the
                                    // buttons for its own mode. The mode 寊鵎湦鎲櫍鱇籌洵 resets y to
                                    // secondLastRowY, overriding the lastRowY set above.
                                    if (CurrentPageMode == TabPanel.PageMode.寊鵎湦鎲櫍鱇籌洵)
                                    {
                                        y = secondLastRowY;
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.鯭怆菏帻芀矘祾濎, left, y, width, rowHeight, 糛粸苬攏殶蠘霪猅.杈堊鴪濉迴骅恷櫣(), 0ul, 1027u);
                                        control.SetNormalColor(Color.green);
                                        y += rowStep;
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.穊镪瘎欧澾繖簨倓, left, y, width, rowHeight, ScrollView.聣趌趡籅玢鐵蜹礖(), 0ul, 1027u);
                                        control.SetNormalColor(Color.red);
                                    }
                                    else if (CurrentPageMode == TabPanel.PageMode.蒪膏思辥馍呮蠤鬖)
                                    {
                                        // This mode stacks two rows of half-width pairs right
                                        // after the legend. It then puts the green and plain pair
                                        // on the two bottom rows, which is 22+22 px of flow
                                        // content before the bottom anchor.
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.駌膚轙顥朰灗襃怴, left, y, halfWidth, rowHeight, 闆峱黃筃霷居诲摿.輓摨嵵饏迪邡悫輊(), 0ul, 1027u);
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.攘岈夈惩沑叱膝琦, rightHalfLeft, y, halfWidth, rowHeight, 瓕凑金藠嶗蓚扂彆.骍枻菂浤則檨攉岄(), 0ul, 1027u);
                                        control.SetNormalColor(Color.red);
                                        y += rowStep;
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.贿編窸鋔唫廹瑯埞, left, y, halfWidth, rowHeight, 麜及朋薍韓莔言篸.劇氧魏奠讟莌襳牷(), 0ul, 1027u);
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.紣萲鑻廐锋匚躵讟, rightHalfLeft, y, halfWidth, rowHeight, ScrollView.呻煙堷渢锪庍磩閕(), 0ul, 1027u);
                                        y += rowStep;
                                        y = secondLastRowY;
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.衩篿珐潭膶砘焇蹬, left, y, width, rowHeight, 聀谝恱炆淢餟嶵偅.瓟恣年痟霦媍聆傟(), 0ul, 1027u);
                                        control.SetNormalColor(Color.green);
                                        y += rowStep;
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.瘪節镏赺锍媰餺玿, left, y, width, rowHeight, AnimationCounter.鳯傄徤谻苵騁坎烎(), 0ul, 1027u);
                                    }
                                    else if (CurrentPageMode == TabPanel.PageMode.鹝瀲点飇鑘曈帓虳)
                                    {
                                        y = secondLastRowY;
                                        // This mode ends with a green button over a red one on the
                                        // last two rows.
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.壞焢吩樍萍蟫烸嘟, left, y, width, rowHeight, 竂継粧紌聐牠蟊謼.緞蜻鮇滦铏孆蕟謹(), 0ul, 1027u);
                                        control.SetNormalColor(Color.green);
                                        y += rowStep;
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.廗昇恞鎫跠宧鞀襺, left, y, width, rowHeight, 舴颃搂壱觻开垁醧.輔芯蜐韂狉潕擞皆(), 0ul, 1027u);
                                        control.SetNormalColor(Color.red);
                                    }
                                    GameLog.ReportCode(860, "");
                                    break;
                            }
                        }
                        break;
                    // Shows a wrapped text and then a list control that fills the rest of the
                    // content area. The list's selection and colours are set right after it is
                    // created.
                    case GameDefinitions.UiElementId.鏜煠清麹挢糔剌袚:
                        {
                            GameLog.RecordCode(865);
                            string text = UiManager.Instance.TranslateText(ListRow.詢惮楉詣苩潌扼頧(), false);
                            control = UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, text, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                            // Takes y from the label's actual rect plus 2, so the list starts
                            // below the text however many lines it wrapped to.
                            y = (int)(control.controlRect.y + control.controlRect.height + 2f);
                            // Worked example: with top=55, height=355 and a label ending at 100,
                            // y=102 and remainingHeight=355-47=308. Text taller than the area
                            // would make this negative.
                            int remainingHeight = height - (y - top);
                            control = UiManager.Instance.烱鶕麣匔捕醲宀蚛(GameDefinitions.UiElementId.咵沍嗤鋋囔墎疍刼, left, y, width, remainingHeight, MainGameController.ActiveController.LessonSettings.綅洍鼙宸坕衱預镥(), 2, 0ul, 1027u);
                            ((UIItemsBox)control.inputHandler).SelectedItem = MainGameController.ActiveController.LessonSettings.怊弓禦笜濦繶瘄偛();
                            control.SetNormalColor(GameDefinitions.Defs.壤瓿山馥悳痱瘾淎);
                            control.pressedTint = GameDefinitions.Defs.鯿各瓺宎綞礐躏晱;
                            break;
                        }
                    // This tab is not gated by 冓晔蔩陝溯堸愺鴫() or 姝鈒玝荍嫜栄玶穚() and switches on
                    // CurrentPageMode directly.
                    case GameDefinitions.UiElementId.娬可磓冿暋榽茾陳:
                        GameLog.RecordCode(877);
                        switch (CurrentPageMode)
                        {
                            case TabPanel.PageMode.裉賆禪搫岪驇嚠戃:
                                {
                                    GameLog.RecordCode(890);
                                    control = null;
                                    // A non-null result from 瘂賓缁狾擓蟕惛睳(true) selects the longer
                                    // list of 7 option rows instead of 4.
                                    bool extended = 瘂賓缁狾擓蟕惛睳(true) != null;
                                    int optionCount = extended ? 7 : 4;
                                    // Both caption templates are translated once, outside the
                                    // loop, and reused for every option.
                                    string bonusFormat = UiManager.Instance.TranslateText(牚蟹谦鐠欄彩煖齰.求岉慷睬鮥珁柕箅(), false);
                                    string plainFormat = UiManager.Instance.TranslateText(禗狈垰跁錳弥莒偵.幧郧蛦脔葔橥褷耥(), false);
                                    // The base glyph style can gain one suffix from a UserSession
                                    // check. Each option can then add another suffix of its own.
                                    string buttonStyle = GameServices.銀彀谯穲褗葒鰈燕();
                                    if (UserSession.鐁傖数膐澪轜鏚犰(Modal.腍臿饺褳窖甹筳趕()))
                                    {
                                        buttonStyle += KeyValueLine.闦咨胸各娕粍珖尨();
                                    }
                                    for (int option = 0; option < optionCount; option++)
                                    {
                                        string style = buttonStyle;
                                        // The int overload of 姝鈒玝荍嫜栄玶穚 is checked per option, and
                                        // a false result appends an extra suffix to that option's
                                        // glyph style.
                                        if (!MainGameController.ActiveController.LessonSettings.姝鈒玝荍嫜栄玶穚(option))
                                        {
                                            style += PartSizeComparer.硠凳欼蹱僉挬馜玩();
                                        }
                                        // Button ids run from 371 upward, so 371–374 or 371–377.
                                        // Sprite ids are 378+option for options 1 and above, so
                                        // 379–384 with 7 options. Option 0 has no sprite, which
                                        // means 378 is never used.
                                        GameDefinitions.UiElementId optionType = (GameDefinitions.UiElementId)(371 + option);
                                        // Option 0 keeps this default caption. The other options
                                        // replace it below.
                                        string caption = UiManager.Instance.TranslateText(WebRequestEventData.熣潠狷忭坾偣軜拐(), false);
                                        int indent = 0;
                                        if (option > 0)
                                        {
                                            int bonus = MainGameController.ActiveController.LessonSettings.姏褆缘郳听焞傡嬧(option);
                                            // A positive bonus uses the two-placeholder template
                                            // with option and bonus. Otherwise the one-placeholder
                                            // template is used, so option 3 with bonus 0 is
                                            // formatted only with 3.
                                            caption = bonus > 0 ? Util.FormatPlaceholders(bonusFormat, new object[] { option, bonus }) : Util.FormatPlaceholders(plainFormat, new object[] { option });
                                            // (rowStep-20)/2=1 centres the glyph's 20 px row
                                            // height inside the 22 px row step.
                                            control = UiManager.Instance.AddSprite((GameDefinitions.UiElementId)(378 + option), left, y + (rowStep - 20) / 2, 0, 0, AppController.AppInstance.GlyphAtlas, style, 134217728ul, 1027u);
                                            control.濃欽硛菨貁橌謌鸤 = 18;
                                            bool available = MainGameController.ActiveController.LessonSettings.郟鏓轉刺艶羼镯蓪(option);
                                            control.SetNormalColor(available ? GameDefinitions.Defs.笥圏昦鈂髏瞼勺疱 : GameDefinitions.Defs.搸箴鷾閠嵲蕋籰遼);
                                            // An unavailable option's hover tint equals its normal
                                            // colour, so hovering does not change it.
                                            control.hoverTint = available ? GameDefinitions.Defs.鯿各瓺宎綞礐躏晱 : control.GetNormalColor();
                                            // Options with a glyph shift their button 22 px right
                                            // and shrink it by 22. For width=290, option 0 is 290
                                            // wide at left and the others are 268 wide at left+22.
                                            indent = 22;
                                        }
                                        control = UiManager.Instance.AddButton(optionType, left + indent, y, width - indent, rowHeight, caption, 0ul, 1027u);
                                        // The option equal to 冓晔蔩陝溯堸愺鴫() is marked green, which
                                        // means option 0 is green when that value is 0.
                                        if (MainGameController.ActiveController.LessonSettings.冓晔蔩陝溯堸愺鴫() == option)
                                        {
                                            control.SetNormalColor(Color.green);
                                        }
                                        y += rowStep;
                                        // Adds a half-step gap of 11 px after option 0. With no
                                        // title and top=55, the rows fall at 55, 88, 110, 132 and
                                        // so on.
                                        if (option == 0)
                                        {
                                            y += rowStep / 2;
                                        }
                                    }
                                    // Only the 4-option list adds this yellow button, directly
                                    // below the last option.
                                    if (!extended)
                                    {
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.蛄纭舫泔鰱劎鉒姂, left, y, width, rowHeight, QueuedAction.软粼詡鏩嶢妊渇嫃(), 0ul, 1027u);
                                        control.SetNormalColor(Color.yellow);
                                    }
                                    // Bottom buttons appear only when 冓晔蔩陝溯堸愺鴫() is above 0.
                                    if (MainGameController.ActiveController.LessonSettings.冓晔蔩陝溯堸愺鴫() > 0)
                                    {
                                        // Starting one row higher when the UserSession check
                                        // passes makes room for the extra cyan row. Either way,
                                        // the red button ends on lastRowY: third-last, then
                                        // second-last, then last, or second-last, then last.
                                        y = UserSession.稵聰蚋宮閾犘號泭() ? thirdLastRowY : secondLastRowY;
                                        int applyWidth = width;
                                        int applyLeft = left;
                                        // When both conditions hold, the row splits. For width=290
                                        // the extra button is 144 wide at left, and the next
                                        // button moves to left+145 with a width of 145.
                                        if (MainGameController.ActiveController.LessonSettings.却盽鶚捊蘍枔橬酫() > 0 && MainGameController.ActiveController.LessonSettings.姝鈒玝荍嫜栄玶穚())
                                        {
                                            UiManager.Instance.AddButton(GameDefinitions.UiElementId.呆鞞晣煠道鬇巩尦, left, y, width / 2 - 1, rowHeight, 悃魢觎约鱊嵎鮖篹.資晙叴尰滋邅牻皓(), 0ul, 1027u);
                                            applyWidth = width / 2;
                                            applyLeft += width / 2;
                                        }
                                        UiManager.Instance.AddButton(GameDefinitions.UiElementId.袿褮垄搉榈譢喊颽, applyLeft, y, applyWidth, rowHeight, 鲂紁枣刊忨岀捁冷.杲灴蜩堔副唸欜抠(), 0ul, 1027u);
                                        y += rowStep;
                                        if (UserSession.稵聰蚋宮閾犘號泭())
                                        {
                                            control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.嚳恄午硲厳瞰驹览, left, y, width, rowHeight, 皻娂扌鎝胘誵頞逷.遼拔覩妇衼枈荍飄(), 0ul, 1027u);
                                            control.SetNormalColor(Color.cyan);
                                            y += rowStep;
                                        }
                                        control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.簦鷸善碛鶶熭挬燺, left, y, width, rowHeight, MoveSmoother.蹏储禩潳碀黶噶趢(), 0ul, 1027u);
                                        control.SetNormalColor(Color.red);
                                    }
                                    break;
                                }
                            // Shows a summary with 冓晔蔩陝溯堸愺鴫() filled into its template, then a red
                            // button and a plain button on the last two rows.
                            case TabPanel.PageMode.醱屬釈維娼劳唖謫:
                                {
                                    GameLog.RecordCode(880);
                                    string summary = Util.FormatPlaceholders(UiManager.Instance.TranslateText(桑倨袹魠帏螯瘑濤.嚾安噴訨暉孈踇哥(), false), new object[] { MainGameController.ActiveController.LessonSettings.冓晔蔩陝溯堸愺鴫() });
                                    UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, summary, left, y, width, textColor, 0ul, 1027u, 0, 0, false, true);
                                    y = secondLastRowY;
                                    control = UiManager.Instance.AddButton(GameDefinitions.UiElementId.峞棜沀衞殞邭窝蜪, left, y, width, rowHeight, MoveSmoother.蹏储禩潳碀黶噶趢(), 0ul, 1027u);
                                    control.SetNormalColor(Color.red);
                                    y += rowStep;
                                    UiManager.Instance.AddButton(GameDefinitions.UiElementId.褠稟笽遶隧緻擊醤, left, y, width, rowHeight, ScrollView.聣趌趡籅玢鐵蜹礖(), 0ul, 1027u);
                                    break;
                                }
                        }
                        break;
                }
                // Runs after every tab case, including a CurrentTab with no matching case, but not
                // on the message-only path above.
                笤橸臬息训槕逓銞();
                GameLog.RecordCode(957);
            }
            GameLog.RecordCode(959);
            // Runs on both paths. It acts only when UiManager reports 0 as the current group.
            if (UiManager.Instance.GetCurrentGroup() == 0u)
            {
                MainGameController.ActiveController.LessonSettings.藽鞢曭川嬅鈜叽鬕();
                UiManager.Instance.RemoveElement(GameDefinitions.UiElementId.疼遱暲謷啥莉萾燵);
            }
            GameLog.RecordCode(965);
            // Removes the elements of the group returned by 圣彮靦噺株荘煺膍(), but only when 鋝鍇拃辥蝮婕怠棍()
            // returns true.
            if (UiManager.Instance.鋝鍇拃辥蝮婕怠棍())
            {
                UiManager.Instance.RemoveGroupElements(UiManager.Instance.圣彮靦噺株荘煺膍());
            }
            GameLog.RecordCode(969);
        }
        catch (Exception ex)
        {
            // Exceptions are reported with the full ex.ToString() under code 971 when an
            // AppController instance exists. Otherwise they are swallowed, and in both cases the
            // method returns normally.
            if (AppController.AppInstance != null)
            {
                AppController.AppInstance.ReportError(971, ex.ToString());
            }
        }
    }
}
