/*
 * Draws and handles clicks for one bag tab button. Its slot is the constructor offset plus the
 * app's selected tab. Slot 0 is the main bag, and slots 1 through Tabs.Count map to Bag.Tabs[slot
 * - 1]. Any higher slot gets only a tooltip label, and a click on it shows an unavailable message.
 * Paint calls SelectTab on every frame, and SelectTab recomputes the slot and translated label
 * only when the selection changes. HandleClick computes the slot afresh instead of using the
 * cached one. Clicks open the tab's container, close the open one, or show the store entry for
 * unowned tabs.
 */
using UnityEngine;

public class TabButton : GUIWindow {
    public override void Paint() {
        // Builds a square icon area as wide as the control, centred vertically. With y 10, height
        // 80 and width 48, it gets y 26 and height 48.
        Rect rect = this.ownerElement.controlRect;
        int iconSize = ((int)this.ownerElement.controlRect.width);
        rect.y = this.ownerElement.controlRect.y + (this.ownerElement.controlRect.height - iconSize) / 2f;
        rect.height = ((float)iconSize);
        UiLayoutItem icon = null;
        UiLayoutItem overlay = null;
        Color tint = GameDefinitions.Colors.TabNormal;
        Color expiringColor = GameDefinitions.Colors.TabExpiring;
        bool expiring = false;
        ulong drawFlags = 0UL;
        string caption = "";
        int badge = -1;
        // Must run before tabIndex is read below, since it refreshes tabIndex and label when the
        // selection has moved.
        this.SelectTab(AppController.AppInstance.SelectedTab);
        RegisteredTab registeredTab = null;

        if (this.tabIndex == 0) {
            // The main tab counts as active when no container is open. Active tabs get a white
            // tint and flag bit 4096 on every draw call.
            if (AppController.AppInstance.OpenContainerId < 0) {
                tint = Color.white;
                drawFlags |= 4096UL;
            }
            UiManager.Instance.塏荔鏦茷婫統紛边(ref AppController.AppInstance.Bag.MainIcon, (AppController.AppInstance.Bag.MainIconName), drawFlags, iconSize);
            icon = AppController.AppInstance.Bag.MainIcon;
            UiManager.Instance.塏荔鏦茷婫統紛边(ref AppController.AppInstance.Bag.MainOverlay, AppController.AppInstance.Bag.GetOverlayName(), drawFlags, 0);
            overlay        = AppController.AppInstance.Bag.MainOverlay;
            caption         = AppController.AppInstance.Bag.MainCaption;
            badge        = AppController.AppInstance.Bag.MainBadge;
        }
        else if (this.tabIndex <= AppController.AppInstance.Bag.Tabs.Count) {
            registeredTab = AppController.AppInstance.Bag.Tabs[this.tabIndex - 1];
            // Active only when this tab's container is the open one and the tab is owned
            // (OwnedIndex not negative).
            if (AppController.AppInstance.OpenContainerId == registeredTab.ContainerId && registeredTab.OwnedIndex >= 0) {
                tint = Color.white;
                drawFlags |= 4096UL;
            }
            UiManager.Instance.塏荔鏦茷婫統紛边(ref registeredTab.Icon, registeredTab.IconName, drawFlags, iconSize);
            icon         = registeredTab.Icon;
            caption         = registeredTab.Caption;
            badge        = registeredTab.Badge;
            // Flags tabs with under 3600 seconds left so the icon uses the expiring colour. That
            // colour wins over the active white tint.
            expiring         = (registeredTab.SecondsLeft < 3600);
            if (registeredTab.OwnedIndex >= 0) {
                UiManager.Instance.塏荔鏦茷婫統紛边(ref registeredTab.Overlay, registeredTab.OverlayName, drawFlags, 0);
                overlay = registeredTab.Overlay;
            }
            else {
                // Unowned tabs show a lock overlay unless feature flag 512 is on, and never show
                // as expiring.
                if (!Features.IsEnabled(512U)) {
                    overlay = UiManager.Instance.鷀墊镍膑莀蟰訪鱗(IconNames.Lock(), drawFlags, 0);
                }
                else {
                    overlay = null;
                }
                expiring = false;
            }
        }
        // Hover counts only when no modal is open and this control is the hovered one.
        bool hovered = UiManager.Instance.modalStack.Count <= 0U && ReferenceEquals(UiManager.Instance.hoveredControl, this.ownerElement);
        bool focused = ReferenceEquals(UiManager.Instance.focusElement, this.ownerElement);

        // With feature flag 512 on, tabs whose container id is negative and slots past the tab
        // list never react to hover or focus.
        if (hovered && Features.IsEnabled(512U) && (registeredTab != null && registeredTab.ContainerId < 0 || this.tabIndex > AppController.AppInstance.Bag.Tabs.Count)) {
            hovered = false;
            focused = false;
        }
        if (hovered) {
            tint.a *= 1.5f;
        }
        // Drawn for every slot, including empty ones, whose label SelectTab sets to null.
        Texts.DrawTooltip(this.label, rect, AppController.AppInstance.TooltipFont, tint);
        if (badge >= 0) {
            int badgeSprite = AppController.AppInstance.GlyphAtlas.FindSprite(BadgeSpriteText.Prefix() + badge);
            UiSprite spriteFrame = AppController.AppInstance.GlyphAtlas.LookupSprite(badgeSprite);
            Color col = GameDefinitions.Colors.Badge;

            col.a *= tint.a;
            // Anchors the badge sprite to the bottom-right corner of the icon area. Its alpha is
            // scaled by the tint, so hover brightens it as well.
            AppController.AppInstance.GlyphAtlas.DrawSprite(rect.x + rect.width - spriteFrame.pixelWidth, rect.y + rect.height - spriteFrame.pixelHeight, badgeSprite, col, 1f, null);
        }
        if (caption != "") {
            // Places the caption on the last text line inside the icon area: rect.y + iconSize -
            // LineHeight.
            GameSettings.SettingsInstance.址鮄寘界浪墸蚷屠(caption, rect.x, rect.y + (float)iconSize - GameSettings.SettingsInstance.LineHeight, GameSettings.SettingsInstance.LineHeight, tint, GameSettings.利鏋芢蒎彫硸腹顇.僳右儃帇飦珐眻躆);
        }
        if (icon != null) {
            Color col2 = (expiring ? expiringColor : tint);
            // Hover or focus replaces both the expiring colour and the tint with one fixed colour.
            if (hovered | focused) {
                col2 = Util.UIntToColor(4278231295U);
            }
            // Draws the icon at the control's truncated whole-pixel position, raised by one pixel.
            UiManager.Instance.DrawTextLayout((float)((int)this.ownerElement.controlRect.x), (float)((int)this.ownerElement.controlRect.y - 1), icon, col2, drawFlags);
            // Moves the rect below the icon, so the overlay is drawn under it with bit 1 added to
            // the flags.
            rect.y += (float)iconSize;
            if (overlay != null) {
                UiManager.Instance.DrawTextLayout(rect, overlay, col2, drawFlags | 1UL);
            }
        }
    }//Draw

    private void SelectTab(int selected) {
        // Since selectedTab starts at -1, the first call always computes the label. After that,
        // the work is skipped while the selection stays the same.
        if (this.selectedTab == selected) {
            return;
        }
        this.selectedTab = selected;
        // For example, offset 2 with selection 1 gives slot 3, which maps to Tabs[2]. If
        // Tabs.Count is 2, it is an empty slot instead.
        this.tabIndex = this.tabOffset + this.selectedTab;
        if (this.tabIndex == 0) {
            this.label = UiManager.Instance.TranslateText(AppController.AppInstance.Bag.MainLabelKey, false);
            return;
        }
        if (this.tabIndex <= AppController.AppInstance.Bag.Tabs.Count) {
            string text = AppController.AppInstance.Bag.Tabs[this.tabIndex - 1].LabelKey;
            this.label = UiManager.Instance.TranslateText(text, false);
            GameLog.ReportCode(336, (LogPrefixText.Get() + this.label) + LogSeparator.Get() + text);
            return;
        }
        this.label = null;
    }//SelectTab

    public TabButton(int tabOffset) {
        this.tabOffset = tabOffset;
    }

    public override bool HandleClick() {
        // Returns true in every path, including a blocked action, so each click counts as handled.
        if (!AppController.AppInstance.IsActionAllowed(ActionNames.BagTab())) {
            return true;
        }
        int index = this.tabOffset + AppController.AppInstance.SelectedTab;

        if (index == 0) {
            // Closes the open container by passing null; does nothing when none is open.
            if (AppController.AppInstance.OpenContainerId >= 0) {
                AppController.AppInstance.OpenContainer(null);
            }
        }
        else if (index <= AppController.AppInstance.Bag.Tabs.Count) {
            RegisteredTab tab = AppController.AppInstance.Bag.Tabs[index - 1];
            if (tab.OwnedIndex >= 0) {
                // Sends an open request only when this tab's container is not already open,
                // passing the container id and kind as strings.
                if (AppController.AppInstance.OpenContainerId != tab.ContainerId) {
                    AppController.AppInstance.ShowMessage(GameDefinitions.Messages.OpeningContainer, "");
                    AppController.AppInstance.熋鈃聵燳帬静蕀粚(GameDefinitions.匒醿踎拨抉圗荀瞿.OpenContainer, new string[] { ContainerParam.Name(), KindParam.Name() }, new string[] { tab.ContainerId.ToString(), tab.Kind.ToString() });
                }
            }
            else {
                // Unowned tabs lead to their item in the store instead of opening.
                Features.Store.ShowItem(tab.ShopItemId);
            }
        }
        else {
            AppController.AppInstance.ShowMessage(GameDefinitions.Messages.TabUnavailable, "");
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

    /// <summary>
    /// -1 marks that no selection has been applied yet, which forces the first SelectTab call to
    /// compute.
    /// </summary>
    private int selectedTab = -1;

    private int tabOffset;

    /// <summary>
    /// 0 is the main bag, 1 through Tabs.Count index Tabs at tabIndex - 1, and anything higher is
    /// an empty slot.
    /// </summary>
    private int tabIndex;

    public const int Reserved1 = 1999;

    public const int Reserved2 = 1047;

    public const int Reserved3 = 14463;

    public const int Reserved4 = 13152;

    public const int Reserved5 = 7497;

    public const int Reserved6 = 3115;

    public const int Reserved7 = 11472;
}
