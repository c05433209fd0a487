/*
 * Runs each core service on its own under xUnit. Timers and the animation counter are driven only
 * by explicit Tick and AdvanceFrames calls, so elapsed time is exact and every fired event can be
 * counted. Both report through the shared Listener, which turns each HandleEvent call into one
 * comparable string. Private fields of the masked numbers are read by reflection to check that the
 * stored form differs from the value. The rasteriser is subclassed over an 8×8 depth grid so the
 * pixels it writes can be inspected.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using UnityEngine;
using Xunit;
using Channel = GameDefinitions.EventChannel;

// Timers, tweens, frame counters, key repeat, masked numbers, the rasteriser, config lines and the small caches.
public class CoreServiceTests
{
    /// <summary>
    /// Collects one string per event so that whole sequences of calls can be compared with
    /// Assert.Equal. It returns 0 for every call.
    /// </summary>
    class Listener : ItemActionBase
    {
        public readonly List<string> Calls = new List<string>();

        public override int HandleEvent(GameEvent target, Channel mode = Channel.輢湄砅終島蛑饻詖, 觃柮飴鲦愞濃崎擗 source = null, int amount = 0, 霸目嚔轤焀騋彜门 context = null)
        {
            // Builds the string as "target mode amount contextTypeName", with "-" for a null
            // context. The expected strings in the timer and counter tests rely on this exact
            // format.
            Calls.Add(target + " " + mode + " " + amount + " " + (context == null ? "-" : context.GetType().Name));
            return 0;
        }
    }

    /// <summary>
    /// Two distinct channels let the assertions tell the timers apart by the mode printed in each
    /// call.
    /// </summary>
    static readonly Channel A = Channel.洑貍堚詀笨莞颤癍, B = Channel.欯狹薯朤霓友饤偯;

    [Fact]
    public void TimersFireRepeatPauseResumeAndDie()
    {
        var timers = new TimerManager();
        var listener = new Listener();
        // The same listener receives both timers. Group 1u ties "forever" to the
        // SetGroupPaused(1u) check further down. The repeat count of 2 is what makes "twice"
        // expire.
        uint forever = timers.AddTimer(listener, 1f, A, 7, 0, 1u, null, 0, 0f);
        uint twice = timers.AddTimer(listener, 0.5f, B, 8, 0, 2u, null, 2, 0f);

        // After 0.6 s only the 0.5 s timer has fired. The 1 s timer stands at 0.6.
        timers.Tick(0.6f);
        // The context prints as its type name rather than "-", so the timer hands its listener a
        // context object even though null was passed as the target.
        Assert.Equal(new[] { "粹蚤勵榫食毒槊牳 " + B + " 8 霸目嚔轤焀騋彜门" }, listener.Calls);
        // At 1.2 s the 1 s timer fires once and "twice" fires its second time, giving 3 calls.
        timers.Tick(0.6f);
        Assert.Equal(3, listener.Calls.Count);
        Assert.Null(timers.FindTimer(twice)); // its two repeats are spent

        timers.PauseTimer(forever);
        timers.Tick(5f);
        Assert.Equal(3, listener.Calls.Count);
        timers.ResumeTimer(forever);
        // Before the pause the 1 s timer was 0.2 s into its next interval. 0.2 + 1.1 = 1.3 gives
        // exactly one firing, so the 5 s spent paused did not count.
        timers.Tick(1.1f);
        Assert.Equal(4, listener.Calls.Count);

        timers.SetGroupPaused(1u, true);
        timers.Tick(5f);
        Assert.Equal(4, listener.Calls.Count);
        timers.SetGroupPaused(1u, false);

        timers.KillTimer(forever);
        timers.Tick(5f);
        Assert.Equal(4, listener.Calls.Count);
        // The public timers collection is empty once the last live timer has been killed.
        Assert.Empty(timers.timers);

        timers.AddTimer(listener, 1f, A, 0, 0, 4u, null, 0, 0f);
        timers.AddTimer(listener, 1f, A, 0, 0, 8u, null, 0, 0f);
        // Only the group-4 timer is removed. The group-8 timer fires once in 1.5 s (5 calls) and
        // stays registered.
        timers.KillTimersInGroup(4u);
        timers.Tick(1.5f);
        Assert.Equal(5, listener.Calls.Count);
        Assert.Single(timers.timers);

        var target = new 觃柮飴鲦愞濃崎擗();
        uint mine = timers.AddTimer(listener, 1f, B, 0, 0, 8u, target, 0, 0f);
        timers.AddTimer(listener, 1f, B, 0, 0, 8u, null, 0, 0f);
        // Both new timers match channel B and group 8, and the id returned is that of the first
        // one added.
        Assert.Equal(mine, timers.FindTimerId(B, 8u));
        timers.KillTimers(B, target); // only the timer aimed at that target
        // A zero-length Tick fires nothing, so the count of 2 (the remaining A timer plus the
        // untargeted B timer) reflects only the kill.
        timers.Tick(0f);
        Assert.Equal(2, timers.timers.Count);
    }

    [Fact]
    public void TweensRunWithDelayToTheirEnd()
    {
        var tween = new ValueTween(0u);
        // The arguments are start, end, duration and delay. Update returns true once the tween has
        // reached its end.
        tween.StartFloat(0f, 10f, 1f, 0.5f);
        Assert.False(tween.Update(0.5f)); // the delay
        Assert.False(tween.Update(0.5f));
        Assert.Equal(5f, tween.GetCurrentFloat(), 3);
        // 0.5 s in plus 0.6 s more overshoots the 1 s duration, and the value stops at 10 rather
        // than 11.
        Assert.True(tween.Update(0.6f));
        Assert.Equal(10f, tween.GetCurrentFloat(), 3);
        Assert.True(tween.State.Finished);

        var move = new ValueTween(0u);
        move.StartVector2(new Vector2(0f, 0f), new Vector2(2f, 4f), 2f, 0f);
        move.Update(0.5f);
        Assert.Equal(0.5f, move.GetCurrentVector2().x, 3);
        Assert.Equal(1f, move.GetCurrentVector2().y, 3);

        var colour = new ValueTween(0u);
        // Channels are blended one by one. Blue goes from 0x00 to 0xFF, so it lands near 0x7F at
        // the halfway point. The range allows for rounding, while alpha and the other channels
        // stay fixed.
        colour.StartUInt(0xFF000000u, 0xFF0000FFu, 1f, 0f);
        colour.Update(0.5f);
        uint half = colour.GetUInt();
        Assert.InRange(half & 0xFFu, 0x7Eu, 0x80u);
        Assert.Equal(0xFF000000u, half & 0xFFFFFF00u);

        var back = new ValueTween(32u); // reversed: runs from the end value back to the start
        back.StartFloat(0f, 10f, 1f, 0f);
        back.Update(0.25f);
        // A quarter of the way through a run from 10 back to 0 gives 7.5.
        Assert.Equal(7.5f, back.GetCurrentFloat(), 3);

        var instant = new ValueTween(0u); // no duration: the end value at once
        instant.StartFloat(0f, 10f, 0f, 0f);
        Assert.Equal(10f, instant.GetCurrentFloat());

        var done = new ValueTween(0u); // completed halfway through its delay: the end value
        done.StartFloat(0f, 10f, 1f, 0.5f);
        done.Update(0.25f);
        done.Complete();
        Assert.Equal(10f, done.GetCurrentFloat());
        // Once completed, the tween reports itself finished on the next Update.
        Assert.True(done.Update(0.1f));
    }

    [Fact]
    public void FrameCounterLoopsTriggersAndFinishes()
    {
        var listener = new Listener();
        var counter = new AnimationCounter(listener);
        // The arguments give frames 0..4, a trigger frame of 99 (never reached), 2 loops and 10
        // frames per second. The first 0.3 s reaches frame 3, and the second reaches 6, which is
        // past the end.
        counter.Setup(0, 4, 99, 2, 10f);
        counter.SetFinishEvent(A, null);
        counter.AdvanceFrames(0.3f, true);
        counter.AdvanceFrames(0.3f, true); // past the end: first loop done
        // The wrap resets to the start frame rather than carrying the overshoot of 6 − 4.
        Assert.Equal(0f, counter.current);
        Assert.False(counter.stopped);
        // 5 more frames run past the end on the final loop. The counter stops on frame 4 and sends
        // the finish event exactly once.
        counter.AdvanceFrames(0.5f, true); // second loop done: stops on the last frame
        Assert.True(counter.stopped);
        Assert.Equal(4f, counter.CurrentFrame());
        Assert.Equal(new[] { "阳唡貽綍栭槦涷鲖 " + A + " 0 唐潤愬釾骶岉巨箱" }, listener.Calls);

        var backwards = new AnimationCounter(listener);
        backwards.Setup(2, 6, -99, 1, -10f); // negative speed plays from the last frame down
        Assert.Equal(6f, backwards.current);
        backwards.SetFinishEvent(B, null);
        // −10 × 0.5 = −5 frames from 6 lands below the start frame 2. With one loop, the counter
        // stops on 2 and sends finish event B.
        backwards.AdvanceFrames(0.5f, true);
        Assert.True(backwards.stopped);
        Assert.Equal(2f, backwards.current);
        Assert.Equal("阳唡貽綍栭槦涷鲖 " + B + " 0 唐潤愬釾骶岉巨箱", listener.Calls[1]);
        listener.Calls.Clear();

        var trigger = new AnimationCounter(listener);
        trigger.Setup(0, 10, 3, -1, 10f);
        // Two steps of 2 frames go from 0 to 4, which passes trigger frame 3 once. The loop count
        // of −1 leaves the counter running.
        trigger.AdvanceFrames(0.2f, true);
        trigger.AdvanceFrames(0.2f, true);
        Assert.Equal(new[] { "钌垳岳雜尳浃懧禒 輢湄砅終島蛑饻詖 0 唐潤愬釾骶岉巨箱" }, listener.Calls);
        listener.Calls.Clear();

        var source = new AnimationCounter(listener);
        source.Setup(0, 10, 3, -1, 10f);
        var copy = source.CopyCounter(); // the copy keeps the trigger frame
        copy.AdvanceFrames(0.2f, true);
        copy.AdvanceFrames(0.2f, true);
        Assert.Equal(new[] { "钌垳岳雜尳浃懧禒 輢湄砅終島蛑饻詖 0 唐潤愬釾骶岉巨箱" }, listener.Calls);
    }

    /// <summary>
    /// Reads a private instance field by name. A wrong name makes GetField return null, and
    /// GetValue then throws.
    /// </summary>
    static object Field(object o, string name)
    {
        return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    [Fact]
    public void MaskedNumbersKeepTheirValueButNotInPlainMemory()
    {
        var i = new ObscuredInt(1234);
        i.獅恂齣毘詤赲悗髀(6);
        i.祘士鐫楆铽醳縡駢(100);
        // The two calls with 6 and 100 bring 1234 to 1140.
        Assert.Equal(1140, i.GetIntValue());
        Assert.True(i.MatchesValue(1140));
        Assert.NotEqual(1140, (int)Field(i, "maskedValue"));

        // 5000000000 is beyond the int range, so this case exercises the 64-bit type.
        var l = new ObscuredLong(5000000000L);
        l.Increment(2);
        Assert.Equal(5000000002L, l.GetValue());
        Assert.NotEqual(5000000002L, (long)Field(l, "encrypted"));

        Assert.Equal("pass", new ObscuredString("pass").GetPlainText()); // text kept as masked characters

    }

    class Raster : TriangleRasterizer
    {
        /// <summary>
        /// The grid starts at float.MaxValue, so the first depth written to each cell passes the
        /// depth test.
        /// </summary>
        public readonly float[,] Depth = new float[8, 8];
        public readonly List<float> Written = new List<float>();

        public Raster()
        {
            for (int x = 0; x < 8; x++)
                for (int y = 0; y < 8; y++)
                    Depth[x, y] = float.MaxValue;
        }

        /// <summary>
        /// Row and column clamps keep every access inside the 8×8 arrays.
        /// </summary>
        public override int ClampRow(int y) { return Math.Clamp(y, 0, 7); }
        public override int 鵮篥矉風趓黸钅唳(int x) { return Math.Clamp(x, 0, 7); }
        public override bool 刈榇颒艀铲緗睄餆(Vector2 v0, Vector2 v1, Vector2 v2) { return true; }
        public override void 鳒窭圛腏蹁窔轨葱(int x, int y, float z) { Depth[x, y] = z; Written.Add(z); }
        public override bool 奇熁让笁箄唁夀競(int x, int y, float z) { return z < Depth[x, y]; }
    }

    [Fact]
    public void RasteriserFillsATriangleAndTestsItsDepth()
    {
        var raster = new Raster();
        // The right triangle has legs of 6 pixels, covering about 6·7/2 = 21 pixel centres, with
        // depth interpolated from 0 to 1 across it.
        raster.屖渢撛皅騨谾鎿巸(new Vector2(0, 0), new Vector2(6, 0), new Vector2(0, 6), 0f, 1f, 0f);
        Assert.Equal(1u, raster.蚬狂畖閿袲莈鳻歅);
        Assert.True(raster.避餠抇鍩炥謏埠擏 >= 21);
        Assert.All(raster.Written, z => Assert.InRange(z, 0f, 1f)); // no overshoot past the span's end
        // At depth 2 every covered pixel lies behind the written values of 0..1, giving false. At
        // depth −1 all of them lie in front, giving true.
        Assert.False(raster.霄覝殘妾嗯椈膗訂(new Vector2(0, 0), new Vector2(2, 0), new Vector2(0, 2), 2f, 2f, 2f));
        Assert.True(raster.霄覝殘妾嗯椈膗訂(new Vector2(0, 0), new Vector2(2, 0), new Vector2(0, 2), -1f, -1f, -1f));
    }

    [Fact]
    public void ConfigLineSplitsKeyAndValue()
    {
        var line = new KeyValueLine();
        // Spaces around '=' and the surrounding quotes are stripped from the value.
        Assert.True(line.ParseLine("speed = \"12\""));
        Assert.Equal("speed", line.KeyText());
        Assert.Equal("12", line.ValueText());
        // A tab also separates key from value, and the second argument is prepended to the key.
        line.ParseLine("size\t3", "cfg.");
        Assert.Equal("cfg.size", line.KeyText());
        Assert.Equal("3", line.ValueText());
        line.ParseLine("volume =");
        Assert.Equal("volume", line.KeyText());
        // Both "volume =" and a bare key leave this field at −1, with no value found.
        Assert.Equal(-1, line.谐輽錧陚鏢鶮榨杗);
        line.ParseLine("fullscreen");
        Assert.Equal("fullscreen", line.KeyText());
        Assert.Equal(-1, line.谐輽錧陚鏢鶮榨杗);
    }

    [Fact]
    public void MaterialRegistryHandsOutOneEntryPerPath()
    {
        // Each path gets its own entry: the same path returns the same object and a new path
        // returns a new one.
        var first = ItemRegistry.糳缌蕒蝘贏冶欱霸.GetOrCreate("core2/test");
        Assert.Same(first, ItemRegistry.糳缌蕒蝘贏冶欱霸.GetOrCreate("core2/test"));
        Assert.NotSame(first, ItemRegistry.糳缌蕒蝘贏冶欱霸.GetOrCreate("core2/other"));
        Assert.Equal("core2/test", first.GetResourcePath());
        Material material = first.GetMaterial(); // loaded once, then kept
        Assert.NotNull(material);
        Assert.Same(material, first.GetMaterial());
    }

    [Fact]
    public void TextureCacheFindsAndReplacesTheOldest()
    {
        // The capacity is 2, so storing a third texture evicts "a", the first one stored, while
        // "b" stays.
        var cache = new TextureCache(2);
        Texture2D a = new Texture2D(1, 1), b = new Texture2D(1, 1), c = new Texture2D(1, 1);
        cache.StoreTexture("a", a);
        cache.StoreTexture("b", b);
        Assert.Same(a, cache.FindTexture("a"));
        Assert.Same(b, cache.FindTexture("b"));
        cache.StoreTexture("c", c);
        Assert.Null(cache.FindTexture("a"));
        Assert.Same(c, cache.FindTexture("c"));
        Assert.Same(b, cache.FindTexture("b"));
    }

    [Fact]
    public void BundleCatalogueFindsTexturesAndTextsByName()
    {
        // The kind marks and the folder prefix are hidden strings, so blank: "rose" is the one texture extension
        // left, an empty extension marks a text, and every name loses its first seven characters ("assets/").
        var bundle = new AssetBundle("b", new[] { "assets/ui/logo.rose", "assets/ui/readme." });
        var catalogue = new AssetBundleIndex("ui/", bundle);
        // "Logo" finds logo.rose, so the lookup ignores this difference in case.
        Assert.Equal("assets/ui/logo.rose", catalogue.GetBundleTexture("Logo").name);
        Assert.Equal("assets/ui/readme.", catalogue.GetBundleText("readme").name);
        // The readme entry counts only as a text, so it is not returned as a texture.
        Assert.Null(catalogue.GetBundleTexture("readme"));
        Assert.Null(catalogue.GetBundleText("missing"));
    }
}
