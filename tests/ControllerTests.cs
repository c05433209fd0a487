/*
 * Tests the game controller's separate pieces (breakable parts, damage steps, markers, pick
 * filter, texture scroll, bounds, cameras) and the running scene that Start.GameUi and
 * Start.GameCtl build. Most tests first reset EngineHost, then build either a bare controller
 * (Controller), named mesh parts (Part) or the full scene (Scene), and then drive it frame by
 * frame with simulated touches, mouse drags and clicks. Tests that change static state, such as
 * GameSettings variables, MainGameController.ActiveController or AppController values, put it back
 * in finally blocks or overwrite it before use. The xunit "engine" collection keeps these tests
 * from running in parallel with other classes in that collection.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using Xunit;

// The game controller's pieces: breakable parts, marker list, pick filter, texture-scroll task, bounds; and the jobs
// of the controller and the viewer camera in the game scene's UI and controller parts (start/GameUi.cs,
// start/GameCtl.cs), without the app, whose first dialog would hold the bars.
[Collection("engine")]
public class ControllerTests
{
    /// <summary>
    /// Accessory subclass that records every ApplyDamageStep call as "step/direction", so a test
    /// can see which whole steps ApplyDamageSteps visits and in which direction.
    /// </summary>
    class Steps : Accessory
    {
        /// <summary>
        /// Entries are added in call order, and the steps test compares the whole list.
        /// </summary>
        public readonly List<string> Done = new List<string>();

        /// <summary>
        /// Only step and direction are recorded; partName, immediate and notify are ignored.
        /// </summary>
        public override int ApplyDamageStep(int step, string partName, bool immediate, float direction, bool notify = true)
        {
            Done.Add(step + "/" + direction);
            return 0;
        }
    }

    /// <summary>
    /// Builds a bare MainGameController with no UI and no game scene; the breakable-parts test
    /// shows that it becomes MainGameController.ActiveController as soon as it is added.
    /// </summary>
    static MainGameController Controller()
    {
        EngineHost.Reset(1, Path.GetTempPath());
        return new GameObject("controller").AddComponent<MainGameController>();
    }

    /// <summary>
    /// Makes a child object with a MeshRenderer and a MeshPart whose 驚陔操笮襓蒢邚腧 is set to the
    /// object's name. The caller still has to put the parts into controller.meshParts and collect
    /// the renderers itself.
    /// </summary>
    static GameObject Part(string name, Transform parent, out MeshPart part)
    {
        GameObject g = new GameObject(name);
        g.transform.SetParent(parent);
        g.AddComponent<MeshRenderer>();
        part = g.AddComponent<MeshPart>();
        part.驚陔操笮襓蒢邚腧 = name;
        return g;
    }

    /// <summary>
    /// Builds the UI first and then the controller, with an empty argument array, and runs two
    /// frames before handing back the controller. The tests rely on this scene's model: four
    /// partInfos, with Door, Hinge and Wheel found by name and the door parented to the body.
    /// </summary>
    static MainGameController Scene()
    {
        EngineHost.Reset(1, Path.Combine(Path.GetTempPath(), "ctl-tests"));
        Start.GameUi.Build();
        Start.GameCtl.Build(new string[0]);
        EngineHost.Frames(2);
        return Start.GameCtl.Controller;
    }

    /// <summary>
    /// Reads its arguments as flat x, y pairs. Integer division drops a trailing odd value, so
    /// three numbers give one touch.
    /// </summary>
    static TouchSnapshot[] Touches(params float[] xy)
    {
        var t = new TouchSnapshot[xy.Length / 2];
        for (int i = 0; i < t.Length; i++) t[i] = new TouchSnapshot(new Vector2(xy[2 * i], xy[2 * i + 1]));
        return t;
    }

    [Fact]
    public void PendingNoticesShowOneButtonPerFlag()
    {
        MainGameController controller = Scene();
        controller.pendingNotices = 2u | 4u | 256u; // no one-shot bit: those go to the console (fallback report)
        controller.蕈肀悼鲸疕懼負鳻(1);
        UiManager ui = UiManager.Instance;
        Assert.NotNull(ui.FindElement(GameDefinitions.UiElementId.薏拳翓葱牰埒笘玿));
        Assert.NotNull(ui.FindElement(GameDefinitions.UiElementId.湕库刜秌嗑畊隧礨));
        Assert.NotNull(ui.FindElement(GameDefinitions.UiElementId.贊夭阻謒卧兝沺杙));
        Assert.Null(ui.FindElement(GameDefinitions.UiElementId.骧笓秏髶礈蝷扵躷)); // bit 16 is not set
        // 2 | 4 | 256 is 262, so showing the buttons leaves the pending bits unchanged.
        Assert.Equal(262u, controller.pendingNotices);
    }

    [Fact]
    public void ATextureSwapsToTheSameKeyOfTheOtherSet()
    {
        MainGameController controller = Scene();
        Texture2D plain = new Texture2D(1, 1), worn = new Texture2D(1, 1);
        controller.textureSets[(猇戧饡曖體琾鷗慿)0] = new Dictionary<string, Texture2D> { { "hull", plain } };
        controller.textureSets[(猇戧饡曖體琾鷗慿)1] = new Dictionary<string, Texture2D> { { "hull", worn } };
        // The texture is looked up by its key ("hull") in set 0, and the texture under the same
        // key in set 1 comes back.
        Assert.Same(worn, controller.SwapTextureSet(plain, (猇戧饡曖體琾鷗慿)0, (猇戧饡曖體琾鷗慿)1));
    }

    [Fact]
    public void BuiltPartsBeyondTheCapAreDroppedSmallestFirst()
    {
        MainGameController controller = Scene();
        // The sizes follow partInfos order; each size scales the unit box built below.
        float[] sizes = { 4f, 2f, 1f, 3f }; // body, door, hinge, wheel
        for (int i = 0; i < sizes.Length; i++)
        {
            PartInfo part = controller.partInfos[i];
            part.currentValue = part.maxValue;
            Vector3[] box = new Vector3[8];
            // Bits 0, 1 and 2 of v pick x, y and z, so the eight corners span a cube of edge
            // sizes[i]; for example v = 6 gives (0, 1, 1) * size.
            for (int v = 0; v < 8; v++) box[v] = new Vector3(v & 1, (v >> 1) & 1, (v >> 2) & 1) * sizes[i];
            part.gameObject.AddComponent<MeshFilter>().sharedMesh = new Mesh { vertices = box };
        }
        var kept = new List<PartCandidate>();
        var dropped = new List<PartCandidate>();
        // Cap of 2. The finally block sets it to 8, not to the value it held before.
        AppController.嫈熥炖殹鏹逨剠煨.SetValue(2);
        try
        {
            controller.SelectPartsToKeep(0, kept, dropped);
        }
        finally
        {
            AppController.嫈熥炖殹鏹逨剠煨.SetValue(8);
        }
        // With two kept, the largest boxes survive (wheel 3, body 4), and hinge 1 and door 2 are
        // dropped, in the orders asserted here.
        Assert.Equal(new[] { 3, 0 }, kept.ConvertAll(c => c.index));
        Assert.Equal(new[] { 2, 1 }, dropped.ConvertAll(c => c.index));
    }

    [Fact]
    public void APinchZoomsInAPulseThatSettlesAndTheGridBuilds()
    {
        Scene();
        // A pinch moves two touches from 100 apart to 200 apart. MoveTouches reports 8 for it,
        // where the touch-drag test sees 2 for a one-finger drag and 4 for a two-finger pan.
        TouchCameraController view = new TouchCameraController(); // as the viewer camera's Start makes it
        view.BeginTouches(2, Touches(100, 130, 200, 130));
        Assert.Equal(8u, view.MoveTouches(2, Touches(50, 130, 250, 130)));
        view.UpdateCamera();
        float first = view.GetDistance();
        view.UpdateCamera();
        // The distance starts at 10 elsewhere in these tests; it falls on the first update and
        // keeps falling on the next, so the zoom is spread over several updates.
        Assert.True(first < 10f && view.GetDistance() < first);
        for (int i = 0; i < 200; i++) view.UpdateCamera();
        Assert.False(view.襈粻缌飇隒斍崮煕(2)); // the pulse has settled

        // The ground grid: a line pair per cell edge each way and a shaded quad; clearing drops them.
        view.BuildGroundGrid(1f, 4f, 2f, Color.white);
        // The arguments give 16 as the grid's line-vertex count and (2, -0.01, 1) as the third
        // quad corner.
        Assert.Equal(16, view.憆旾煿媟鏚耾痭紗);
        Assert.Equal(new Vector3(2f, -0.01f, 1f), view.gridQuadVertices[2]);
        // With no active controller and the grid settings showing it, it draws its lines and its quad, undimmed.
        MainGameController active = MainGameController.ActiveController;
        GameSettings settings = GameSettings.SettingsInstance;
        // Both settings are saved as text and restored in the finally block, along with the active
        // controller, so later tests see the values they had before.
        string hidden = settings.粨裍氓鉌茈士谕煗.GetValueText(), shown = settings.缪戜嗲癑靎遫弘騅.GetValueText();
        StringWriter log = new StringWriter();
        try
        {
            MainGameController.ActiveController = null;
            settings.粨裍氓鉌茈士谕煗.SetValue("0", false);
            settings.缪戜嗲癑靎遫弘騅.SetValue("1", false);
            EngineHost.Frame();
            // Output is captured only from here, so frames run before drawing add no lines to the
            // log.
            EngineHost.Out = log;
            view.DrawGroundGrid();
            EngineHost.Frame();
        }
        finally
        {
            EngineHost.Out = System.Console.Out;
            MainGameController.ActiveController = active;
            settings.粨裍氓鉌茈士谕煗.SetValue(hidden, false);
            settings.缪戜嗲癑靎遫弘騅.SetValue(shown, false);
        }
        // The host's log records the grid's line draw with its 16 vertices.
        Assert.Contains("gl lines 1 (16)", log.ToString());
        view.ClearGroundGrid();
        // After clearing, the line vertex array is null, not empty.
        Assert.Null(view.gridLineVertices);
    }

    [Fact]
    public void BreakablePartsLookUpFlagAndDamageGroups()
    {
        MainGameController controller = Controller();
        Assert.Same(controller, MainGameController.ActiveController);
        GameObject door = Part("Door", controller.transform, out MeshPart doorPart);
        // "Door" and "door" differ only in case, which the lookups below tell apart or ignore.
        Part("door", controller.transform, out MeshPart secondDoor);
        GameObject hinge = Part("Hinge", door.transform, out MeshPart hingePart);
        controller.meshParts = new[] { doorPart, secondDoor, hingePart };
        controller.meshRenderers = controller.GetComponentsInChildren<MeshRenderer>();

        // The name lookup ignores case and resumes past the last hit.
        Assert.Same(door.GetComponent<MeshRenderer>(), controller.GetObjectWithName("DOOR"));
        // The first hit is index 0 in meshParts.
        Assert.Equal(0, controller.lastFoundIndex);
        // Both case-insensitive matches are hidden, so the count is 2.
        Assert.Equal(2, controller.SetPartsVisible("door", false));
        Assert.False(door.GetComponent<MeshRenderer>().enabled);
        Assert.Null(controller.GetObjectWithName("door", 2));
        // A search starting at index 2 (the hinge) finds nothing and sets the last index to -1.
        Assert.Equal(-1, controller.lastFoundIndex);

        // Renderer-name flags: a prefix unless matching anywhere; the case counts here.
        Assert.Equal(1, controller.墰憁屿屮竁垨曫框("Do", 4U, true));
        Assert.Equal(0, controller.墰憁屿屮竁垨曫框("inge", 4U, true));
        // The fourth argument lets the text match anywhere, so "inge" now reaches "Hinge".
        Assert.Equal(1, controller.墰憁屿屮竁垨曫框("inge", 4U, true, true));
        Assert.True(doorPart.HasAnyFlag(4U) && hingePart.HasAnyFlag(4U) && !secondDoor.HasAnyFlag(4U));
        controller.SetFlagsOnAllParts(8U, true, 4U);
        // The third argument restricts the change to parts that hold bit 4, and the second door
        // has none.
        Assert.False(secondDoor.HasAnyFlag(8U));
        // The text is a path split at '|', from the door down to its child hinge; a part that is
        // not under the door gives null.
        Assert.Same(hinge.GetComponent<MeshRenderer>(), controller.GetSubMeshInfo("Door|Hinge"));
        Assert.Null(controller.GetSubMeshInfo("Door|Wheel"));

        // Damage runs down the hierarchy once per group; bit 2048 stops it below the root.
        hingePart.偂猱叁殟祘姌异擽(2048U, true, false, 0);
        // The scales asserted in this test fit 1 - amount / 10: 5 gives 0.5, 10 gives 0, 2 gives
        // 0.8.
        controller.ApplyDamage(5f, new[] { door }, null, "dents");
        Assert.Equal(0.5f, door.transform.localScale.x, 3);
        Assert.Equal(1f, hinge.transform.localScale.x, 3);
        // The group's 锯秚齝梈瞔淙剙暵 reads 999 after its pass.
        Assert.Equal(999, controller.damageGroups.鴯欿湦唎韅洸趶誅("dents").锯秚齝梈瞔淙剙暵);
        // Without objects, the amount goes to the parts the group has already visited.
        controller.ApplyDamage(10f, null, "dents");
        Assert.Equal(0f, door.transform.localScale.x, 3);
        controller.ApplyDamage(2f, new[] { hinge }, null, "dents");
        Assert.Equal(1f, hinge.transform.localScale.x, 3); // the pass already ran: only the amount is pushed
        Assert.Equal(0.8f, door.transform.localScale.x, 3);
        controller.ResetDamageGroup("dents");
        // After the reset, an amount of 0 brings the door back to full scale and the group's count
        // to 0.
        controller.ApplyDamage(0f, new[] { door }, null, "dents");
        Assert.Equal(1f, door.transform.localScale.x, 3);
        Assert.Equal(0, controller.damageGroups.碬嫰婇幇滰昢僮君("dents"));
    }

    [Fact]
    public void DamageStepsVisitEveryWholeStepPastTheStart()
    {
        EngineHost.Reset(1, Path.GetTempPath());
        Steps steps = new GameObject("a").AddComponent<Steps>();
        // Upward from 2.5 to 5, the steps are 3, 4 and 5 with direction 1; downward from 5.5 to 2,
        // they are 5, 4, 3 and 2 with direction -1. The start's fraction is skipped, and the end
        // step is included.
        steps.ApplyDamageSteps(2.5f, 5f, "");
        steps.ApplyDamageSteps(5.5f, 2f, "");
        Assert.Equal(new[] { "3/1", "4/1", "5/1", "5/-1", "4/-1", "3/-1", "2/-1" }, steps.Done);
    }

    [Fact]
    public void MarkerListExpiresEnablesAndFollowsATiltedController()
    {
        MainGameController controller = Controller();
        MarkerList list = new MarkerList();
        list.AddMarker(new MarkerEntry { 嚕滜眱阺庛踼鞍浆 = "hint.a", endTime = 1f });
        list.AddMarker(new MarkerEntry { 嚕滜眱阺庛踼鞍浆 = "hint.b", endTime = 3f });
        // The controller must exist and be tilted before the marker is added: pitch 90 turns
        // forward (0, 0, 1) into (0, -1, 0), and the entry stores that rotated vector.
        controller.transform.eulerAngles = new Vector3(90f, 0f, 0f);
        list.AddMarker(new MarkerEntry { 嚕滜眱阺庛踼鞍浆 = "tip", endTime = 3f, 厭溆膭窒蒨窷贑蜓 = Vector3.forward });
        Assert.Equal(-1f, list.FindMarker("tip").厭溆膭窒蒨窷贑蜓.y, 3);

        // Only entries whose key starts with "hint" are disabled; "tip" stays enabled.
        list.EnableMarkersByPrefix("hint", false);
        Assert.False(list.FindMarkerByPrefix("hint").揺绶毃旺罫泼挝陛);
        Assert.True(list.FindMarker("tip").揺绶毃旺罫泼挝陛);

        // With false, ticking expires nothing, even past hint.a's end time of 1.
        list.TickMarkers(false, 2f);
        Assert.Equal(3, list.markerEntries.Count);
        list.TickMarkers(true, 2f);
        Assert.Null(list.FindMarker("hint.a"));
        Assert.Equal(2, list.markerEntries.Count);
        // Entries whose end time equals the tick time are also removed.
        list.TickMarkers(true, 3f);
        Assert.Empty(list.markerEntries);
    }

    [Fact]
    public void PickFilterOrdersCandidatesAndMapsHitsToOwners()
    {
        MainGameController controller = Controller();
        GameObject root = new GameObject("wall");
        PartInfo wall = root.AddComponent<PartInfo>();
        wall.currentValue = wall.maxValue;
        GameObject brick = new GameObject("brick");
        brick.transform.SetParent(root.transform);
        brick.AddComponent<PartInfo>();
        TargetRule rule = TargetRule.Instance;

        // The brick maps to the wall above it, even though the brick has a PartInfo of its own.
        Assert.Same(root, rule.勯粳苞捳褦电愘羼(brick));
        float score = 4f;
        Assert.False(rule.斁褐瑺搷潘沧笘愹(brick, brick, ref score)); // not built
        Assert.True(rule.斁褐瑺搷潘沧笘愹(root, brick, ref score));
        // A passing candidate leaves the score as it was.
        Assert.Equal(4f, score);
        controller.selectedObject = root;
        Assert.True(rule.斁褐瑺搷潘沧笘愹(root, brick, ref score));
        Assert.Equal(0f, score); // the selected object scores nothing

        var near = new PickCandidate(new RaycastHit(), root, brick, 1f, 0f, 0f, 0f, false);
        var far = new PickCandidate(new RaycastHit(), root, brick, 5f, 0f, 0f, 0f, true);
        var close = new PickCandidate(new RaycastHit(), root, brick, 2f, 0f, 0f, 0f, true);
        var list = new List<PickCandidate> { near, far, close };
        list.Sort(new 盧蒙椋蕽鸃廦漘贓(rule));
        // Candidates whose last flag is true come first, nearest first (2 before 5); the false one
        // comes last despite its distance of 1.
        Assert.Equal(new[] { close, far, near }, list);
    }

    [Fact]
    public void TextureScrollRunsInTheRegistryAndHidesWhenDone()
    {
        MainGameController controller = Controller();
        GameObject water = new GameObject("water");
        controller.顩覔厌姲蒺栖冈泛 = water.AddComponent<MeshRenderer>();
        EntryRegistry.Instance.Clear();
        // The task is added to a cleared registry, so Find("") below can only return this task.
        EntryRegistry.Instance.Add(new TextureScrollTask(TextureScrollTask.鈈甄鴢磞鲩媥脆斚, 2f));

        controller.playTime = 1f;
        // RemoveFinished also advances the task from the controller's play time: at 1 s the offset
        // is 2.5.
        EntryRegistry.Instance.RemoveFinished();
        Assert.Equal(2.5f, controller.顩覔厌姲蒺栖冈泛.sharedMaterial.mainTextureOffset.x, 3);
        Assert.NotNull(EntryRegistry.Instance.Find(""));

        controller.playTime = 2.5f;
        EntryRegistry.Instance.RemoveFinished();
        // Past the task's 2 s, the offset goes back to 0, the renderer's object is deactivated and
        // the task leaves the registry.
        Assert.Equal(0f, controller.顩覔厌姲蒺栖冈泛.sharedMaterial.mainTextureOffset.x);
        Assert.False(water.activeSelf);
        Assert.Null(EntryRegistry.Instance.Find(""));
    }

    [Fact]
    public void BoundsGrowAroundPointsAndScale()
    {
        AssetBounds bounds = new AssetBounds();
        bounds.Encapsulate(new Vector3(-1f, 0f, -1f));
        bounds.Encapsulate(new Vector3(3f, 4f, 2f));
        bounds.蘤瑑菋劧萩輟鞧圁();
        // From (-1, 0, -1) and (3, 4, 2), the centre is (1, 2, 0.5) and the size is (4, 4, 3).
        Assert.Equal(new Vector3(1f, 2f, 0.5f), bounds.鎯锼颌姸禺窑冿鳱);
        // Half the diagonal of that 4 × 4 × 3 box.
        Assert.Equal(0.5f * Mathf.Sqrt(16f + 16f + 9f), bounds.罷辚閲珩疀瀻叇漭, 3);
        Assert.Equal(2.5f, bounds.插灦肎鹐険責骉寶, 3);
        bounds.Scale(2f);
        // Scaling by 2 doubles the size (4, 4, 3) to (8, 8, 6).
        Assert.Equal(new Vector3(8f, 8f, 6f), bounds.GetNearToFar());
    }

    [Fact]
    public void CameraOrbitsPansZoomsAndRestoresASnapshot()
    {
        EngineHost.Reset(1, Path.GetTempPath());
        OrbitCamera camera = new OrbitCamera();
        CameraView saved = new CameraView();
        // The snapshot holds the starting state, distance 10 and pivot at zero, which is restored
        // at the end.
        saved.暨狆殥毦曞藼姸崯(camera);

        camera.騙阡雸熇鳵朾泽璿(90f, 100f);
        Assert.Equal(89f, camera.pitch); // the pitch stops short of the pole
        camera.镺饩功孶蛡眢袋鵤(1000f);
        Assert.Equal(camera.maxDistance, camera.GetDistance());
        camera.这縳维硉弅嬑梪恣(4f);
        camera.獅缮毜遲赥镺擂獚(0f, 0f, 2f); // forward along the yaw only
        Assert.Equal(2f, camera.pivot.x, 3);

        Transform view = new GameObject("view").transform;
        camera.pitch = 0f;
        camera.忉嗞贓含扸绻薽謊(view);
        // Pitch is zeroed first, so the view stays level with the pivot and lies on the x axis at
        // -2.
        Assert.Equal(-2f, view.position.x, 3);
        Assert.Equal(0f, view.position.z, 3);
        Assert.Equal(6f, camera.憊龓升扖韯茨欚沍(8f).x, 3);

        camera.廽驎棪缨猔羞筁竽(saved);
        Assert.Equal(10f, camera.GetDistance());
        Assert.Equal(Vector3.zero, camera.pivot);
    }

    [Fact]
    public void SpheresEncloseSpheresPointsAndEachOther()
    {
        BoundingSphere a = new BoundingSphere(Vector3.zero, 1f);
        BoundingSphere b = new BoundingSphere(new Vector3(10f, 0f, 0f), 1f);
        BoundingSphere all = new BoundingSphere();
        all.SetFromSpheres(new[] { a, b });
        // The spheres span x from -1 to 11, giving centre 5 and radius 6; merging them one by one
        // gives the same.
        Assert.Equal(5f, all.Center.x, 3);
        Assert.Equal(6f, all.Radius, 3);
        Assert.True(all.Contains(b));

        BoundingSphere merged = new BoundingSphere();
        merged.Reset();
        merged.Merge(a);
        merged.Merge(b);
        Assert.Equal(5f, merged.Center.x, 3);
        Assert.Equal(6f, merged.Radius, 3);

        BoundingSphere tri = new BoundingSphere();
        tri.SetFromPoints(Vector3.zero, new Vector3(4f, 0f, 0f), new Vector3(0f, 3f, 0f));
        // A right triangle with legs 4 and 3: the centre is the midpoint of its hypotenuse (length
        // 5), so the radius is 2.5.
        Assert.Equal(2.5f, tri.Radius, 3);
        Assert.Equal(new Vector3(2f, 1.5f, 0f), tri.Center);
    }

    [Fact]
    public void TouchDragsTurnWithInertiaAndAPinchWaitsHalfASecondAfterASwipe()
    {
        EngineHost.Reset(1, Path.GetTempPath());
        Start.GameUi.Build();
        for (int i = 0; i < 3; i++)
        {
            System.Threading.Thread.Sleep(40); // the UI camera measures the frame time on the wall clock
            EngineHost.Frame();
        }
        // Every setting shares the blank name, so each may hold what another stored: the drag speed is set here.
        GameSettings.SettingsInstance.DragSpeed.SetValue("1", false);
        TouchCameraController view = new TouchCameraController();

        // One finger drags: the view turns, and keeps turning more slowly after the drag, until it stops.
        view.BeginTouches(1, Touches(100, 100));
        // One finger reports 2.
        Assert.Equal(2u, view.MoveTouches(1, Touches(130, 100)));
        view.UpdateCamera();
        float first = view.yaw;
        view.UpdateCamera();
        // The second update turns by less than the first, so the turn keeps going after the drag
        // but slows down.
        Assert.True(first > 0f && view.yaw - first < first);
        for (int i = 0; i < 200; i++) view.UpdateCamera();
        float settled = view.yaw;
        view.UpdateCamera();
        // After 200 updates, the yaw no longer changes.
        Assert.Equal(settled, view.yaw);

        // Two fingers moving together pan the view; a pinch right after that swipe waits half a second.
        view.BeginTouches(2, Touches(100, 100, 200, 100));
        // Two fingers moving the same way report 4 and move the pivot.
        Assert.Equal(4u, view.MoveTouches(2, Touches(100, 130, 200, 130)));
        view.UpdateCamera();
        Assert.NotEqual(0f, view.pivot.y);
        // Straight after the swipe, a pinch reports 0; after 30 host frames, the same kind of move
        // reports 8.
        Assert.Equal(0u, view.MoveTouches(2, Touches(50, 130, 250, 130))); // too soon after the swipe
        EngineHost.Frames(30);
        Assert.Equal(8u, view.MoveTouches(2, Touches(25, 130, 275, 130)));

        // Fingers lifted at given positions: the next touch moves on from there.
        view.硟籔犒视旼擃詰咚(2, new[] { new Vector2(100, 130), new Vector2(200, 130) }, 0u);
        Assert.Equal(0, view.鬫圱狾髍澱蒧磞杰());
        Assert.Equal(8u, view.MoveTouches(2, Touches(50, 130, 250, 130)));
    }

    /// <summary>
    /// Starts at (400, 300) and holds the button for four frames, moving the mouse by (dx, dy)
    /// after each, then releases it and runs one more frame so the release is seen.
    /// </summary>
    static void Drag(string button, float dx, float dy)
    {
        Input.mousePosition = new Vector3(400f, 300f, 0f);
        for (int i = 0; i < 4; i++)
        {
            Input.Hold(new[] { button });
            EngineHost.Frame();
            Input.mousePosition += new Vector3(dx, dy, 0f);
        }
        Input.Hold(new string[0]);
        EngineHost.Frame();
    }

    [Fact]
    public void TheViewerCameraTurnsPansAndZoomsFromMouseDragsAndTheWheel()
    {
        Scene();
        GameSettings.SettingsInstance.DragSpeed.SetValue("1", false); // shares the blank name: set here
        TouchCameraController view = Bullet2Particle.ActiveView.cameraControl;
        // The mouse buttons stand for touches: left is one finger, right is two fingers moving
        // together, middle is two fingers spreading apart.
        Drag("mouse0", 30f, 0f); // left: one finger, the view turns
        Assert.NotEqual(0f, view.yaw);
        Assert.Equal(Vector3.zero, view.pivot);
        Drag("mouse1", 30f, 0f); // right: two fingers together, the view pans
        Assert.NotEqual(Vector3.zero, view.pivot);
        Assert.Equal(10f, view.GetDistance());
        Drag("mouse2", 0f, 30f); // middle: two fingers apart, the view zooms
        // Thirty frames let the zoom settle before the distance is read; the same is done after
        // the wheel.
        EngineHost.Frames(30);
        float far = view.GetDistance();
        Assert.True(far > 10f);
        Input.mouseScrollDelta = new Vector2(0f, 1f); // the wheel forward zooms in
        EngineHost.Frame();
        Input.mouseScrollDelta = Vector2.zero;
        EngineHost.Frames(30);
        Assert.True(view.GetDistance() < far);
    }

    /// <summary>
    /// Looks up the renderer by name and takes the PartInfo on the same object.
    /// </summary>
    static PartInfo Part(MainGameController controller, string name)
    {
        return controller.GetObjectWithName(name).GetComponent<PartInfo>();
    }

    [Fact]
    public void TheViewerCameraTicksTheControllerEachFrame()
    {
        MainGameController controller = Scene();
        Assert.Same(controller, MainGameController.ActiveController);
        Assert.Equal(4, controller.partInfos.Length);
        float before = controller.playTime;
        // A marker ending 0.01 s after the current play time is gone after three frames, so each
        // frame's tick advances the play time and expires the static marker list.
        MarkerList.鞷潼龛幆砒蓙遛蒪.AddMarker(new MarkerEntry { 嚕滜眱阺庛踼鞍浆 = "tip", endTime = before + 0.01f });
        EngineHost.Frames(3);
        Assert.True(controller.playTime > before);
        Assert.Null(MarkerList.鞷潼龛幆砒蓙遛蒪.FindMarker("tip")); // the tick expires the marker list
        // The viewer camera places itself and its main light on the orbit around the pivot.
        Bullet2Particle view = Bullet2Particle.ActiveView;
        // The pivot is at zero and the distance is 10, so both the camera and the main light sit
        // 10 from the origin.
        Assert.Equal(10f, view.transform.position.magnitude, 3);
        Assert.Equal(10f, view.mainLight.transform.position.magnitude, 3);
    }

    [Fact]
    public void TheFirstTickColoursTheLightsByTheSettingsTemperatureAndBrightness()
    {
        // The settings are set before Scene so that the controller's first tick reads them.
        GameSettings settings = GameSettings.SettingsInstance; // its variables share the blank name: set here
        settings.棤帟疃蹿鳜盗禿汩.SetValue("0", false);
        settings.襃羫藙袸巰蹀覇轂.SetValue("2", false);
        Scene();
        Bullet2Particle view = Bullet2Particle.ActiveView;
        Assert.Equal(Util.UIntToColor(4285587455U), view.mainLight.color); // no temperature: the fixed colours
        Assert.Equal(Util.UIntToColor(4290310143U), view.摵衤邈鎰莮怑絈灃.color);
        Assert.Equal(0.68f, view.mainLight.intensity, 3);
        Assert.Equal(2f, view.摵衤邈鎰莮怑絈灃.intensity, 3);

        settings.棤帟疃蹿鳜盗禿汩.SetValue("1000", false); // 1000 K: red 1, green 0.266, blue 0
        MainGameController.ApplyLightSettings();
        // The square root of 0.266 is about 0.516.
        Assert.Equal(0.516f, view.mainLight.color.g, 2); // the main light's green is raised to its root
        // The fill light is halfway from the main light's colour to white: green (0.516 + 1) / 2 =
        // 0.758, blue (0 + 1) / 2 = 0.5.
        Assert.Equal(0.758f, view.摵衤邈鎰莮怑絈灃.color.g, 2); // the fill light is halfway to white
        Assert.Equal(0.5f, view.摵衤邈鎰莮怑絈灃.color.b, 3);
        settings.棤帟疃蹿鳜盗禿汩.SetValue("0", false);
    }

    [Fact]
    public void RemovingTheSelectedPartRunsItsBarDownThenQueuesTheAllRemovedEvent()
    {
        MainGameController controller = Scene();
        PartInfo door = Part(controller, "Door");
        door.maxValue = 5f;
        door.currentValue = 5f;
        door.behaviourFlags = 3u;
        // A count of one unit means this single removal leaves every part down.
        controller.搎夊挹必能輘汶璇.SetValue(1); // the model counts one unit to remove
        controller.selectedObject = door.gameObject;
        controller.RemoveSelectedPart();
        Assert.Equal(2u, door.behaviourFlags); // bit 0 cleared
        Assert.Contains(door, controller.runningBars);
        EngineHost.Frame();
        // After one frame, the bar has started running down from 5 but is not yet at 4.
        Assert.InRange(door.currentValue, 4f, 4.9f);
        EngineHost.Frames(30);
        Assert.Equal(0f, door.currentValue);
        // When the bar reaches 0, the part leaves runningBars.
        Assert.Empty(controller.runningBars);
        // Every part is down: the "all removed" event is queued.
        Assert.NotNull(controller.FindBreakObjectByType(GameDefinitions.EventChannel.嵇愠髶汅鯏櫽腁兝));
        EngineHost.Frames(150); // 2.5 s later the event has fired and left the list
        Assert.Null(controller.FindBreakObjectByType(GameDefinitions.EventChannel.嵇愠髶汅鯏櫽腁兝));
    }

    /// <summary>
    /// Holds the left button for one frame and then releases it without running a frame, so the
    /// release is seen by the caller's next frame.
    /// </summary>
    static void Click()
    {
        Input.Hold(new[] { "mouse0" });
        EngineHost.Frame();
        Input.Hold(new string[0]);
    }

    [Fact]
    public void AStrikeOutsideTheRingsZoneMissesAndInsideItHits()
    {
        MainGameController controller = Scene();
        controller.gameMode = GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽;
        controller.姦埌摺閹増绵賱氖 = new 希睕洮摶畈蜮躲睎();
        PartInfo door = Part(controller, "Door");
        door.maxValue = 10f;
        door.currentValue = 10f; // the zone is 5 +- 1
        controller.selectedObject = door.gameObject;
        controller.RemoveSelectedPart();

        // The bar is at 10, outside the 4 to 6 zone, so the click counts as a miss.
        Click();
        Assert.Equal(1, controller.裭隮傟壧巓鮎埉袥.GetIntValue());
        Assert.Equal(0.9f, controller.gameTimeScale.GetValueAsFloat(), 3);
        float frozen = door.currentValue;
        EngineHost.Frame();
        Assert.Equal(frozen, door.currentValue); // the miss penalty holds the bar

        // Frames run until the bar is at or below 5.5, which is inside the zone, capped at 300
        // frames so the loop always ends.
        for (int i = 0; i < 300 && door.currentValue > 5.5f; i++) EngineHost.Frame();
        Click();
        Assert.Equal(1, controller.湿磗謿懻眛鎍鶪刧.GetIntValue());
        Assert.Equal(3f, controller.gameTimeScale.GetValueAsFloat(), 3);
    }

    [Fact]
    public void PartGroupsTakeTheSameRandomColoursOnEveryRunAndFlaggedPartsTheirParents()
    {
        MainGameController controller = Scene();
        System.Random shared = Util.Global.朶哚囹港褤黉憋華;
        MeshPart hinge = controller.GetObjectWithName("Hinge").GetComponent<MeshPart>();
        // Gives the hinge bit 26, the flag that makes a part take its parent's colour.
        hinge.偂猱叁殟祘姌异擽(1u << 26, true, false, 0);
        controller.InitShinyRainbowWorld();
        Color[] first = System.Array.ConvertAll(controller.meshParts, p => p.娽勩漠葍塃罯籦驿);
        Assert.DoesNotContain(Color.clear, first);
        Assert.Equal(hinge.耨规斘备訮迌捇歐().娽勩漠葍塃罯籦驿, hinge.娽勩漠葍塃罯籦驿);
        // The shared random generator is not replaced by the colouring.
        Assert.Same(shared, Util.Global.朶哚囹港褤黉憋華);

        // The second call does nothing; the flag is then cleared by hand so the next call colours
        // again.
        controller.InitShinyRainbowWorld(); // once only
        foreach (MeshPart part in controller.meshParts) part.娽勩漠葍塃罯籦驿 = Color.clear;
        controller.shinyColorsApplied = false;
        controller.InitShinyRainbowWorld();
        // Cleared and coloured again, the parts get the same colours, so they do not depend on how
        // far the shared generator has run.
        Assert.Equal(first, System.Array.ConvertAll(controller.meshParts, p => p.娽勩漠葍塃罯籦驿));
    }

    [Fact]
    public void FinishingTheSelectedObjectScoresThirtyUnlessABarRuns()
    {
        MainGameController controller = Scene();
        controller.gameMode = GameDefinitions.GameMode.獞偢纚馓耡誙样灅;
        PartInfo wheel = Part(controller, "Wheel");
        controller.runningBars.Add(wheel);
        controller.selectedObject = wheel.gameObject;
        // A running bar on the selected part refuses the finish.
        Assert.False(controller.E_SuccessFishRegister(false));
        controller.runningBars.Clear();
        // Read just before the call, because each tick adds play time to this value.
        double before = controller.豀郞煖絽綂洣嗨戢.GetValue(); // the tick adds the time played to it
        Assert.True(controller.E_SuccessFishRegister(false));
        Assert.Equal(30.0, controller.豀郞煖絽綂洣嗨戢.GetValue() - before, 3);
        Assert.Equal(1, controller.輮详礽擒榧羘刷關.GetIntValue());
        Assert.Null(controller.selectedObject); // handed on and deselected
    }

    [Fact]
    public void AltClickPicksThePartUnderTheMouseByItsOwner()
    {
        MainGameController controller = Scene();
        GameObject door = controller.GetObjectWithName("Door").gameObject;
        // The mouse is placed over the door's position on the main camera's screen.
        Input.mousePosition = Camera.main.WorldToScreenPoint(door.transform.position);
        Input.Hold(new[] { "mouse0" });
        EngineHost.Frame();
        Input.Hold(new string[0]);
        EngineHost.Frame();
        Assert.Null(controller.selectedObject); // without Alt nothing is picked
        Input.Hold(new[] { "mouse0", "LeftAlt" });
        EngineHost.Frame();
        // Alt stays held on the release frame as well as on the press frame.
        Input.Hold(new[] { "LeftAlt" });
        EngineHost.Frame();
        // The selection is the door's parent, the body, not the door itself.
        Assert.Same(door.transform.parent.gameObject, controller.selectedObject); // the door belongs to the body
    }

    [Fact]
    public void TheScreenshotIsWrittenUnderTheDataFolderByTheModelsName()
    {
        MainGameController controller = Scene();
        // The folder, separator and extension are hidden strings, so blank: the file is the data path and the name.
        string path = Application.persistentDataPath + "Boat";
        // Deleting first means the Exists check can only pass for a file written by this run.
        File.Delete(path);
        controller.baseName = "Boat";
        controller.screenshotRequested = true;
        // The request flag is set and two frames are run; the frames write the file and clear the
        // flag.
        EngineHost.Frames(2);
        Assert.True(File.Exists(path));
        Assert.False(controller.screenshotRequested);
    }
}
