using System.IO;
using UnityEngine;
using Xunit;

// The UI manager's members written from their callers, through the manager as the game scene builds it
// (start/GameUi.cs). The test font is 8 px a letter, 16 px a line.
[Collection("engine")]
public class UiManagerTests
{
    static 繂瞁夎躖粢閁昃鳳 Scene()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "uim-tests"));
        Start.GameUi.Build();
        return Start.GameUi.Manager;
    }

    static 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 Id(int value)
    {
        return (蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠)value;
    }

    [Fact]
    public void StatusBoxWithSubTextReportsItsGroupAndHidesItsBar()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        Assert.False(manager.鋝鍇拃辥蝮婕怠棍());
        manager.唝攢殏浳阩酛枭疾("loading", "hint");
        Assert.True(manager.鋝鍇拃辥蝮婕怠棍());
        uint group = manager.圣彮靦噺株荘煺膍();
        Assert.NotEqual(0u, group);
        Assert.Equal(manager.肢龛缽馺湉蕋濺狒("loading", false), manager.誧鉿堥饝菘级綳并());
        Assert.Contains(manager.涫堖劖貒籱陂員猨(group), e => e.缩賂壞哑貏遥藩斍 == "hint");
        int shown = manager.涫堖劖貒籱陂員猨(group).Length;
        manager.橱轃鸕煃阆塊鸕緕(false);
        Assert.Equal(shown - 2, System.Array.FindAll(manager.涫堖劖貒籱陂員猨(group), e => e.敳鞏唳菘皧巾崴璁()).Length);
    }

    [Fact]
    public void ButtonColumnStacksButtonsRightAlignedAtItsEdge()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        manager.雱惗摢柊鉄騏環割(300, 10, 18, 20, 1, 1021u);
        嘡趟辋钩紐臫蔓蓙 first = manager.擥魝竞狻玧芟甩霖(Id(4101), "abcd", 0uL);
        嘡趟辋钩紐臫蔓蓙 second = manager.擥魝竞狻玧芟甩霖(Id(4102), "ab", 0uL);
        Assert.Equal(new Rect(268, 10, 32, 18), first.刱鏇槀幪陘鐤洒祀);
        Assert.Equal(new Rect(284, 30, 16, 18), second.刱鏇槀幪陘鐤洒祀);
        Assert.Equal(1021u, second.鴎嘢衿钟袏輿爔磎);
    }

    [Fact]
    public void PointIsOverTheUiOnlyOnShownElementsOfTheOpenGroup()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        manager.螾瘅巹歰蠩賭穥倖(Id(4201), 10, 10, 50, 50, Color.red, 0uL, 0u);
        Assert.True(manager.縴栳郕旮鼯泝梠鬏(20f, 20f, false));
        Assert.False(manager.縴栳郕旮鼯泝梠鬏(80f, 20f, false));
        // While a dialog group is open, elements of other groups do not count.
        manager.曙迮篿晈鋝鹋彏詋(77u, true);
        Assert.False(manager.縴栳郕旮鼯泝梠鬏(20f, 20f, false));
    }

    [Fact]
    public void WrappedLabelTakesTheHeightOfItsLinesAndFitsItsWidthWhenAsked()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        ulong raw = 繂瞁夎躖粢閁昃鳳.鏵鉣哢鸮椝虽皷殄;
        嘡趟辋钩紐臫蔓蓙 fitted = manager.焝餘膁榭錿敪葛溶(Id(4301), "aaa\nbb", 5, 6, 100, Color.white, raw, 3u, 0, 0, true, false);
        嘡趟辋钩紐臫蔓蓙 boxed = manager.焝餘膁榭錿敪葛溶(Id(4302), "aaa\nbb", 5, 6, 100, Color.white, raw, 3u, 0, 0, false, false);
        Assert.Equal(new Rect(5, 6, 24, 32), fitted.刱鏇槀幪陘鐤洒祀);
        Assert.Equal(new Rect(5, 6, 100, 32), boxed.刱鏇槀幪陘鐤洒祀);
    }

    [Fact]
    public void SpriteButtonsTakeTheSpriteSizeOrItsScaledSize()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        軸渭诟原塤嚙闈脣 atlas = new 軸渭诟原塤嚙闈脣("", -1, -1, 64, 64, false);
        atlas.浍闇蚷鮶巅棿筷鏺(0f, 0f, 14f, 14f, "a", 1f);
        嘡趟辋钩紐臫蔓蓙 plain = manager.锃嘖睔賭藭荼蠨淼(Id(4401), 3, 4, atlas, 0, 0uL, 0u, 1f);
        嘡趟辋钩紐臫蔓蓙 scaled = manager.锃嘖睔賭藭荼蠨淼(Id(4402), 3, 4, 2f, atlas, 0, 0uL, 0u, 1f);
        Assert.Equal(new Rect(3, 4, 14, 14), plain.刱鏇槀幪陘鐤洒祀);
        Assert.Equal(new Rect(3, 4, 28, 28), scaled.刱鏇槀幪陘鐤洒祀);
        Assert.Null(manager.锃嘖睔賭藭荼蠨淼(Id(4403), 3, 4, 2f, atlas, 5, 0uL, 0u, 1f));
    }

    [Fact]
    public void LevelBarFillsItsShareInTheColourOfItsLevel()
    {
        繂瞁夎躖粢閁昃鳳 manager = Scene();
        嘡趟辋钩紐臫蔓蓙 low = manager.狞栛栵曛悮酨営才(Id(4501), 0, 0, 200, 14, Color.red, Color.yellow, Color.green, 25f, 0uL, 1027u, 6, 3);
        嘡趟辋钩紐臫蔓蓙 full = manager.狞栛栵曛悮酨営才(Id(4502), 0, 0, 200, 14, Color.red, Color.yellow, Color.green, 150f, 0uL, 1027u, 6, 3);
        Assert.Equal(50f, low.刱鏇槀幪陘鐤洒祀.width);
        Assert.Equal(Color.red, low.黊縩矔画蟾徚跮锒());
        Assert.Equal(200f, full.刱鏇槀幪陘鐤洒祀.width);
        Assert.Equal(Color.green, full.黊縩矔画蟾徚跮锒());
    }
}
