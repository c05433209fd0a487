/// <summary>
/// Shows a horizontal strip of tabs of differing widths that can be scrolled, clicked and animated
/// toward a chosen tab. SetTabs stores the tabs and sums their widths into TotalWidth, which
/// GetContentSize reports to the base scroll view. OnClick and ScrollToTab walk the same cumulative
/// widths to map between positions and tab indices. ScrollToTab only records a start, a target and
/// a progress value, and Paint advances that animation each frame before it draws the visible tabs
/// and the edge indicators. SetTabs must run before the other members, since each of them reads
/// Tabs.
/// </summary>
public class ScrollingTabBar : ScrollView
{
    private float scrollFrom;

    private float scrollTo;

    private float scrollProgress;

    public const int ConstantA = 4889;

    private bool isScrolling;

    public const int ConstantB = 7893;

    public int TotalWidth;

    public const int ConstantC = 14176;

    public const float ConstantD = 0.0003575f;

    public 兎衽噾麸爝璔厶狾[] Tabs;

    public static string GetText1()
    {
        return Decode("");
    }

    public override void OnClick(int localX, int localY)
    {
        // Converts the click to content coordinates and subtracts each tab's width until the
        // remainder falls inside one. With widths 100, 80, 120, ScrollPosition 50 and localX 140,
        // x goes 190, 90, 10 and selects tab 2. A click past the last tab leaves tabIndex at -1
        // and raises no event.
        int x = localX + (int)ScrollPosition;
        int tabIndex = -1;
        for (int i = 0; i < Tabs.Length; i++)
        {
            int tabWidth = Tabs[i].憧硒収螥汕勡腘棙();
            if (x < tabWidth)
            {
                tabIndex = i;
                break;
            }
            x -= tabWidth;
        }
        if (tabIndex >= 0)
        {
            ownerElement.eventListener.HandleEvent(GameEvent.勍綇韋浠頌錯袁圌, GameDefinitions.EventChannel.洑貍堚詀笨莞颤癍, null, 0, new 機傩羼糳觢踉掌蘮(ownerElement, tabIndex));
        }
    }

    public ScrollingTabBar()
    {
        this.isScrolling = false;
    }

    public static string GetText2()
    {
        return Decode("");
    }

    public static string GetText3()
    {
        return Decode("");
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

    public override int GetContentSize()
    {
        return this.TotalWidth;
    }

    public static string GetText7()
    {
        return Decode("");
    }

    public static string GetText8()
    {
        return Decode("");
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

    public void SetTabs(兎衽噾麸爝璔厶狾[] tabs)
    {
        this.Horizontal = true;
        this.Tabs = tabs;
        this.TotalWidth = 0;
        foreach (兎衽噾麸爝璔厶狾 t in this.Tabs)
        {
            this.TotalWidth += t.憧硒収螥汕勡腘棙();
        }
        // A strip narrower than the control is centred by shifting the rect right by half the
        // spare width and shrinking it to fit: a width of 400 with a total of 300 moves x by 50
        // and sets the width to 300.
        if ((float)this.TotalWidth < ownerElement.controlRect.width)
        {
            ownerElement.controlRect.x += (ownerElement.controlRect.width - (float)this.TotalWidth) * 0.5f;
            ownerElement.controlRect.width = (float)this.TotalWidth;
        }
    }

    public static string GetText15()
    {
        return Decode("");
    }

    public static string Decode(string input)
    {
        string text = "陼罠壵簖掿蒨獹隸砃留髻艂皐油撡暱瓮誁関間騯擱謋噎";
        char[] array = new char[input.Length];
        for (int i = 0; i < input.Length; i++)
        {
            char c = (char)(input[i] ^ text[i % text.Length]);
            array[i] = c;
        }
        return new string(array);
    }

    public static string GetText16()
    {
        return Decode("");
    }

    public void ScrollToTab(int tabIndex)
    {
        int centre = 0;
        for (int i = 0; i < tabIndex; i++)
        {
            centre += this.Tabs[i].憧硒収螥汕勡腘棙();
        }
        centre += this.Tabs[tabIndex].憧硒収螥汕勡腘棙() / 2;
        // Aims to put the tab's midpoint at the control's centre, then clamps so the view does not
        // scroll past either end. Widths 100, 80, 120, a control width of 200 and tab 2 give
        // centre 240 and target 140, clamped to the maximum 300 - 200 = 100.
        float target = (float)centre - ownerElement.controlRect.width / 2f;
        Util.ClampToRange(ref target, 0f, (float)this.TotalWidth - ownerElement.controlRect.width);
        // The animation starts from the current position, and resetting progress restarts the
        // easing.
        this.scrollFrom = ScrollPosition;
        this.scrollTo = target;
        this.isScrolling = true;
        this.scrollProgress = 0f;
    }

    public static string GetText17()
    {
        return Decode("");
    }

    public static string GetText18()
    {
        return Decode("");
    }

    public override void Paint()
    {
        if (this.isScrolling)
        {
            // Progress accumulates frame time, so the animation ends once the summed
            // Util.DeltaTime values reach 1, and the position then snaps exactly to the target.
            this.scrollProgress += Util.DeltaTime();
            if (this.scrollProgress < 1f)
            {
                ScrollPosition = Util.LerpFloat(this.scrollFrom, this.scrollTo, Util.EaseInOutQuad(this.scrollProgress));
            }
            else
            {
                ScrollPosition = this.scrollTo;
                this.isScrolling = false;
            }
        }
        this.UpdateInertia();
        int x = (int)(ownerElement.controlRect.x - ScrollPosition);
        int right = (int)(ownerElement.controlRect.x + ownerElement.controlRect.width);
        bool hiddenLeft = false;
        bool hiddenRight = false;
        foreach (兎衽噾麸爝璔厶狾 tab in this.Tabs)
        {
            // A tab that starts beyond the right edge ends the loop. Tabs lying wholly left of the
            // control are skipped but still advance x. Each case sets a flag for the edge
            // indicators below.
            if (x > right)
            {
                hiddenRight = true;
                break;
            }
            // The drawing width is the sprite's pixel width times the tab's scale field.
            int blockWidth = (int)(tab.頕腽鈰鰙宂傛騔蟚.LookupSprite(0).pixelWidth * tab.滞籲銃碖钜諝諏釣);
            if (x + blockWidth > ownerElement.controlRect.x)
            {
                tab.頕腽鈰鰙宂傛騔蟚.DrawSprite((float)x, ownerElement.controlRect.y, 0, tab.簲鼳偵兩鮵襆圚瀀, tab.滞籲銃碖钜諝諏釣, null);
            }
            else
            {
                hiddenLeft = true;
            }
            x += blockWidth;
        }
        // Each hidden side gets an 18-pixel strip filled over the tab edge. Sprite index 0 is then
        // drawn at the left edge, and sprite index 1 is drawn 16 pixels in from the right edge.
        if (hiddenLeft)
        {
            UiManager.Instance.FillRect(ownerElement.controlRect.x, ownerElement.controlRect.y, 18f, ownerElement.controlRect.height, GameDefinitions.Defs.屽劬涩媱馍媗匷捽, true);
            AppController.AppInstance.簸圃樊枝肇鎯谔鮿.DrawSprite(ownerElement.controlRect.x, ownerElement.controlRect.y, 0, UnityEngine.Color.white, 1f, null);
        }
        if (hiddenRight)
        {
            UiManager.Instance.FillRect(ownerElement.controlRect.x + ownerElement.controlRect.width - 18f, ownerElement.controlRect.y, 18f, ownerElement.controlRect.height, GameDefinitions.Defs.屽劬涩媱馍媗匷捽, true);
            AppController.AppInstance.簸圃樊枝肇鎯谔鮿.DrawSprite(ownerElement.controlRect.x + ownerElement.controlRect.width - 16f, ownerElement.controlRect.y, 1, UnityEngine.Color.white, 1f, null);
        }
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

    public static string GetText22()
    {
        return Decode("");
    }
}
