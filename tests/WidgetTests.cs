/*
 * Exercises the debris, palette and theme types through xUnit facts. The debris fact resets the
 * shared engine host and redirects its output into a writer, so the frame's draw summary can be
 * asserted as text, then puts console output back.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// Tests in one xUnit collection run one at a time, so they never interleave on EngineHost's static
/// state.
/// </summary>
[Collection("engine")]
public class WidgetTests
{
    /// <summary>
    /// The returned writer is the one installed as EngineHost.Out; callers restore the console
    /// writer in a finally block.
    /// </summary>
    static StringWriter Reset()
    {
        EngineHost.Reset(0, Path.Combine(Path.GetTempPath(), "widget-tests"));
        StringWriter output = new StringWriter();
        EngineHost.Out = output;
        return output;
    }

    [Fact]
    public void FlyingDebrisDrawsEachMaterialUntilItsLifetimeEnds()
    {
        StringWriter output = Reset();
        try
        {
            GameObject piece = new GameObject("piece");
            piece.AddComponent<MeshFilter>().mesh = new Mesh { vertices = new[] { new Vector3(0f, 0f, 0f), new Vector3(2f, 2f, 2f) }, triangles = new[] { 0, 1, 0 } };
            // Two materials give the count of 2 expected in the draw summary.
            piece.AddComponent<MeshRenderer>().sharedMaterials = new[] { new Material(null), new Material(null) };
            FlyingDebris debris = new FlyingDebris("piece", 1f, piece, Vector3.zero, new Vector3(0f, 5f, 0f), new Vector3(0f, 0f, 2f), 3f, 90f, 9.8f, true);
            Assert.True(debris.UpdateAndDraw(0.5f));
            Assert.False(debris.UpdateAndDraw(2.25f));
            EngineHost.Frame();
            Assert.Contains("draw   meshes 2 (2)", output.ToString());
            Assert.True(debris.UpdateAndDraw(4.5f));
        }
        finally { EngineHost.Out = System.Console.Out; }
    }

    [Fact]
    public void PalettesFillFourGradientPairsEndingInTheSharedGrey()
    {
        foreach (ColorPalette palette in new ColorPalette[] { new PaletteTheme(), new DarkColorTheme(), new CyanColorPalette(), new Favor() })
        {
            Assert.Equal(4, palette.colorPairs.Length);
            // Positions 0 and 100 read a pair's top and bottom ends.
            Assert.True(palette.colorPairs[3].TryMatchColor(0f, out Color top, out _));
            Assert.True(palette.colorPairs[3].TryMatchColor(100f, out Color bottom, out _));
            Assert.Equal(Util.UIntToColor(0xEE505050u), top);
            Assert.Equal(Util.UIntToColor(0xEE202020u), bottom);
        }
    }

    [Fact]
    public void ThemeGradientEndsReadBackTheColoursSet()
    {
        Theme theme = new Theme();
        // As the read-back below shows, red, green, blue and yellow land as top rgb, bottom rgb,
        // top misc and bottom misc.
        theme.ChangeThemes(Color.red, Color.green, Color.blue, Color.yellow);
        Assert.True(theme.TryMatchColor(0f, out Color topRgb, out Color topMisc));
        Assert.True(theme.TryMatchColor(100f, out Color bottomRgb, out Color bottomMisc));
        Assert.Equal(new[] { Color.red, Color.blue, Color.green, Color.yellow }, new[] { topRgb, topMisc, bottomRgb, bottomMisc });

        Theme reversed = new Theme(Color.red, Color.green);
        // After Reverse, the bottom colour green is read at position 0.
        reversed.Reverse();
        Assert.True(reversed.TryMatchColor(0f, out Color top, out _));
        Assert.Equal(Color.green, top);
    }
}
