using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The app's bag of tabs, as the tab buttons (src/TabButton.cs) read it: the tab selected, the container open, the
/// main tab and the registered ones, the tooltip font; the action check, the container opening and the messages.
/// </summary>
public partial class AppController
{
    public int SelectedTab;

    /// <summary>The container of the open tab; below 0 none is open (the main tab shows).</summary>
    public int OpenContainerId = -1;

    public TabBag Bag = new TabBag();

    public GUIFont TooltipFont;

    /// <summary>Actions the player may not take now, by name.</summary>
    public HashSet<string> BlockedActions = new HashSet<string>();

    /// <summary>The message shown last.</summary>
    public GameDefinitions.Messages ShownMessage;

    public bool IsActionAllowed(string action)
    {
        return !BlockedActions.Contains(action);
    }

    /// <summary>Opens the tab's container; no tab closes the one open.</summary>
    public void OpenContainer(RegisteredTab tab)
    {
        OpenContainerId = (tab != null) ? tab.ContainerId : -1;
    }

    public void ShowMessage(GameDefinitions.Messages kind, string text)
    {
        ShownMessage = kind;
        Debug.Log(kind + " " + text);
    }
}

/// <summary>The main tab and the tabs registered after it, each with its icon, overlay, badge and caption.</summary>
public class TabBag
{
    public UiLayoutItem MainIcon;

    public string MainIconName = "";

    public UiLayoutItem MainOverlay;

    public string MainOverlayName = "";

    public string MainCaption = "";

    /// <summary>The badge's number; below 0 none.</summary>
    public int MainBadge = -1;

    public string MainLabelKey = "";

    public List<RegisteredTab> Tabs = new List<RegisteredTab>();

    public string GetOverlayName()
    {
        return MainOverlayName;
    }
}

/// <summary>A tab of the bag: a container the player owns (its index among them, 0 or more) or an item of the store.</summary>
public class RegisteredTab
{
    public UiLayoutItem Icon;

    public string IconName = "";

    public UiLayoutItem Overlay;

    public string OverlayName = "";

    public string Caption = "";

    public int Badge = -1;

    public string LabelKey = "";

    public int ContainerId = -1;

    public int Kind;

    public int OwnedIndex = -1;

    public int SecondsLeft;

    public int ShopItemId;
}

public partial class GameDefinitions
{
    public enum Messages
    {
        OpeningContainer,
        TabUnavailable
    }
}

public static partial class Features
{
    public static Store Store = new Store();
}

/// <summary>The store: the item it shows.</summary>
public class Store
{
    public int ShownItem = -1;

    public void ShowItem(int itemId)
    {
        ShownItem = itemId;
    }
}

public static class Texts
{
    /// <summary>Draws a label over a rectangle in the font given; no label or no font draws nothing.</summary>
    public static void DrawTooltip(string text, Rect rect, GUIFont font, Color color)
    {
        if (string.IsNullOrEmpty(text) || font == null)
        {
            return;
        }
        UiManager.Instance.DrawTextLayout(rect, font.鼋竝龁诈腷償黰帆(text, 0uL), color);
    }
}

public static class IconNames
{
    public static string Lock()
    {
        return "";
    }
}

public static class BadgeSpriteText
{
    public static string Prefix()
    {
        return "";
    }
}

public static class ActionNames
{
    public static string BagTab()
    {
        return "";
    }
}

public static class ContainerParam
{
    public static string Name()
    {
        return "";
    }
}

public static class KindParam
{
    public static string Name()
    {
        return "";
    }
}

public static class LogPrefixText
{
    public static string Get()
    {
        return "";
    }
}
