/*
 * Drives the range scene frame by frame from scripted input and checks its log and the game state
 * it leaves. Run resets the engine, sends the log into a buffer, builds the scene from the weapon
 * and options, runs an optional setup, then plays the input. At, Hud, Score and Rounds read the
 * results. The expected frames come from counting input lines: "wait n" spends n frames and every
 * other line, blank ones included, spends one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Start;
using UnityEngine;
using Xunit;

/// <summary>
/// Every test resets the one shared engine host, so all of them sit in the engine collection, which
/// xUnit runs one test at a time.
/// </summary>
[Collection("engine")]
public class RangeTests
{
    // Frames are 0.02 s; the director raises the targets, launches the UFO and drops the SPY at frame 151.
    static List<(int frame, string kind, string text)> Run(string args, string input, Action setup = null)
    {
        EngineHost.Reset(0, Path.Combine(Path.GetTempPath(), "range-tests"));
        StringWriter output = new StringWriter();
        EngineHost.Out = output;
        try
        {
            // The args are split on spaces, so "ass auto" passes the weapon and one option.
            Program.Scenes["range"](args.Split(' '));
            // Runs after the scene is built but before any input, so state it sets is what the
            // first frame sees.
            setup?.Invoke();
            // Each ';' becomes a line break, so one string holds the whole script.
            Program.Run(new StringReader(input.Replace(";", "\n")));
        }
        finally { EngineHost.Out = Console.Out; }
        // Each log line has fixed columns: five digits of frame, six of kind, then text. For
        // example, "00021 sound  fireSound" gives (21, "sound", "fireSound"). The finally above
        // restores Console.Out even when a run throws.
        return output.ToString().Split('\n', StringSplitOptions.RemoveEmptyEntries)
            .Select(l => (int.Parse(l.Substring(0, 5)), l.Substring(6, 6).Trim(), l.Substring(13).Trim())).ToList();
    }

    static int[] At(List<(int frame, string kind, string text)> o, string kind, string text)
    {
        // The frames at which the kind and text were logged, in log order; the result is empty if
        // there are none.
        return o.Where(l => l.kind == kind && l.text == text).Select(l => l.frame).ToArray();
    }

    static string Hud(List<(int frame, string kind, string text)> o) { return o.Last(l => l.kind == "hud").text; }
    /// <summary>
    /// The totals are stored XORed with a key, and XOR with the same key reads them back. Setups
    /// write them the same way, for example caseVal = 10 ^ scoreKey2 gives 10 rounds.
    /// </summary>
    static int Score { get { return LevelManager.scoreVal ^ LevelManager.scoreKey1; } }
    static int Rounds { get { return LevelManager.caseVal ^ LevelManager.scoreKey2; } }
    static string Repeat(string line, int n) { return string.Join(";", Enumerable.Repeat(line, n)); }

    [Fact]
    public void GunShotPlaysFlashesAndTakesARound()
    {
        // Twenty idle frames, so the shot lands on frame 21. Muzzle is hidden at scene start
        // (frame 1) and again at frame 24.
        var o = Run("gun", "wait 20;mouse0;wait 5");
        Assert.Equal(new[] { 21 }, At(o, "sound", "fireSound"));
        Assert.Equal(new[] { 21 }, At(o, "anim", "p1_fire"));
        Assert.Equal(new[] { 21 }, At(o, "show", "Muzzle"));
        Assert.Equal(new[] { 1, 24 }, At(o, "hide", "Muzzle"));
        // One shot leaves 20 rounds in all and 6 in the magazine.
        Assert.Equal(20, Rounds);
        Assert.Equal(6, LevelManager.caseCount);
    }

    [Fact]
    public void HitOnAZoneScoresItsValueAndCounts()
    {
        // The shot on frame 181 comes after the targets rise at 151.
        var o = Run("gun", "wait 180;mouse0;wait 2");
        Assert.Equal(10, Score);
        Assert.Equal(1, LevelManager.hitCount);
        Assert.Equal(10, LevelManager.hitPoint);
        Assert.Single(At(o, "new", "BulletHole(Clone)"));
    }

    [Fact]
    public void PopUpTargetFallsAtTheFirstHitAndClearsTheLine()
    {
        // Shots land on frames 181 and 202. The first makes the target fall at 182, the second
        // breaks glass at 203, and only the first scores.
        var o = Run("gun", "wait 180;mouse0;wait 20;mouse0;wait 2");
        Assert.Equal(new[] { 182 }, At(o, "anim", "fall"));
        Assert.Equal(new[] { 182 }, At(o, "sound", "targetFall"));
        Assert.Equal(new[] { 203 }, At(o, "sound", "glass"));
        Assert.Equal(10, Score);
    }

    [Fact]
    public void AimingZoomsInToTheScopeAndBack()
    {
        // Q is held for frames 1–15, and the blank line is frame 16, when the release starts
        // p2_p1. Scope off comes 20 frames later, at 36.
        var o = Run("gun", Repeat("Q", 15) + ";;wait 30");
        Assert.Equal(new[] { 1 }, At(o, "anim", "p1_p2"));
        Assert.Equal(new[] { 11 }, At(o, "camera", "Scope on"));
        Assert.Equal(new[] { 16 }, At(o, "anim", "p2_p1"));
        Assert.Equal(new[] { 1, 36 }, At(o, "camera", "Scope off"));
        Assert.Equal(5f, GameObject.Find("Player").GetComponent<Mlook>().sensitivityX);
    }

    [Fact]
    public void AimingHoldsTheLowSensitivityAtFullZoom()
    {
        Run("gun", Repeat("Q", 15));
        Assert.Equal(2f, GameObject.Find("Player").GetComponent<Mlook>().sensitivityX);
        Assert.Equal(2f, GameObject.Find("Camera").GetComponent<Mlook>().sensitivityY);
    }

    [Fact]
    public void GunReloadsPartialToMagazinePlusOneAndEmptyToMagazine()
    {
        // One shot and then a reload gives 7 + 1 = 8.
        Run("gun", "wait 20;mouse0;wait 20;R;wait 80");
        Assert.Equal(8, LevelManager.caseCount);
        // Seven shots, each 18 frames apart (frames 21–129), then 20 idle frames, so R is on frame
        // 167. The magazine refills to 7, and 21 − 7 = 14 rounds remain.
        var o = Run("gun", "wait 20;" + Repeat("mouse0;wait 17", 7) + ";wait 20;R;wait 100");
        Assert.Equal(new[] { 167 }, At(o, "anim", "reload_E"));
        Assert.Equal(7, LevelManager.caseCount);
        Assert.Equal(14, Rounds);
        // Aiming and firing while the reload runs fires nothing; with fewer rounds left than a magazine, a reload loads those.
        o = Run("gun", "wait 20;mouse0;wait 20;R;Q mouse0;wait 80");
        Assert.Single(At(o, "sound", "fireSound"));
        // Ten rounds in all: seven shots leave 3, so the reload loads 3.
        Run("gun", "wait 20;" + Repeat("mouse0;wait 17", 7) + ";wait 20;R;wait 100", () => LevelManager.caseVal = 10 ^ LevelManager.scoreKey2);
        Assert.Equal(3, LevelManager.caseCount);
    }

    [Fact]
    public void EmptyMagazineDryFiresWithoutTakingARound()
    {
        // After seven shots, the press on frame 147 meets an empty magazine.
        var o = Run("gun", "wait 20;" + Repeat("mouse0;wait 17", 7) + ";mouse0;wait 2");
        Assert.Equal(new[] { 147 }, At(o, "anim", "p1_idle_E"));
        Assert.Contains(147, At(o, "sound", "evSound1"));
        Assert.Equal(7, At(o, "sound", "fireSound").Length);
        Assert.Equal(14, Rounds);
        Assert.Equal(1, LevelManager.reloadFlag);
    }

    [Fact]
    public void DirectorRaisesTheSetTimesTheRunAndTakesTheTimePenalty()
    {
        // With one round set, the hit on frame 181 scores the zone's 10, less 1.
        var o = Run("gun", "wait 180;mouse0;wait 40", () => LevelManager.caseVal = 1 ^ LevelManager.scoreKey2);
        Assert.Equal(new[] { 151, 151, 151 }, At(o, "anim", "up"));
        Assert.Equal(1.1f, T_SET_MANAGER.timeLeft, 3);
        Assert.Equal(1f, T_SET_MANAGER.timeItog);
        Assert.Equal(10 - 1, Score);
    }

    [Fact]
    public void HandsRestTwoSecondsThenSwayAndAimingRestartsTheRest()
    {
        // Frame 95 is still inside the 2 s (100 frame) rest at 0.02 s per frame. By frame 125 the
        // hands sway, and 20 frames of aiming return them to rest.
        Run("gun", "wait 95");
        Transform hands = GameObject.Find("Hands").transform;
        Assert.Equal(0f, hands.localEulerAngles.x);
        EngineHost.Frames(30);
        Assert.InRange(hands.localEulerAngles.x, 0.02f, 1f);
        Input.Hold(new[] { "Q" });
        EngineHost.Frames(20);
        Assert.Equal(0f, hands.localEulerAngles.x);
    }

    [Fact]
    public void BarShotRunsTheActionCycleBeforeTheNextShot()
    {
        // Presses land on frames 21, 42 and 73. The one on 42 falls inside the cycle that ends
        // with evSound1 at 51, so only 21 and 73 fire.
        var o = Run("bar", "wait 20;mouse0;wait 20;mouse0;wait 30;mouse0;wait 2");
        Assert.Equal(new[] { 36 }, At(o, "sound", "evSound0"));
        Assert.Equal(new[] { 51 }, At(o, "sound", "evSound1"));
        Assert.Equal(new[] { 21, 73 }, At(o, "sound", "fireSound"));
    }

    [Fact]
    public void BarAimedShotZoomsOutByItself()
    {
        // The aimed shot on frame 26 zooms out at 61, though Q stays held until 66.
        var o = Run("bar", Repeat("Q", 25) + ";Q mouse0;" + Repeat("Q", 40));
        Assert.Equal(new[] { 26 }, At(o, "anim", "p2_fire"));
        Assert.Equal(new[] { 1, 61 }, At(o, "camera", "Scope off"));
    }

    [Fact]
    public void BarReloadsOnlyAnEmptyMagazine()
    {
        var o = Run("bar", "wait 20;mouse0;wait 60;R;wait 10");
        Assert.Empty(At(o, "anim", "reload_E"));
        // Five shots 61 frames apart end on frame 325, so R is on 326.
        o = Run("bar", "wait 20;" + Repeat("mouse0;wait 60", 5) + ";R;wait 110");
        Assert.Equal(new[] { 326 }, At(o, "anim", "reload_E"));
        Assert.Equal(5, LevelManager.caseCount);
    }

    [Fact]
    public void AssSemiFiresOncePerPressAutoWhileHeld()
    {
        // Held for frames 21–50: semi fires once, while auto fires every 5 frames, six shots.
        var o = Run("ass", "wait 20;" + Repeat("mouse0", 30));
        Assert.Single(At(o, "sound", "fireSound"));
        o = Run("ass auto", "wait 20;" + Repeat("mouse0", 30));
        Assert.Equal(new[] { 21, 26, 31, 36, 41, 46 }, At(o, "sound", "fireSound"));
    }

    [Fact]
    public void AssLeverFollowsTheFireModeAndLResyncsIt()
    {
        Run("ass", "wait 5");
        // Writes the fire mode directly; one frame later the lever stands at 90°.
        LevelManager.fireTip = 2;
        EngineHost.Frames(1);
        Assert.Equal(90f, GameObject.Find("SafetyLever").transform.localEulerAngles.z, 3);
        var o = Run("ass", "wait 5;L;wait 2");
        Assert.Equal(new[] { 7 }, At(o, "sound", "fireSoundL"));
    }

    [Fact]
    public void AssReloadsPartialAndEmpty()
    {
        Run("ass", "wait 20;mouse0;wait 20;R;wait 85");
        Assert.Equal(31, LevelManager.caseCount);
        // Thirty shots, the last on frame 630, empty the 30-round magazine. R is on frame 651, so
        // frames after 640 hold only the reload's sounds.
        var o = Run("ass", "wait 20;" + Repeat("mouse0;wait 20", 30) + ";R;wait 130");
        Assert.Equal(new[] { "evSound1", "evSound2", "evSound3", "evSound4" }, o.Where(l => l.kind == "sound" && l.frame > 640).Select(l => l.text));
        Assert.Equal(30, LevelManager.caseCount);
    }

    [Fact]
    public void PumpHipShotRunsThePumpCycle()
    {
        // The cycle's sounds follow the frame-21 shot at 36 and 46. The press on frame 42 falls
        // within it.
        var o = Run("pump", "wait 20;mouse0;wait 20;mouse0;wait 30");
        Assert.Equal(new[] { 36 }, At(o, "sound", "evSound0"));
        Assert.Equal(new[] { 46 }, At(o, "sound", "evSound1"));
        Assert.Single(At(o, "sound", "fireSound"));
        // An aimed shot during the pump cycle fires nothing either.
        o = Run("pump", "wait 20;mouse0;wait 20;Q mouse0;wait 30");
        Assert.Single(At(o, "sound", "fireSound"));
    }

    [Fact]
    public void PumpLastAimedShotPumpsOnce()
    {
        // After five hip shots, Q is held for frames 326–350 and the aimed shot is on 351. Its
        // pump sound comes 15 frames later, the same gap as after a hip shot.
        var o = Run("pump", "wait 20;" + Repeat("mouse0;wait 60", 5) + ";" + Repeat("Q", 25) + ";Q mouse0;" + Repeat("Q", 30));
        Assert.Equal(new[] { 366 }, At(o, "sound", "evSound0").Where(f => f > 351));
    }

    [Fact]
    public void PumpEmptyReloadPlaysTheShellsThenRefills()
    {
        // Six shots end on frame 386 and R is on 387, so the filter keeps only the reload's
        // sounds.
        var o = Run("pump", "wait 20;" + Repeat("mouse0;wait 60", 6) + ";R;wait 140");
        Assert.Equal(new[] { "evSound3", "evSound3", "evSound3", "evSound3", "evSound3", "evSound0", "evSound4" },
            o.Where(l => l.kind == "sound" && l.frame > 387).Select(l => l.text));
        Assert.Equal(6, LevelManager.caseCount);
    }

    [Fact]
    public void RocketFliesExplodesOnImpactAndTheTotalDropsLater()
    {
        // Launched on frame 181, the rocket explodes three frames later. The total drops from 5 to
        // 4 within the next 10 frames.
        var o = Run("rpg", "wait 180;mouse0;wait 80");
        Assert.Equal(new[] { 181 }, At(o, "new", "RocketRG(Clone)"));
        Assert.Equal(184, At(o, "new", "Explosion(Clone)")[0]);
        Assert.Equal(new[] { 184 }, At(o, "new", "Blast(Clone)"));
        Assert.Equal(5, Rounds);
        EngineHost.Frames(10);
        Assert.Equal(4, Rounds);
    }

    [Fact]
    public void LaunchedUfoFliesAndExplodesWhenHit()
    {
        var o = Run("gun", "wait 155");
        Assert.Equal(new[] { 151 }, At(o, "new", "UFO(Clone)"));
        Assert.InRange(GameObject.Find("UFO(Clone)").transform.position.z, 12f, 13f);
        // The shot on frame 156 destroys the UFO on 157.
        o = Run("gun", "wait 155;mouse0;wait 2");
        Assert.Equal(new[] { 157 }, At(o, "new", "Explosion(Clone)"));
        Assert.Equal(new[] { 157 }, At(o, "gone", "UFO(Clone)"));
    }

    [Fact]
    public void SpyExpiresOrGoesWhenItsPostIsHit()
    {
        // The SPY lasts 201 frames, from 151 to 352, unless the third shot, on frame 223, removes
        // it at 224.
        var o = Run("gun", "wait 360");
        Assert.Equal(new[] { 151 }, At(o, "new", "SPY(Clone)"));
        Assert.Equal(new[] { 352 }, At(o, "gone", "SPY(Clone)"));
        o = Run("gun", "wait 180;mouse0;wait 20;mouse0;wait 20;mouse0;wait 2");
        Assert.Equal(new[] { 224 }, At(o, "gone", "SPY(Clone)"));
    }

    [Fact]
    public void RocketBlastOnThePlayerBodyEndsTheRun()
    {
        // Firing on frame 166 puts Blood on screen at 167, and the last HUD line ends with "dead".
        var o = Run("rpg", "wait 165;mouse0;wait 5");
        Assert.Equal(new[] { 167 }, At(o, "show", "Blood"));
        Assert.Equal(1, LevelManager.actionCounter);
        Assert.EndsWith("dead", Hud(o));
    }

    [Fact]
    public void WalkingPlaysTheWalkAndFootsteps()
    {
        // W is held for frames 1–80. The walk animation starts at 1 and 41, and the camera's
        // animation has stopped by frame 85.
        var o = Run("gun", Repeat("W", 80) + ";wait 5");
        Assert.Equal(new[] { 1, 41 }, At(o, "anim", "FP_forward"));
        Assert.Equal(new[] { 51, 77 }, At(o, "sound", "step"));
        Assert.False(GameObject.Find("Camera").GetComponent<Animation>().isPlaying);
    }
}
