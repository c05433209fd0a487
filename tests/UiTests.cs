using DateTime = System.DateTime;
using TimeSpan = System.TimeSpan;
using System.IO;
using System.Threading;
using UnityEngine;
using Xunit;

// The UI manager as the game scene builds it (start/GameUi.cs): the manager, the UI camera and the WOG object.
[Collection("engine")]
public class UiTests
{
    static UiManager Scene()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "ui-tests"));
        Start.GameUi.Build();
        return Start.GameUi.Manager;
    }

    [Fact]
    public void SceneBuildsTheManagerAsTheSharedInstanceAndRunsFrames()
    {
        UiManager manager = Scene();
        Assert.Same(manager, UiManager.Instance);
        Assert.NotNull(Object.FindObjectOfType<UiCamera>());
        EngineHost.Frames(3);
    }

    [Fact]
    public void FontByFlagsTakesTheEntrySharingMostBitsAndMeasures()
    {
        UiManager manager = Scene();
        GUIFont exact = manager.GetFont(36992uL);
        Assert.NotNull(exact);
        // 36992 | 1: no entry has bit 1, so the 36992 entry (four bits) wins over 128 (one bit).
        Assert.Same(exact, manager.GetFont(36993uL));
        Assert.NotSame(exact, manager.GetFont(128uL));
        Assert.Equal(new Vector2(24f, 16f), manager.MeasureText(36992uL, "abc"));
    }

    [Fact]
    public void WordWrapBreaksAtTheWidthAndCountsLines()
    {
        UiManager manager = Scene();
        GUIFont font = manager.GetFont(0uL);
        int widest = 0;
        int lines;
        // 8 px a letter: "aaa" and "bbb" fit in 50 px (48), "ccc" goes to a second line. The word and line separators
        // are hidden strings, blank here, so the words run together.
        string text = manager.WrapText(font, "aaa bbb ccc", 50, ref widest, out lines);
        Assert.Equal("aaabbbccc", text);
        Assert.Equal(2, lines);
        Assert.Equal(48, widest);
        // An empty segment between two newlines still counts as a line.
        manager.WrapText(font, "a\n\nb", 50, ref widest, out lines);
        Assert.Equal(3, lines);
    }

    [Fact]
    public void ElementsAreFoundByIdAndGroupEditedAndDisabled()
    {
        UiManager manager = Scene();
        var id = (GameDefinitions.UiElementId)4001;
        UiControl box = manager.CreateBox(id, 10, 20, 80, 30, Color.red, 0uL, 7u);
        manager.CreateBox((GameDefinitions.UiElementId)4002, 0, 0, 5, 5, Color.red, 0uL, 7u);
        Assert.Same(box, manager.FindElement(id));
        Assert.Null(manager.FindElement((GameDefinitions.UiElementId)4003));
        Assert.Equal(2, manager.CountGroupElements(7u));
        Assert.Same(box, manager.FindGroupElement(7u));
        manager.幓箥囸碾砹啁棓鈼(id, "hello");
        Assert.Equal("hello", manager.GetControlText(id));
        Assert.Equal(40f, box.textLayout.measuredWidth);
        // A label sized to its text with its x at its right edge keeps that edge as its text changes.
        UiControl label = manager.AddLabel((GameDefinitions.UiElementId)4004, 100, 0, 0, 0, "ab", Color.white, UiManager.RawTextFlag | 1uL, 0u);
        manager.幓箥囸碾砹啁棓鈼((GameDefinitions.UiElementId)4004, "abcd");
        Assert.Equal(new Rect(68, 0, 32, 16), label.controlRect);
        manager.瓇嶸邼渚紇唸渶牭(id, true);
        Assert.True(manager.IsElementEnabled(id));
        manager.瓇嶸邼渚紇唸渶牭(id, false);
        Assert.False(manager.IsElementEnabled(id));
    }

    class TestScreen : ScreenBase
    {
        public int entered;
        public int handedOver;

        public override void 凾糂顋駶递盌倦捨() { entered++; }

        public override void 毨蓲磒醵哤滘嬿瀪() { handedOver++; }
    }

    /// <summary>Lets a dim a former scene forced or left fade out (the overlay is static).</summary>
    static void ClearDim()
    {
        UiManager.ModalDim.孛笐焬埨晆愈联隍(false);
        EngineHost.Frames(15);
    }

    /// <summary>The alphas (in percent) of the shades each frame's draw line shows.</summary>
    static System.Collections.Generic.List<int> Shades(string output)
    {
        System.Collections.Generic.List<int> shades = new System.Collections.Generic.List<int>();
        foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(output, @"shade 1 \((\d+)\)"))
        {
            shades.Add(int.Parse(m.Groups[1].Value));
        }
        return shades;
    }

    [Fact]
    public void ScreenSwitchFadesOutEntersTheScreenFadesInAndGivesInputBack()
    {
        UiManager manager = Scene();
        UiCamera camera = Object.FindObjectOfType<UiCamera>();
        ClearDim();
        TestScreen screen = new TestScreen();
        StringWriter output = new StringWriter();
        EngineHost.Out = output;
        camera.FadeToScreen(screen);
        Assert.False(manager.inputEnabled);
        // The fade runs on the wall-clock frame time, 0.25 s each way: the screen is entered once the screen is black,
        // handed over once it is clear again, and only then does input come back.
        DateTime start = DateTime.UtcNow;
        try
        {
            while (screen.entered == 0 && DateTime.UtcNow - start < TimeSpan.FromSeconds(5))
            {
                EngineHost.Frame();
                Thread.Sleep(10);
            }
            Assert.True(DateTime.UtcNow - start >= TimeSpan.FromSeconds(0.25));
            Assert.Equal(1, screen.entered);
            Assert.Equal(0, screen.handedOver);
            Assert.False(manager.inputEnabled);
            while (screen.handedOver == 0 && DateTime.UtcNow - start < TimeSpan.FromSeconds(5))
            {
                EngineHost.Frame();
                Thread.Sleep(10);
            }
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
        Assert.Equal(1, screen.handedOver);
        Assert.True(manager.inputEnabled);
        // The fade is a black quad over the screen, drawn with the UI camera's quad and material: its alpha rises to
        // full and falls back.
        System.Collections.Generic.List<int> shades = Shades(output.ToString());
        int top = shades.IndexOf(100);
        Assert.True(top > 0 && shades[0] < 50 && shades[shades.Count - 1] < 50);
    }

    [Fact]
    public void DimOverlayFadesInBehindAModalDialogAndOutWhenItCloses()
    {
        UiManager manager = Scene();
        ClearDim();
        manager.OpenGroup(77u, true);
        manager.CreateBox((GameDefinitions.UiElementId)4003, 0, 0, 40, 40, Color.white, 0uL, 77u);
        StringWriter output = new StringWriter();
        EngineHost.Out = output;
        try
        {
            // Up to 70% in a quarter of a second (0.02 s a frame), then down again once the dialog has closed.
            EngineHost.Frames(14);
            manager.CloseGroup(77u);
            EngineHost.Frames(14);
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
        }
        System.Collections.Generic.List<int> shades = Shades(output.ToString());
        Assert.Equal(new[] { 6, 11, 17 }, shades.GetRange(0, 3));
        Assert.Equal(new[] { 70, 70, 64, 59 }, shades.GetRange(12, 4));
        // It is drawn until it is clear, the frame it reaches 0.
        Assert.Equal(0, shades[26]);
        Assert.Equal(27, shades.Count);
    }

    [Fact]
    public void UiCameraConvertsMillimetresAtTheScreenDensityAndUiPointsToCameraSpace()
    {
        // The screen reports 254 dpi, 10 px a millimetre. The UI camera's Awake takes a screen of at least 960x640 whose
        // density is above its density setting as high density, with a UI point of 2 pixels: the setting is a console
        // variable whose name and default are hidden strings, so blank, and it reads 0.
        Screen.dpi = 254f;
        try
        {
            Scene();
        }
        finally
        {
            Screen.dpi = 0f;
        }
        EngineHost.Frame();
        Assert.Equal(2f, UiCamera.UiScale);
        Assert.Equal(50, UiCamera.MmToPixels(10f));
        Assert.Equal(50, UiCamera.爟嫲鑣箣皵蘞疕诂(10f));
        Assert.Equal(20f, UiCamera.PixelsToMm(100f), 3);
        // A value is held between the UI sizes of 1 mm and 20 mm.
        Assert.Equal(100, UiCamera.熉訫戏镦騫吲訪桱(500, 1f, 20f));
        Assert.Equal(5, UiCamera.熉訫戏镦騫吲訪桱(1, 1f, 20f));
        // The UI's top-left origin is the 1280x720 camera view's corner, y up, and a UI point 2 of its pixels.
        Assert.Equal(new Vector3(-440f, 160f, 0f), UiCamera.ScreenPoint(100f, 100f));
    }

    [Fact]
    public void RichTextPutsWordsOnLinesAndSplitsAWordWiderThanTheLine()
    {
        UiManager manager = Scene();
        int width = 0;
        int height;
        // 8 px a letter, 16 px a line, 40 px wide: "aaa bbb" does not fit, so each word takes a line.
        RichTextToken[] words = manager.盈幔舥鑫簢艦昻讧(0uL, "aaa bbb ccc", 40, ref width, out height);
        Assert.Equal(new[] { "aaa", "bbb", "ccc" }, System.Array.ConvertAll(words, w => w.tokenText));
        Assert.Equal(new[] { 0, 16, 32 }, System.Array.ConvertAll(words, w => w.LineY));
        Assert.Equal(48, height);
        // A word with no separator is cut where the line is full.
        width = 0;
        words = manager.盈幔舥鑫簢艦昻讧(0uL, "abcdefghijkl", 40, ref width, out height);
        Assert.Equal(new[] { "abcde", "fghij", "kl" }, System.Array.ConvertAll(words, w => w.tokenText));
        Assert.Equal(40, width);
        // A '<' that ends the text opens a tag that ends with it.
        words = manager.盈幔舥鑫簢艦昻讧(0uL, "ab<", 40, ref width, out height);
        Assert.Equal("ab", words[0].tokenText);
    }

    [Fact]
    public void HoverFindsTheButtonUnderThePointerAndOnlyTheOpenDialogsOnes()
    {
        UiManager manager = Scene();
        EngineHost.Frame();
        UiControl button = manager.馎蕨祶凬惌赮牠馀((GameDefinitions.UiElementId)4001, 100, 100, 80, 20, "ok", Color.white, false);
        // The pointer is given in pixels from the bottom of the 720-pixel screen, the UI counts from its top at scale 2.
        Input.mousePosition = new Vector3(240f, 500f, 0f);
        EngineHost.Frame();
        Assert.Same(button, manager.hoveredControl);
        // A dialog opened over it takes the hover for its own answer; the button under it is not hovered.
        manager.OpenGroup(88u, true);
        UiControl answer = manager.AddButton((GameDefinitions.UiElementId)4002, 90, 90, 40, 40, "yes", UiManager.崘饃炭絜眞鍍薙鄀, 88u);
        Input.mousePosition = new Vector3(242f, 500f, 0f);
        EngineHost.Frame();
        Assert.Same(answer, manager.hoveredControl);
        Input.mousePosition = new Vector3(320f, 500f, 0f);
        EngineHost.Frame();
        Assert.Null(manager.hoveredControl);
    }

    [Fact]
    public void WogCanvasIsTheSceneSpriteAtlasOfItsTwoRegions()
    {
        Scene();
        int width;
        int height;
        WOG.canvas.鮉潴豓偹迀际毥龔(1, out width, out height);
        Assert.Equal(2, WOG.canvas.屔鴌菴娢咪珘嘈綰());
        Assert.Equal(256, width);
        Assert.Equal(10, height);
    }
}

[Collection("engine")]
public class RenderHookTests
{
    [Fact]
    public void HookOnAnObjectWithAChildCameraRunsItsHandlerAroundEachRender()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "ui-tests"));
        GameObject holder = new GameObject("hook");
        GameObject child = new GameObject("eye");
        child.AddComponent<Camera>();
        child.transform.SetParent(holder.transform, false);
        珍夑羥豉唧诖釸発 handler = new 珍夑羥豉唧诖釸発();
        holder.AddComponent<RenderHookBehaviour>().RenderHandler = handler;
        EngineHost.Frames(2);
        Assert.True(handler.renderedFrames >= 1);
        Assert.True(handler.done);
    }
}
