using System.Collections.Generic;
using UnityEngine;

// Classes the console and its config reader call that no file of the first commit declares, written from their
// callers. The string holders are hidden strings and blank, as the owner's rule asks (see README).

/// <summary>Frames per second, measured over half-second spans; Text is the last measure.</summary>
public class FpsCounter
{
    public string Text = "";

    private int frames;

    private float spanStart = -1f;

    public void Update()
    {
        float now = Time.realtimeSinceStartup;
        if (spanStart < 0f)
        {
            spanStart = now;
            return;
        }
        frames++;
        if (now - spanStart >= 0.5f)
        {
            Text = Mathf.RoundToInt(frames / (now - spanStart)).ToString();
            frames = 0;
            spanStart = now;
        }
    }
}

/// <summary>A feature that can be enabled and, once enabled, switched active.</summary>
public static class FeatureSwitch
{
    private static bool enabled;

    private static bool active;

    public static void SetEnabled(bool value)
    {
        enabled = value;
    }

    public static bool IsEnabled()
    {
        return enabled;
    }

    public static void SetActive(bool value)
    {
        active = value;
    }
}

/// <summary>The touch pad's drag parameters; the one in the scene is me.</summary>
public class touch_pad_t : MonoBehaviour
{
    public static touch_pad_t me;

    public float min_velocity = 1f;

    public float accel_horiz = 50f;

    public float accel_factor = 0.3f;

    public float slow_delay = 0.25f;

    private void Awake()
    {
        me = this;
    }

    public void set_params(float minVelocity, float accelHoriz, float accelFactor, float slowDelay)
    {
        min_velocity = minVelocity;
        accel_horiz = accelHoriz;
        accel_factor = accelFactor;
        slow_delay = slowDelay;
    }
}

/// <summary>A point marked on the screen.</summary>
public class Marker
{
    public float X;

    public float Y;

    public Color Color = Color.yellow;

    public bool Active = true;

    public bool IsActive()
    {
        return Active;
    }

    public Color GetColor()
    {
        return Color;
    }
}

/// <summary>The printed name of a variable type.</summary>
public static class VariableTypeNames
{
    public static string GetName(GameDefinitions.VariableType type)
    {
        return type.ToString();
    }
}

/// <summary>One line of a config text: its key (after the block prefix) and its value.</summary>
public class ConfigEntry
{
    private string name = "";

    private string desc = "";

    private int id = -1;

    /// <summary>
    /// Reads "key = value" (a line without '=' is a key with no value); the key is the prefix followed by the
    /// trimmed text before the '='.
    /// </summary>
    public bool Set(string text, string prefix)
    {
        int equals = text.IndexOf('=');
        string key = equals < 0 ? text : text.Substring(0, equals);
        name = prefix + key.Trim();
        desc = equals < 0 ? "" : text.Substring(equals + 1).Trim();
        if (name == "")
        {
            return false;
        }
        id = MyLibrary.asHash.Add(name);
        return true;
    }

    public int GetId()
    {
        return id;
    }

    public string GetName()
    {
        return name;
    }

    public string GetDesc()
    {
        return desc;
    }
}

/// <summary>Shared tables; asHash numbers the config keys.</summary>
public static class MyLibrary
{
    public static readonly KeyTable asHash = new KeyTable();

    public class KeyTable
    {
        private readonly Dictionary<string, int> ids = new Dictionary<string, int>();

        public int Add(string key)
        {
            int index;
            if (!ids.TryGetValue(key, out index))
            {
                index = ids.Count;
                ids.Add(key, index);
            }
            return index;
        }

        public int FindIdx(string key)
        {
            int index;
            if (ids.TryGetValue(key, out index))
            {
                return index;
            }
            return -1;
        }
    }
}

/// <summary>The variant of the game that runs; config keys may carry its suffix.</summary>
public class Variant
{
    public static Variant Current = new Variant();

    public string Suffix()
    {
        return "";
    }
}

public static class LineMarks
{
    public static string NewLine() { return ""; }
}

public static class BlockMarks
{
    public static string Tag() { return ""; }
}

public static class NoneMark
{
    public static string Text() { return ""; }
}

public static class SeparatorText
{
    public static string Space() { return ""; }
}

public static class AssignmentText
{
    public static string Operator() { return ""; }
}

public static class VariableText
{
    public static string ForVariable() { return ""; }
    public static string LineEnd() { return ""; }
}

public static class InvalidValueText
{
    public static string Prefix() { return ""; }
}

public static class TypeText
{
    public static string ForType() { return ""; }
}

public static class HexText
{
    public static string Prefix() { return ""; }
}

public static class InvalidHexText
{
    public static string Prefix() { return ""; }
}

public static class HexErrorSuffixText
{
    public static string Suffix() { return ""; }
}

public static class InvalidColorText
{
    public static string Prefix() { return ""; }
}

public static class FloatFormatText
{
    public static string Format() { return ""; }
}

public static class HexFormatText
{
    public static string Format() { return ""; }
}

public static class OffText
{
    public static string Value() { return ""; }
}

public static class OnText
{
    public static string Value() { return ""; }
}

/// <summary>The developer tools; Run is what the console's tools command starts.</summary>
public static class Tools
{
    public static void Run()
    {
    }
}

public partial class GameDefinitions
{
    /// <summary>Colours of the console's boxes and of the bag's tabs, and colours written as hex.</summary>
    public static class Colors
    {
        /// <summary>A tab not open (brighter when hovered), one whose item runs out within the hour, and its badge.</summary>
        public static Color TabNormal = new Color(1f, 1f, 1f, 0.6f);

        public static Color TabExpiring = new Color(1f, 0.5f, 0.3f, 0.6f);

        public static Color Badge = new Color(1f, 0.25f, 0.25f, 1f);

        public static Color FpsBackground = new Color(0f, 0f, 0f, 0.6f);

        public static Color FpsText = Color.white;

        public static Color Highlight = new Color(1f, 1f, 0f, 0.25f);

        public static Color PanelBackground = new Color(0f, 0f, 0f, 0.75f);

        public static Color Scrollbar = new Color(1f, 1f, 0f, 0.5f);

        public static Color Shadow = new Color(0f, 0f, 0f, 0.5f);

        public static Color VerticalOuter = new Color(0f, 0f, 0f, 0.6f);

        public static Color VerticalInner = new Color(1f, 1f, 1f, 0.2f);

        public static Color HorizontalOuter = new Color(0f, 0f, 0f, 0.6f);

        public static Color HorizontalInner = new Color(1f, 1f, 1f, 0.2f);

        public static Color Separator = new Color(1f, 1f, 1f, 0.3f);

        /// <summary>RRGGBBAA.</summary>
        public static string ToHex(Color color)
        {
            Color32 c = color;
            return c.r.ToString("X2") + c.g.ToString("X2") + c.b.ToString("X2") + c.a.ToString("X2");
        }

        /// <summary>AARRGGBB.</summary>
        public static string ToHexAlt(Color color)
        {
            Color32 c = color;
            return c.a.ToString("X2") + c.r.ToString("X2") + c.g.ToString("X2") + c.b.ToString("X2");
        }

        /// <summary>Colours of the title list (TitleListBox): text, highlighted text, links, icons, marks.</summary>
        public static Color DescriptionText = new Color(0.75f, 0.75f, 0.75f, 1f);

        public static Color HighlightDescription = new Color(1f, 1f, 0.75f, 1f);

        public static Color Link = Color.cyan;

        public static Color LinkHover = Color.white;

        public static Color Icon = Color.white;

        public static Color Mark = Color.white;
    }

    /// <summary>What the title list marks: the acquired titles (otherwise the equipped one).</summary>
    public enum ListMode
    {
        Acquired
    }
}
