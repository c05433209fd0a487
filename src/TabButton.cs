using UnityEngine;

public class TabButton : GuiButton {
    public override void Draw() {
        Rect rect = this.Element.Bounds;
        int val = ((int)this.Element.Bounds.width);
        rect.y = this.Element.Bounds.y + (this.Element.Bounds.height - val) / 2f;
        rect.height = ((float)val);
        RegistrationHook res = null;
        RegistrationHook res2 = null;
        Color rap = Defs.Colors.TabNormal;
        Color color = Defs.Colors.TabExpiring;
        bool phs = false;
        ulong num = 0UL;
        string str = "";
        int num2 = -1;
        this.SelectTab(Main.Client.SelectedTab);
        RegisteredTab registeredTab = null;

        if (this.tabIndex == 0) {
            if (Main.Client.OpenContainerId < 0) {
                rap = Color.white;
                num |= 4096UL;
            }
            UiRenderer.Current.LoadIcon(ref Main.Client.Bag.MainIcon, (Main.Client.Bag.MainIconName), num, val);
            res = Main.Client.Bag.MainIcon;
            UiRenderer.Current.LoadIcon(ref Main.Client.Bag.MainOverlay, Main.Client.Bag.GetOverlayName(), num, 0);
            res2        = Main.Client.Bag.MainOverlay;
            str         = Main.Client.Bag.MainCaption;
            num2        = Main.Client.Bag.MainBadge;
        }
        else if (this.tabIndex <= Main.Client.Bag.Tabs.Count) {
            registeredTab = Main.Client.Bag.Tabs[this.tabIndex - 1];
            if (Main.Client.OpenContainerId == registeredTab.ContainerId && registeredTab.OwnedIndex >= 0) {
                rap = Color.white;
                num |= 4096UL;
            }
            UiRenderer.Current.LoadIcon(ref registeredTab.Icon, registeredTab.IconName, num, val);
            res         = registeredTab.Icon;
            str         = registeredTab.Caption;
            num2        = registeredTab.Badge;
            phs         = (registeredTab.SecondsLeft < 3600);
            if (registeredTab.OwnedIndex >= 0) {
                UiRenderer.Current.LoadIcon(ref registeredTab.Overlay, registeredTab.OverlayName, num, 0);
                res2 = registeredTab.Overlay;
            }
            else {
                if (!Features.IsEnabled(512U)) {
                    res2 = UiRenderer.Current.GetIcon(IconNames.Lock(), num, 0);
                }
                else {
                    res2 = null;
                }
                phs = false;
            }
        }
        bool flag = UiRenderer.Current.GetModalCount() <= 0U && this.Element.IsHovered();
        bool flag2 = ReferenceEquals(UiRenderer.Current.FocusedControl, this.Element);

        if (flag && Features.IsEnabled(512U) && (registeredTab != null && registeredTab.ContainerId < 0 || this.tabIndex > Main.Client.Bag.Tabs.Count)) {
            flag = false;
            flag2 = false;
        }
        if (flag) {
            rap.a *= 1.5f;
        }
        Texts.DrawTooltip(this.label, rect, Main.Client.TooltipFont, rap);
        if (num2 >= 0) {
            int num3 = Main.Client.Sprites.FindIndex(BadgeSpriteText.Prefix() + num2);
            SpriteFrame spriteFrame = Main.Client.Sprites.GetFrame(num3);
            Color col = Defs.Colors.Badge;

            col.a *= rap.a;
            Main.Client.Sprites.Draw(rect.x + rect.width - spriteFrame.Width, rect.y + rect.height - spriteFrame.Height, num3, col, 1f, null);
        }
        if (str != "") {
            Fonts.Small.DrawText(str, rect.x, rect.y + (float)val - Fonts.Small.LineHeight, Fonts.Small.LineHeight, rap, Fonts.Alignment.Left);
        }
        if (res != null) {
            Color col2 = (phs ? color : rap);
            if (flag | flag2) {
                col2 = Util.ColorFromUint(4278231295U);
            }
            UiRenderer.Current.DrawIcon((float)((int)this.Element.Bounds.x), (float)((int)this.Element.Bounds.y - 1), res, col2, num);
            rect.y += (float)val;
            if (res2 != null) {
                UiRenderer.Current.DrawIcon(rect, res2, col2, num | 1UL);
            }
        }
    }//Draw

    private void SelectTab(int selected) {
        if (this.selectedTab == selected) {
            return;
        }
        this.selectedTab = selected;
        this.tabIndex = this.tabOffset + this.selectedTab;
        if (this.tabIndex == 0) {
            this.label = Texts.Get(Main.Client.Bag.MainLabelKey);
            return;
        }
        if (this.tabIndex <= Main.Client.Bag.Tabs.Count) {
            string text = Main.Client.Bag.Tabs[this.tabIndex - 1].LabelKey;
            this.label = Texts.Translate(text, false);
            Log.Write(336, (LogPrefixText.Get() + this.label) + LogSeparatorText.Get() + text);
            return;
        }
        this.label = null;
    }//SelectTab

    public TabButton(int tabOffset) {
        this.tabOffset = tabOffset;
    }

    public override bool OnClick() {
        if (!Main.Client.IsActionAllowed(ActionNames.BagTab())) {
            return true;
        }
        int index = this.tabOffset + Main.Client.SelectedTab;

        if (index == 0) {
            if (Main.Client.OpenContainerId > 0) {
                Main.Client.OpenContainer(null);
            }
        }
        else if (index <= Main.Client.Bag.Tabs.Count) {
            RegisteredTab tab = Main.Client.Bag.Tabs[index - 1];
            if (tab.OwnedIndex >= 0) {
                if (Main.Client.OpenContainerId != tab.ContainerId) {
                    Main.Client.ShowMessage(Defs.Messages.OpeningContainer, "");
                    Main.Client.SendRequest(Defs.Requests.OpenContainer, new string[] { ContainerParam.Name(), KindParam.Name() }, new string[] { tab.ContainerId.ToString(), tab.Kind.ToString() });
                }
            }
            else {
                Features.Store.ShowItem(tab.ShopItemId);
            }
        }
        else {
            Main.Client.ShowMessage(Defs.Messages.TabUnavailable, "");
        }
        return true;
    }//OnClick

    public static string Text1() {
        return Decode("");
    }

    public static string Text2() {
        return Decode("");
    }

    public static string Text3() {
        return Decode("");
    }

    public static string Text4() {
        return Decode("");
    }

    public static string Text5() {
        return Decode("");
    }

    public static string Text6() {
        return Decode("");
    }

    public static string Decode(string input) {
        string text = "";
        char[] array = new char[input.Length];
        for (int i = 0; i < input.Length; i++) {
            char c = (char)(input[i] ^ text[i % text.Length]);
            array[i] = c;
        }
        return new string(array);
    }

    public static string Text7() {
        return Decode("");
    }

    public static string Text8() {
        return Decode("");
    }

    public static string Text9() {
        return Decode("");
    }

    public static string Text10() {
        return Decode("");
    }

    public static string Text11() {
        return Decode("");
    }

    public static string Text12() {
        return Decode("");
    }

    public static string Text13() {
        return Decode("");
    }

    public static string Text14() {
        return Decode("");
    }

    public static string Text15() {
        return Decode("");
    }

    public static string Text16() {
        return Decode("");
    }

    public static string Text17() {
        return Decode("");
    }

    private string label = "";

    private int selectedTab = -1;

    private int tabOffset;

    private int tabIndex;

    public const int Reserved1 = 1999;

    public const int Reserved2 = 1047;

    public const int Reserved3 = 14463;

    public const int Reserved4 = 13152;

    public const int Reserved5 = 7497;

    public const int Reserved6 = 3115;

    public const int Reserved7 = 11472;
}
