/*
 * Builds one store listing from a row of text fields and lays out its title, its price or date
 * text and a description wrapped to two lines. It then draws all of this each frame with an icon,
 * a link label, buttons and optional screenshot thumbnails. The draw method stores the link,
 * button and icon rectangles and the hovered thumbnail index, and the click handler tests the
 * mouse against those same values, so clicks are routed by whatever the last draw recorded. The
 * description is wrapped again only when its available width changes. Entries in one list share
 * expansion: expanding one collapses the others.
 */
using System;
using System.Globalization;
using UnityEngine;

public class StoreEntry
{
    public const int 黉莄鵦糏衚橀锒婔 = 432;
    
    private string iconTextureId;
    private string description;
    
    /// <summary>
    /// 癡燏蹃瑪縀曌鐪糓, 僲筃縲廰鰀闭喭聾 and ScreenshotCount come from fields 0, 2 and 8 and become zero on
    /// unparsable text; a zero 僲筃縲廰鰀闭喭聾 selects the priced layout with a side button, and any other
    /// value selects the dated layout.
    /// </summary>
    public int 癡燏蹃瑪縀曌鐪糓, 僲筃縲廰鰀闭喭聾, Price, ScreenshotCount;
    
    /// <summary>
    /// Serves both as the width taken from the wrap area in the priced layout and as the vertical
    /// offset of the link hit rectangle.
    /// </summary>
    public const int 蠿腀殾凙篅撳稤劙 = 40;

    public UiLayoutItem TitleText, PriceText, DescriptionFirstLine, DescriptionSecondLine;
    
    /// <summary>
    /// The second description line gets this many pixels less than the first, leaving room for the
    /// link label drawn after it; screenshots take another 120.
    /// </summary>
    private const int SecondLineReserve = 100;
    
    /// <summary>
    /// While set, the draw method adds a row of thumbnails below the 60-pixel row.
    /// </summary>
    public bool Expanded;
    
    public const int 揲娘禢掦薊嗚湴橋 = 620;
    
    private string[] screenshotIds;

    /// <summary>
    /// Shared by all entries and fetched on the first construction; WrapDescription measures words
    /// with it.
    /// </summary>
    private static GUIFont font;
    
    /// <summary>
    /// Shared by all entries; each constructor lays it out again, and its measured width sizes the
    /// link hit rectangle.
    /// </summary>
    private static UiLayoutItem linkLabel;
    
    /// <summary>
    /// Written by the draw method and read by the click handler; they stay empty until the first
    /// draw.
    /// </summary>
    private Rect linkRect, buttonRect, iconRect;
    
    public string 鲺憱搢笰冺縴埑膓, LinkUrl;
    
    /// <summary>
    /// Rebuilds PriceText: a positive price is formatted with invariant culture, while zero or
    /// below uses a fixed alternative text; both get a separator and a translated suffix.
    /// </summary>
    public void SetPrice(int value)
    {
        Price = value;
        
        string prefix = Price > 0 ? Price.ToString(虭簤锕槄沼譯箑薕.激膟坽契湫燡瑥潾(), CultureInfo.InvariantCulture) : PrimaryButtonSkin.躏潴眉黔郻圥價榴();
        
        PriceText = UiManager.Instance.CreateTextLayout(prefix + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + UiManager.Instance.TranslateText(PartSizeComparer.糇瞨飙膿岄騣喀懏(), false), 4096, 0, 0);
    }
    
    /// <summary>
    /// Tests hit areas in a fixed order, link, button, icon, then hovered thumbnail, so overlapping
    /// areas go to the earliest match.
    /// </summary>
    public void 齯袲褦焙薂揢郰需(徇顩汝搯地獖垻竡 list)
    {
        Vector2 mouse = UiCamera.GetMousePosition(false);
        
        if (linkRect.Contains(mouse))
        {
            Util.恞沾彔讝藳隂毕脴(LinkUrl, false);
            return;
        }
        
        if (buttonRect.Contains(mouse))
        {
            // In the priced layout the button first leaves UI group 1043 if it is current, then
            // switches app state.
            if (僲筃縲廰鰀闭喭聾 == 0)
            {
                if (UiManager.Instance.GetCurrentGroup() == 1043) UiManager.Instance.炤鷦矂諗毦纍賸撜();
                AppController.AppInstance.SwitchState(GameDefinitions.AppState.濦吿瘈舙眄鉘虭眭, "");
                return;
            }
            
            // The new value is read before every entry in the list, this one included, is
            // collapsed, so clicking an expanded entry leaves all of them collapsed.
            if (ScreenshotCount > 0)
            {
                bool expand = !Expanded;
                foreach (StoreEntry entry in list.燲杇囘嶏排浉釚缳) entry.Expanded = false;
                Expanded = expand;
                return;
            }
        }
        else
            if (iconRect.Contains(mouse))
            {
                if (UiManager.Instance.GetCurrentGroup() == 1043) UiManager.Instance.炤鷦矂諗毦纍賸撜();
                GameServices.匂譀擀霙租燉盎鲐(GameActionEntry.蛽爕訕閝擅狴璐暐() + 鲺憱搢笰冺縴埑膓 + RichTextView.攵鏫紋畺禢靻巆蜜(), GameDefinitions.EventChannel.庖勽貥駵陮崲勱與, TitleText.layoutText);
                return;
            }
            else
                if (hoveredScreenshot >= 0)
                {
                    // hoveredScreenshot is zero-based but the sent number is one-based, so the
                    // third thumbnail sends 3, matching the numbering of the constructor's
                    // screenshot paths.
                    GameServices.匂譀擀霙租燉盎鲐(驥惁曅赜偘甈鴤收.棠呝彚蹅兿媿帞繿() + 鲺憱搢笰冺縴埑膓 + 樧囗艓稘捕癴黳摜.馸魞媮勛駛硄莼巢() + (hoveredScreenshot + 1).ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + RichTextView.攵鏫紋畺禢靻巆蜜(), GameDefinitions.EventChannel.庖勽貥駵陮崲勱與, TitleText.layoutText);
                }
    }
    
    public static string 枭籂盈郹煲浑旯螥() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 寿豭堻雾速藬梵樏() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 鈓薇蒪鷊煭詪羣庣() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 愅逆淔悲噔斓鮫洗() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 顶琢泼矟碜逜艌煦() { return 衋掔皲翑唬惵艻進(""); }
    
    /// <summary>
    /// Thumbnail under the mouse during the last draw, or -1.
    /// </summary>
    private int hoveredScreenshot = -1;
    
    public string 緀苼捽敆騢恸褊擟 = "";
    
    /// <summary>
    /// Width of the last wrap; -1 forces a wrap on the first draw.
    /// </summary>
    private int wrappedWidth = -1;
    
    /// <summary>
    /// Needs at least nine fields, the tenth being optional: 1 is the key for the icon and
    /// screenshot paths, 3 the price, 4 the title, 5 the description, 6 the link, 7 a
    /// dash-separated date, 9 a tag.
    /// </summary>
    public StoreEntry(string[] fields)
    {
        // When this holds, the dated text gets no translated prefix.
        bool shortFormat = ((int)UiCamera.酛榬汶敱甊朮醾藻 <= 1);
        
        癡燏蹃瑪縀曌鐪糓 = Util.ParseIntOrZero(fields[0]);
        鲺憱搢笰冺縴埑膓 = fields[1];
        僲筃縲廰鰀闭喭聾 = Util.ParseIntOrZero(fields[2]);
        TitleText = UiManager.Instance.CreateTextLayout(fields[4], 4096, 0, 0);
        if (font == null) font = UiManager.Instance.GetFont(0);
        description = fields[5];
        LinkUrl = fields[6];
        ScreenshotCount = Util.ParseIntOrZero(fields[8]);
        
        string path = AppController.AppInstance.鹵蕂捓纘禇颀歯頓(淀顷獠恚褟瀉勓护.謄怓鹂詖肶焍值嘵() + 鲺憱搢笰冺縴埑膓 + 嚒芗帎尀跰偭后髢.朧洜緡阸諉碨蟣情());
        
        iconTextureId = 郁轋惗軅肭儾粶厺.靣彪殿醆繚勘儬蠝(path, true);
        
        linkLabel = AppController.AppInstance.LayoutText(瓘帝餱啹眇蝅搞鲥.蔏崎埏弲弰衍稗蹛(), 0, 0);
        
        if (ScreenshotCount > 0)
        {
            screenshotIds = new string[ScreenshotCount];
            // Paths are numbered from 1 and stored at index minus 1, so a count of 3 fills slots 0
            // to 2 from paths 1 to 3.
            for (int index = 1; index <= ScreenshotCount; index++)
            {
                path = AppController.AppInstance.鹵蕂捓纘禇颀歯頓(愰檫緼泬瘫咒驶鹤.苯堶蚳輜鏢荑軙厏() + 鲺憱搢笰冺縴埑膓 + ElementStyle.綪軫恅瞮瀙漃緃鰟() + index.ToString(捵嵳罾糨芮鎞飴驐.罉萅询趣賬缲甘醄()) + RichTextView.攵鏫紋畺禢靻巆蜜());
                
                screenshotIds[index - 1] = 郁轋惗軅肭儾粶厺.靣彪殿醆繚勘儬蠝(path, true);
            }
        }
        
        if (僲筃縲廰鰀闭喭聾 == 0)
        {
            SetPrice(Util.ParseIntOrZero(fields[3]));
        }
        else
        {
            // With fewer than two parts PriceText stays null and nothing is drawn; otherwise part
            // 1 is the month, so it must parse to 1 through 12 for the DateTime constructor, and
            // part 0 is appended as text.
            string[] dateParts = fields[7].Split('-');
            if (!(dateParts.Length < 2))
            {
                string dateText = new DateTime(2010, Util.ParseIntOrZero(dateParts[1]), 1).ToString(褦洭蓋砪噢厇褊項.蹼鎲桁兺釞闥鳭碮(), CultureInfo.InvariantCulture) + 齜葫挠詗癟筫镨裢.筩魮趈悧栥媪綅鲆() + dateParts[0];
                
                if (!shortFormat)
                    dateText = UiManager.Instance.TranslateText(珁铊建葓骸嫍宰繑.奠閔罰蟞塼癟鞿将(), false) + 八瀮葧娍骫苦膂剟.赪尒韣韊麙鹉瀭琫() + dateText;
                
                PriceText = UiManager.Instance.CreateTextLayout(dateText, 0, 0, 0);
            }
        }
        
        // Stays empty without a tenth field, which turns off the tag drawing at the end of the
        // draw method.
        if (fields.Length >= 10)
            緀苼捽敆騢恸褊擟 = fields[9].ToLower();
    }
    
    public static string 勎蓋鹚辍搶贃鏊鴉() { return 衋掔皲翑唬惵艻進(""); }
    
    /// <summary>
    /// Greedily fills the first line up to maxWidth, then a second up to maxWidth minus 100, minus
    /// 120 more with screenshots; for example 500 leaves 280. Each word costs its measured width
    /// plus one space width, and leftover words are dropped.
    /// </summary>
    private void WrapDescription(int maxWidth)
    {
        DescriptionFirstLine = null;
        DescriptionSecondLine = null;
        wrappedWidth = maxWidth;
        
        string firstLine = "";
        string secondLine = "";
        
        string[] words = description.Split(new char[1] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
        
        int lineWidth = 0;
        
        int wordIndex = 0;
        
        int limit = wrappedWidth;
        
        while (wordIndex < words.Length)
        {
            int wordWidth = (int)font.MeasureString(words[wordIndex]).x +  font.SpaceWidth;
            // A word too wide for the whole line stops it, so a line can stay empty.
            if (lineWidth + wordWidth > limit) break;
            
            lineWidth += wordWidth;
            firstLine = firstLine + words[wordIndex++] + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕();
        }
        
        lineWidth = 0;
        limit -= SecondLineReserve;
        if (ScreenshotCount > 0)
            limit -= 120;
        
        while (wordIndex < words.Length)
        {
            int wordWidth = (int)font.MeasureString(words[wordIndex]).x + font.SpaceWidth;
            if (lineWidth + wordWidth > limit) break;
            
            lineWidth += wordWidth;
            secondLine = secondLine + words[wordIndex++] + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕();
        }
        
        // Only when words were cut off and the second line has text: its last character is
        // replaced by a marker.
        if (wordIndex < words.Length && secondLine.Length > 0)
            secondLine = secondLine.Substring(0, secondLine.Length - 1) + 熣圤覌麙昖喟竱翢.藲姘漳鑬鰯褱有砸();
        
        DescriptionFirstLine        = UiManager.Instance.CreateTextLayout(firstLine, 0, 0, 0);
        DescriptionSecondLine  = UiManager.Instance.CreateTextLayout(secondLine, 0, 0, 0);
    }
    
    public static string 嶾覇抶韌貸廪瀢鈥() { return 衋掔皲翑唬惵艻進(""); }

    /// <summary>
    /// Draws a 60-pixel row with a 128×60 icon at the left, a text panel from x+130 and, in the
    /// priced layout, a 40×60 button at the right edge.
    /// </summary>
    public void 扭馫錎笻糮妸樾毢(Rect area, float alpha, 徇顩汝搯地獖垻竡 list)
    {
        Vector2 mouse = UiCamera.GetMousePosition(false);
        
        if (僲筃縲廰鰀闭喭聾 == 0)
            buttonRect = new Rect(area.x + area.width - 40f, area.y, 40f, 60f);
        
        Color opaque = new Color(1, 1, 1, alpha);
        Color dimmed = new Color(1, 1, 1, alpha * 0.95f);
        Color faded = new Color(1, 1, 1, alpha * 0.75f);
        
        iconRect = new Rect(area.x, area.y, 128, 60);
        Texture2D placeholder = UiCamera.檖芽叚礊槯犪眈嘺();
        郁轋惗軅肭儾粶厺.抂鰵温瘦闈鏠疐栵(iconTextureId, iconRect, placeholder, iconRect.Contains(mouse) ? opaque : dimmed);
        
        // For an area 600 wide the panel is 470, or 428 in the priced layout.
        int textWidth = (int)(area.width - 130);
        if (僲筃縲廰鰀闭喭聾 == 0)
            textWidth -= 42;
        
        Rect textRect = new Rect(area.x + 130, area.y, textWidth, 60);
        UiManager.Instance.FillRect(textRect, new Color(0f, 0f, 0.75f, alpha * 0.2f));
        UiManager.Instance.鼯覚剉鹒櫲殷戵楳(textRect, 1, new Color(1, 1, 1, alpha * 0.15f));
        
        int textX = (int)area.x + 134, textY = (int)area.y + 2;
        UiManager.Instance.DrawTextLayout(textX, textY, TitleText, opaque, 0);
        
        if (PriceText != null)
        {
            int priceX = (int)(area.x + area.width - PriceText.measuredWidth - 4);
            if (僲筃縲廰鰀闭喭聾 == 0) priceX -= 46;
            Color priceColor = faded;
            if (僲筃縲廰鰀闭喭聾 > 0) priceColor = new Color(0f, 1f, 0f, alpha * 0.75f);
            UiManager.Instance.DrawTextLayout(priceX, textY, PriceText, priceColor, 0);
        }
        
        // The wrap width is separate from the panel width: 600 gives 466, or 426 in the priced
        // layout, and wrapping reruns only when it changes.
        textWidth = (int)(area.width - 134);
        if (僲筃縲廰鰀闭喭聾 == 0)
            textWidth -= 蠿腀殾凙篅撳稤劙;
        
        if (DescriptionFirstLine == null || textWidth != wrappedWidth)
            WrapDescription(textWidth);
        
        UiManager.Instance.DrawTextLayout(textX, textY + 19, DescriptionFirstLine, faded, 0);
        UiManager.Instance.DrawTextLayout(textX, textY + 38, DescriptionSecondLine, faded, 0);
        
        int linkX = textX;
        if (DescriptionSecondLine != null)
            linkX += DescriptionSecondLine.measuredWidth + 4;
        
        // The link sits right after the second description line, so its hit area moves with the
        // wrapped text.
        linkRect = new Rect(linkX, textY + 蠿腀殾凙篅撳稤劙, linkLabel.measuredWidth, 20);
        
        Color linkColor = linkRect.Contains(mouse) ? GameDefinitions.Defs.翌砖堮喡熱犯攵慒 : GameDefinitions.Defs.鷧綐萏炀匐鬌趟肅;
        
        linkColor.a *= 0.75f * alpha;
        
        UiManager.Instance.DrawTextLayout(linkX, textY + 38, linkLabel, linkColor, 1073741824ul);
        
        if (僲筃縲廰鰀闭喭聾 == 0)
            UiManager.Instance.DrawIconButton(buttonRect, null, alpha);
        
        if (ScreenshotCount > 0)
        {
            UiLayoutItem toggleLabel = AppController.AppInstance.LayoutText(ObscuredLong.胦嗵螢樉靌鞼敘柬(), 0, 0);
            
            // This replaces buttonRect with the 120×18 toggle, so the click handler tests the
            // toggle rather than the side button.
            buttonRect = new Rect(area.x + area.width - 120 - 2, area.y + 40, 120, 18);
            
            UiManager.Instance.DrawIconButton(buttonRect, toggleLabel, alpha);
        }
        
        textX = (int)area.x;
        textY = (int)area.y + 62;
        hoveredScreenshot = -1;
        
        if (Expanded)
        {
            Color thumbColor = new Color(1, 1, 1, alpha * 0.75f);
            for (int index = 0; index < ScreenshotCount; index++)
            {
                Rect thumbRect = new Rect(textX, textY, 128, 64);
                // Thumbnails step 130 pixels and stop before passing the right edge minus 4; a
                // 600-wide area fits four, since the fifth would end at 648.
                if (thumbRect.x + thumbRect.width > area.x + area.width - 4) break;
                
                bool hovered = thumbRect.Contains(mouse);
                if (hovered) hoveredScreenshot = index;
                
                郁轋惗軅肭儾粶厺.抂鰵温瘦闈鏠疐栵(screenshotIds[index], thumbRect, placeholder, hovered ? opaque : thumbColor);
                
                textX += 130;
            }
        }
        
        if (緀苼捽敆騢恸褊擟 != "")
            GameSettings.SettingsInstance.址鮄寘界浪墸蚷屠(緀苼捽敆騢恸褊擟, area.x + 2, area.y + 2, GameSettings.SettingsInstance.LineHeight, opaque, GameSettings.利鏋芢蒎彫硸腹顇.僳右儃帇飦珐眻躆);
    }
    
    public static string 磆阆鹇幠忹鉞跐耈() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 臋穞杏驄鍪豫砓歩() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 瑅髟堉鵠姙嘦醙賲() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 詀哎訛蓐蔔轎鑑燏() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 鋓鍭恇嬇愈箿絉霗() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 穋妰锒鷕辪燯趩唡() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 鸝铃驳資譪糝臨嫳() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 毑硶餹壥苻蘯寳倲() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 唌嶽鑺適滑骀屶隳() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 輔灮兀刻萗笻巤隁() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 负羋槭檷煶暍嚲卷() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 齌匷屿廝蓠滎瞁旱() { return 衋掔皲翑唬惵艻進(""); }
    
    /// <summary>
    /// Each output character is the input character XORed with the key character at the same index
    /// modulo the key length, so output length equals input length and applying it twice gives back
    /// the input.
    /// </summary>
    public static string 衋掔皲翑唬惵艻進(string text)
    {
        // simple xor encryption
        string key = "軩甝岙貒芝驴典矀秅剘渿娋健艣賛醰穀儹銪縨縰洓嬊汷";
        char[] result = new char[text.Length];
        for (int index = 0; index < text.Length; index++)
        {
            char c = (char)(text[index] ^ key[index % key.Length]);
            result[index] = c;
        }
        return new string(result);
    }
    
    public static string 鹊歋階狯寱烛軂鏁() { return 衋掔皲翑唬惵艻進(""); }
    
    public static string 颥澀彸脨蒽妵樉貔() { return 衋掔皲翑唬惵艻進(""); }
}
