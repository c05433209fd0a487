/*
 * Holds a gradient as a list of color stops, each with an intensity on a 0 to 100 scale and two
 * colors, and draws it as a mesh. Stops are kept sorted by intensity, and every method that
 * changes them first makes a call on the cached mesh, when one exists. DrawMatrix builds the mesh
 * through Apply only when it is missing. The draw methods then scale and place that 0 to 100 mesh
 * into a rectangle and add an optional border and outline.
 */
using System.Collections.Generic;
using UnityEngine;
public partial class Theme {
    public bool isFading = true;
    public uint borderWidth;
    public uint borderColor;
    public uint outlineColor;
    BatchMesh mesh;
    /// <summary>
    /// Each constructor creates two stops, at 0 and 100, so TryMatchColor covers the whole scale
    /// from the start.
    /// </summary>
    public Theme() {
        colors = new List<ColorR>();
        InsertColorAt(0f, Color.black);
        InsertColorAt(100f, Color.white);
    }
    public Theme(Color color, Color colore) {
        colors = new List<ColorR>();
        InsertColorAt(0f, color);
        InsertColorAt(100f, colore);
    }
    public Theme(uint color, uint colore) {
        colors = new List<ColorR>();
        InsertColorAt(0, Util.UIntToColor(color));
        InsertColorAt(100, Util.UIntToColor(colore));
    }
    /// <summary>
    /// Mirrors each stop around 50, so a stop at 30 moves to 70, then re-sorts the list.
    /// </summary>
    public void Reverse() {
        mesh?.媛甖觊环圡従嚰蚞();
        foreach (var col in colors) {
            col.intensity = 100 - col.intensity;
        }
        colors.Sort();
    }
    /// <summary>
    /// Adds a stop whose colors are interpolated between the first adjacent pair that brackets
    /// intensity; if no pair does, nothing is added, but intensity is still returned. With stops at
    /// 0 and 100, intensity 25 gives t = 0.25.
    /// </summary>
    public float InsertColorAt(float intensity) {
        for (int i=0; i<colors.Count - 1; i++) {
            var colF = colors[i];
            var colC = colors[i + 1];
            if (Util.IsInRange(intensity, colF.intensity, colC.intensity)) {
                float t = (intensity - colF.intensity) / (colC.intensity - colF.intensity);
                var cRGB = colF.cRGB * (1f - t) + colC.cRGB * t;
                var cMisc = colF.cMisc * (1f - t) + colC.cMisc * t;
                InsertColorAt(intensity, cRGB, cMisc);
                break;
            }
        }
        return intensity;
    }
    /// <summary>
    /// Overwrites the stops at 100 and 0 if they exist, or adds them otherwise.
    /// </summary>
    public void ChangeThemes(Color cRGBa, Color cRGBb, Color cMiscA, Color cMiscB) {
        InsertColorAt(100, cRGBb, cMiscB);
        InsertColorAt(0, cRGBa, cMiscA);
    }
    /// <summary>
    /// Linear search over adjacent pairs, with inclusive bounds, so an exact stop intensity matches
    /// the pair that begins or ends there. A zero span, from duplicate intensities, uses f = 0.
    /// Outside every pair, both outputs are white and the result is false.
    /// </summary>
    public bool TryMatchColor(float intensity, out Color RGB, out Color Misc)
    {
        for (int i=0; i<colors.Count - 1; i++) {
            if (intensity >= colors[i].intensity && intensity <= colors[i + 1].intensity) {
                float span = colors[i + 1].intensity - colors[i].intensity;
                float f = span > 0f ? (intensity - colors[i].intensity) / span : 0f;
                RGB = (colors[i].cRGB * (1f - f) + colors[i + 1].cRGB * f);
                Misc = (colors[i].cMisc * (1f - f) + colors[i + 1].cMisc * f);
                return true;
            }
        }
        RGB = Color.white;
        Misc = Color.white;
        return false;
    }
    /// <summary>
    /// An exact float match replaces the colors of the existing stop instead of adding a duplicate.
    /// </summary>
    public float InsertColorAt(float intensity, Color cRGB, Color cMisc)
    {
        mesh?.媛甖觊环圡従嚰蚞();
        foreach(var col in colors) {
            if (col.intensity == intensity) {
                col.ChangeColors(cRGB, cMisc);
                return intensity;
            }
        }
        colors.Add( new ColorR(intensity, cRGB, cMisc) );
        colors.Sort();
        return intensity;
    }
    /// <summary>
    /// Moves only the first stop found at oldIntensity and returns the old value. A move onto an
    /// occupied intensity leaves two stops there.
    /// </summary>
    public float ChangeColors(float oldIntensity, float newIntensity) {
        mesh?.媛甖觊环圡従嚰蚞();
        foreach(var col in colors) {
            if (col.intensity == oldIntensity) {
                col.intensity = newIntensity;
                colors.Sort();
                break;
            }
        }
        return oldIntensity;
    }
    public void DrawGradient(Rect rect, Color color) {
        if (isFading) {
            DrawVertical(rect, color);
        } else {
            DrawHorizontal(rect, color);
        }
        DrawBorder(rect, color.a);
    }
    public void DrawGradient(float x, float y, float width, float height, Color color) {
        Rect rect = new Rect(x, y, width, height);
        if (isFading) {
            DrawVertical(rect, color);
        } else {
            DrawHorizontal(rect, color);
        }
        DrawBorder(rect, 1f);
    }
    public void DrawHorizontal(Rect rect, Color color) {
        // The mesh spans 0 to 100 on both axes, so dividing by 100 maps it onto the rect. The 90
        // degree rotation about z turns the gradient sideways, which is why the origin is the
        // rect's lower corner and the width and height scales are swapped.
        Matrix4x4 matrix = Matrix4x4.TRS(UiCamera.ScreenPoint(rect.x, rect.y + rect.height), Quaternion.Euler(0f, 0f, 90f), new Vector3(rect.height / 100f, rect.width / 100f, 1f));
        DrawMatrix(matrix, color);
    }
    public void DrawHorizontal(float x, float y, float width, float height, Color color) {
        DrawHorizontal(new Rect(x, y, width, height), color);
    }
    public void DrawVertical(Rect rect, Color color) {
        Matrix4x4 matrix = Matrix4x4.TRS(UiCamera.ScreenPoint(rect.x, rect.y), Quaternion.identity, new Vector3(rect.width / 100f, rect.height / 100f, 1f));
        DrawMatrix(matrix, color);
    }
    public void DrawVertical(float x, float y, float width, float height, Color color) {
        DrawVertical(new Rect(x, y, width, height), color);
    }
    void DrawBorder(Rect rect, float alpha = 1f) {
        Color tint = new Color(1f, 1f, 1f, alpha);
        // The border needs both a nonzero width and a nonzero color. The outline is always one
        // unit wide. The tint only scales alpha.
        if (borderWidth != 0u && borderColor != 0u) {
            UiManager.Instance.鼯覚剉鹒櫲殷戵楳(rect, (int)borderWidth, Util.UIntToColor(borderColor) * tint);
        }
        if (outlineColor != 0u) {
            UiManager.Instance.鼯覚剉鹒櫲殷戵楳(rect, 1f, Util.UIntToColor(outlineColor) * tint);
        }
    }
    void DrawMatrix(Matrix4x4 matrix, Color color) {
        // The mesh is built lazily here, so any draw call triggers the first build.
        if (mesh == null || mesh.engineMesh == null) {
            Apply();
        }
        mesh.照吜珢涥錉陖砄墄(matrix, color);
    }
    class ColorR : System.IComparable<ColorR> {
        public float intensity;
        public Color cRGB;
        public Color cMisc;
        /// <summary>
        /// Orders stops by intensity for List.Sort. Equal intensities compare as 0, and their order
        /// after a sort is not guaranteed.
        /// </summary>
        public int CompareTo(ColorR other) {
            if (intensity < other.intensity)
                return -1;
            if (intensity > other.intensity)
                return 1;
            return 0;
        }
        public void ChangeColors(Color RGB, Color Misc) {
            cRGB = RGB;
            cMisc = Misc;
        }
        public ColorR(float inte, Color color, Color colorMisc) {
            intensity = inte;  cRGB = color; cMisc = colorMisc;
        }
    }
    List<ColorR> colors;
    void Apply() {
        UiCamera.缮僨掠鏮蝨橿臌妿(UiCamera.defaultMaterial, Color.white);
        UiCamera.味韚髳兘踆敓鞮匫(UiCamera.穔爘析羽嘲輛堀鰥.廉婿苧胡裂敫怳蜙);

        // For each stop, in sorted order, passes cRGB with the pair (0, intensity) and u = 0, then
        // cMisc with (100, intensity) and u = 1. Both use v = intensity / 100, so left and right
        // edges can carry different colors.
        for (int i = 0; i < colors.Count; i++) {
            ColorR tempColor = colors[i];
            float f2 = tempColor.intensity / 100f * 100f;
            UiCamera.絘餞彵荨戢癄子媔(tempColor.cRGB);
            UiCamera.误妌容阖躮啂縨镆(0f, f2);
            UiCamera.TexCoord(0f, tempColor.intensity / 100f);
            UiCamera.絘餞彵荨戢癄子媔(tempColor.cMisc);
            UiCamera.误妌容阖躮啂縨镆(100f, f2);
            UiCamera.TexCoord(1f, tempColor.intensity / 100f);
        }
        mesh = UiCamera.舔盎诌讚楖嘄滱颊(ShaderLibrary.GetDefault(), mesh, false, true);
    }
    /// <summary>
    /// Works like the three-argument overload, but uses the same color for both cRGB and cMisc.
    /// </summary>
    public float InsertColorAt(float intensity, Color color) {
        mesh?.媛甖觊环圡従嚰蚞();
        foreach(var col in colors) {
            if (col.intensity == intensity) {
                col.ChangeColors(color, color);
                return intensity;
            }
        }
        colors.Add( new ColorR(intensity, color, color) );
        colors.Sort();
        return intensity;
    }
    public static string 堑锸熗兠緥崘謞顝() {
        return "";
    }
    public static string 燅隅抶臻鷤郺鏈詏() {
        return "";
    }
    public static string 辇鵄笺梽郺瑗颢蟏() {
        return "";
    }
}
