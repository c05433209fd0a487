public partial class TouchCameraController : CameraMotionController  {
    /// <summary>
    /// Finger positions when the current touch began, filled by BeginTouches. EndTouches measures
    /// how far the first finger moved from here. Like lastTouches it holds 8 entries, so Array.Copy
    /// with a count above 8 throws.
    /// </summary>
    private TouchSnapshot[] startTouches = new TouchSnapshot[8];
    public const int 歏櫮找隥滝眦魫倓=3196;
    /// <summary>
    /// PickObjectAt stores its pick radius here after any high-density scaling.
    /// </summary>
    public static float 记芎裙颺甍艾輎眯=0;
    private static UnityEngine.Material debugMarkerMaterial = null;
    private static System.Collections.Generic.List<UnityEngine.GameObject> debugMarkers = new System.Collections.Generic.List<UnityEngine.GameObject>();
    /// <summary>
    /// The raycast hit of the best candidate from the last pick that found anything. A pick that
    /// finds nothing leaves it unchanged.
    /// </summary>
    public static UnityEngine.RaycastHit 楼航殼螒峫倗貫縝;
    /// <summary>
    /// Starts with all four low gesture bits set (15 = 1|2|4|8). Bits 1 and 2 allow horizontal and
    /// vertical one-finger drag, and mask 3 tests for either. Bit 4 allows the two-finger knockback
    /// swipe and bit 8 the zoom pulse; mask 12 tests for either.
    /// </summary>
    private uint gestureFlags = 呢孖訝臥欣咁吕鄝;
    public const uint 鄯筇勱圀裠羬毚熗=1;
    private TouchSnapshot[] lastTouches = new TouchSnapshot[8];
    /// <summary>
    /// Kind of the last accepted two-finger gesture (4 or 8). The starting 1 matches neither, but
    /// the -999 lastSwipeTime still lets the first swipe through.
    /// </summary>
    private uint lastSwipe = 1;
    /// <summary>
    /// Multiplied into the negated one-finger drag. A 0.75 factor keeps the camera at three
    /// quarters of the finger's scaled movement.
    /// </summary>
    private UnityEngine.Vector2 dragScale = new UnityEngine.Vector2(0.75f, 0.75f);
    private UnityEngine.Vector2 swipeScale = new UnityEngine.Vector2(1f, 1f);
    public const uint 瘼呬铝茭镴磀跣旔=12;
    public const uint 詣抮驕極搴閚竛灬=8;
    /// <summary>
    /// The -999 start values make every "more than 0.5 s since" test pass before the first touch.
    /// </summary>
    private double touchEndTime = -999f;
    private double lastSwipeTime = -999f;
    private double touchStartTime = -999f;
    /// <summary>
    /// Reused by every pick and cleared at its start. It holds one entry per distinct target.
    /// </summary>
    private System.Collections.Generic.List<PickCandidate> hitCandidates=new System.Collections.Generic.List<PickCandidate>();
    private int touchCount = 0;
    /// <summary>
    /// A gap of more than 0.5 s between moves restarts moveStartTime at the current time.
    /// </summary>
    private double moveStartTime = -999f;
    private double lastMoveTime = -999f;
    public const int 儵帮絾桡龘挣抅讌=282;
    public static void 饔棒诧茐摶督鹲媓() {
    }
    public static string 儼聧擳恸勤螢褡魗() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 峽眣窘油燇尥蕭贛() {
        return 盚碉耑渡僁呍艍哪("");
    }
    /// <summary>
    /// XORs each character with the key character at the same index, wrapping the key with n %
    /// key.Length. The output has the input's length, and applying the routine twice with the same
    /// key returns the input.
    /// </summary>
    public static string 盚碉耑渡僁呍艍哪(string encoded)   {
        string key="樼驢搎刽禥挑罞酏莤斅瀍軂臝橀墨監綜浻浬檫爵飑桺揚";
        char[] chars= new char[encoded.Length];
        for(int n=0;n<encoded.Length;n++) {
            char c=(char)(encoded[n] ^ key[n % key.Length]);
            chars[n] = c;
        }
        return new string(chars);
    }
    private uint handledGestures = 0;
    public const uint 暨蓄菓钯賴鰑鎄騬=2;
    public const uint 鰌崲巭歼劰偝鍛绀=4;
    public const int 鱘鮧泿砣成柃菻腶=395;
    public const int 邁噐毲霿儔輳靡湳=778;
    public const uint 呢孖訝臥欣咁吕鄝=15;
    public const uint 潁觏氵蕜论藭覫屲=3;
    /// <summary>
    /// Ends the touch like EndTouches but builds new snapshots from raw positions and skips the tap
    /// check. Zeroing touchCount and stamping touchEndTime holds off one-finger drag for the next
    /// 0.5 s. positions needs at least count entries.
    /// </summary>
    public void 硟籔犒视旼擃詰咚(int count, UnityEngine.Vector2[] positions, uint flags) {
        touchCount = 0;
        for (int i = 0; i < count; i++) {
            lastTouches[i] = new TouchSnapshot(positions[i]);
        }
        touchEndTime= Util.GetRealTime();
    }
    public static string 筘趌嶃庰圭楷軱瑀() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 挴嫎浸姭縶阽暄杘() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 睝叟勒窮痼烄籄匵() {
        return 盚碉耑渡僁呍艍哪("");
    }
    /// <summary>
    /// Finger count from the last begin or move; zero once touches end.
    /// </summary>
    public int 鬫圱狾髍澱蒧磞杰() {
        return touchCount;
    }
    public static string 脾鼃嚮蝘榓鲾桞碶() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public void 軲襏诐唐藄潉纻詟(uint flag, bool enabled) {
        Util.奯挥塦铲儺箐砳捄(ref gestureFlags, flag, enabled);
    }
    public static string 瘐馇厈殓廞蛶纣琩() {
        return 盚碉耑渡僁呍艍哪("");
    }
    /// <summary>
    /// touchCount is still the previous finger count here. A one-finger gesture that was handled
    /// but ended within 10 px of its start clears handledGestures, which lifts the 1024 block in
    /// MoveTouches. For example, a start at (100,100) and last position (104,103) are 5 px apart,
    /// so the bits clear.
    /// </summary>
    public void EndTouches(int count, TouchSnapshot[] touches) {
        敡酩眮魶崳漥堄纈.肽菢崫噇嵇右麟鯀(true);
        受凕訨絖頹贙虡慃.肽菢崫噇嵇右麟鯀(true);
        if(touchCount == 1) {
            if (handledGestures != 0) {
                if (UnityEngine.Vector2.Distance(lastTouches[0].TouchPosition, startTouches[0].TouchPosition) < 10f) {
                    handledGestures = 0;
                }
            }
        }
        touchCount = 0;
        // The copy comes after the check, so the check compares the last moved position, not the
        // ending touches.
        System.Array.Copy(touches, lastTouches, count);
        touchEndTime = Util.GetRealTime();
    }
    public static string 弸盇鲬陠驙澄詋潊() {
        return 盚碉耑渡僁呍艍哪("");
    }
    /// <summary>
    /// Casts rays in concentric rings around the screen point; ring 0 is the point itself. Hits are
    /// collected as one candidate per target, then sorted by the filter's comparer. The first
    /// candidate is returned along with its distance, ring offset and hit point.
    /// </summary>
    public UnityEngine.GameObject PickObjectAt(float screenX, float screenY, out float distance
	                                      , out UnityEngine.Vector2 offset, out UnityEngine.Vector3 hitPoint
	                                      , int ringCount, float radius
	                                      , 糛粸苬攏殶蠘霪猅 filter, int layerMask
	                                      , float maxDistance) {
        // Ring count and radius scale together, so ring spacing stays about the same. For example,
        // scale 2 with 3 rings of radius 30 becomes 6 rings of radius 60, still 10 px apart.
        if (UiCamera.IsHighDensity()) {
            float scale = UiCamera.跕釦檧绹儶寐蟞坯();
            ringCount = UnityEngine.Mathf.RoundToInt(scale *ringCount);
            radius *= scale;
        }
        记芎裙颺甍艾輎眯 = radius;
        float ringStep = radius / ringCount;
        int sampleCount = 0;
        distance = 0;
        offset = UnityEngine.Vector2.zero;
        hitPoint = UnityEngine.Vector3.zero;
        Util.UnixSeconds();
        hitCandidates.Clear();
        int markerIndex = 0, rejectedCount = 0;
        for (int ring = 0; ring <= ringCount; ring++) {
            // The guard keeps t at 0 when ringCount is 0, so only the centre is sampled.
            float t = ringCount > 0 ? (float)ring / (float)ringCount : 0f;
            float ringRadius = radius * t;
            // Points per ring come from circumference divided by ring spacing, keeping samples
            // about ringStep pixels apart. With radius 30 and 3 rings, the outer ring has 2π·30/10
            // ≈ 18.8 points.
            int pointCount = Util.倖盅澅袞痍弽癞骻(6.2831855f * ringRadius / ringStep);
            Util.闇桻除髻耉沚蟅校(ref pointCount, 1);
            for (int i = 0; i < pointCount; i++) {
                sampleCount++;
                float angle = i * 6.2831855f / pointCount;
                float dx = UnityEngine.Mathf.Sin(angle) * ringRadius;
                float dy = UnityEngine.Mathf.Cos(angle) * ringRadius;
                UnityEngine.Vector2 screenPoint = new UnityEngine.Vector2(screenX + dx, screenY + dy);
                UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(screenPoint);
                UnityEngine.RaycastHit hit;
                // Rays have unlimited length; maxDistance is applied below instead.
                if (!UnityEngine.Physics.Raycast(ray, out hit, float.PositiveInfinity, layerMask)) {
                    continue;
                }
                if (hit.collider == null) {
                    continue;
                }
                UnityEngine.GameObject hitObject = hit.collider.gameObject;
                if (hitObject == null) {
                    continue;
                }
                if (MeshPart.崪鴡燒彄啱鸱痒煔(hitObject)) {
                    continue;
                }
                // Only off-centre hits are rejected for distance; the centre ray is kept at any
                // range. Rejections are counted and printed after the loop.
                if (maxDistance > 0f && hit.distance > maxDistance && ringRadius > 0f) {
                    rejectedCount++;
                    continue;
                }
                // The filter maps the collider's object to the object actually picked. A null
                // target still gets a debug marker but no candidate.
                UnityEngine.GameObject target = filter != null ? filter.勯粳苞捳褦电愘羼(hitObject) : hitObject;
                if (GameSettings.SettingsInstance.萏鳀咇嬛积扁邭撬.GetBool()) {
                    // Markers are pooled across calls and grown on demand. Their colliders are
                    // removed so they do not stop later picking rays.
                    if (debugMarkers.Count == markerIndex) {
                        UnityEngine.GameObject marker = UnityEngine.GameObject.CreatePrimitive(UnityEngine.PrimitiveType.Cube);
                        UnityEngine.Object.Destroy(marker.GetComponent<UnityEngine.Collider>());
                        marker.transform.localScale =  0.1f*UnityEngine.Vector3.one;
                        UnityEngine.MeshRenderer markerRenderer = marker.GetComponent<UnityEngine.MeshRenderer>();
                        if (debugMarkerMaterial == null) {
                            debugMarkerMaterial = UnityEngine.Resources.Load<UnityEngine.Material>(穮籪襠頣緧竉麎斖.狆刻鳶遉炥聙犫諭());
                        }
                        markerRenderer.material = debugMarkerMaterial;
                        debugMarkers.Add(marker);
                    }
                    debugMarkers[markerIndex].SetActive(true);
                    debugMarkers[markerIndex].transform.position = hit.point;
                    float markerDistance = hit.distance;
                    // Green at half opacity when the filter accepts the hit; faint white
                    // otherwise, including when there is no filter.
                    bool accepted = filter != null ? filter.斁褐瑺搷潘沧笘愹(target, hitObject, ref markerDistance) : false;
                    debugMarkers[markerIndex].GetComponent<UnityEngine.MeshRenderer>().material.color = accepted ? new UnityEngine.Color(0, 1, 0, 0.5f) : new UnityEngine.Color(1, 1, 1, 0.25f);
                    markerIndex++;
                }
                float hitDistance = hit.distance;
                if (target != null) {
                    // Candidates match on either the mapped target or the raw hit object. A repeat
                    // hit merges into the existing entry instead of adding another.
                    PickCandidate existing = FindCandidate(target);
                    if (existing == null) {
                        // With no filter every hit counts as valid. The squared ring offset is
                        // stored for the comparer.
                        bool valid = filter != null ? filter.斁褐瑺搷潘沧笘愹(target, hitObject, ref hitDistance) : true;
                        PickCandidate candidate = new PickCandidate(hit, target, hitObject, hitDistance, dx, dy
                              , dx *dx+dy *dy, valid);
                        hitCandidates.Add(candidate);
                    } else {
                        Util.螯蜖疕篷籒昰裎建(ref existing.虮蟝沑葞郘耛懣賹, hitDistance);
                    }
                }
            }
        }
        // With the debug setting on, pool markers past this pick's count are hidden; with it off,
        // the whole pool is destroyed.
        if (GameSettings.SettingsInstance.萏鳀咇嬛积扁邭撬.GetBool()) {
            for (int i = markerIndex; i < debugMarkers.Count; i++) {
                debugMarkers[i].SetActive(false);
            }
        } else {
            if (debugMarkers.Count > 0) {
                foreach (UnityEngine.GameObject marker in debugMarkers) {
                    UnityEngine.Object.Destroy(marker);
                }
                debugMarkers.Clear();
            }
        }
        if (rejectedCount > 0) {
            DeveloperConsole.Print(UiSprite.树逜颙泩爆浺鴋取()+rejectedCount, 0, 0);
        }
        // With no candidate the outputs stay zero and the last-hit field keeps its old value.
        if (hitCandidates.Count == 0) {
            return null;
        }
        // Unsorted candidates stay in discovery order. The centre ray is cast first, so anything
        // it hit wins.
        if (filter != null) {
            hitCandidates.Sort(new 盧蒙椋蕽鸃廦漘贓(filter));
        }
        PickCandidate best = hitCandidates[0];
        distance = best.虮蟝沑葞郘耛懣賹;
        offset = new UnityEngine.Vector2(best.铖猓椣舜顼銲捿氃, best.枃訁升椵曠椮迤耑);
        hitPoint = best.黾澖憒冈饔禽鹺蔣.point;
        楼航殼螒峫倗貫縝 = best.黾澖憒冈饔禽鹺蔣;
        return best.錐搴寬棁暧渫夒蝍;
    }
    public static string 窮鏢怚敒剷槓鼨殞() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 肊湖霢鹨犪寅頢蟢() {
        return 盚碉耑渡僁呍艍哪("");
    }
    /// <summary>
    /// Replaces only the low four bits and keeps higher ones. For example, current 22 (10110) with
    /// flags 13 gives 16 | 13 = 29.
    /// </summary>
    public void SetGestureFlags(uint flags) {
        gestureFlags &= ~呢孖訝臥欣咁吕鄝;
        gestureFlags |= flags;
    }
    public static string 撖絳湪襵棽鲊鶮綸() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public override void UpdateCamera() {
        base.UpdateCamera();
    }
    public static string 鲤妉媒変酤鯊曬钠() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 篹甚坦泫托憍骯澙() {
        return 盚碉耑渡僁呍艍哪("");
    }
    /// <summary>
    /// Fills both the last and start positions, and clears the end and swipe times so their 0.5 s
    /// waits do not apply. handledGestures resets only when a single finger starts.
    /// </summary>
    public void BeginTouches(int count, TouchSnapshot[] touches) {
        System.Array.Copy(touches, lastTouches, count);
        System.Array.Copy(touches, startTouches, count);
        touchCount = count;
        touchStartTime = Util.UnixSeconds();
        touchEndTime = -999;
        lastSwipeTime = -999;
        if (count == 1) {
            handledGestures = 0;
        }
    }
    /// <summary>
    /// Returns the gesture it started: 2 for drag, 4 for knockback, 8 for zoom, or 0. It does
    /// nothing when a UI element is returned, unless force is set, or once bit 1024 is in
    /// handledGestures.
    /// </summary>
    public uint MoveTouches(int count, TouchSnapshot[] touches, bool force = false) {
        if (!force && UiManager.Instance.遫鬠漉栚砈馈笃哹() != null) {
            return 0;
        }
        if ((handledGestures & 1024) != 0) {
            return 0;
        }
        uint result = 0;
        double now = Util.GetRealTime();
        if (now - lastMoveTime > 0.5f) {
            moveStartTime = now;
        }
        lastMoveTime = now;
        double moveProgress = (now - moveStartTime) / 0.5f;
        Util.鳣項葩箶廍狶欳匚(ref moveProgress, 1);

        switch (count) {
        case 1:
            // A drag needs an allowed axis, more than 0.5 s since touches last ended, and the UI
            // value not below the setting's threshold.
            if ((gestureFlags & 潁觏氵蕜论藭覫屲) != 0 && Util.GetRealTime() - touchEndTime > 0.5f && !(UiManager.Instance.剥籜屵铣延痡藳艓() < GameSettings.SettingsInstance.痁蕉辚銙讨嚛镭錁.粑訫匯鈕椨挢湌鱿())) {
                UnityEngine.Vector2 drag = touches[0].TouchPosition - lastTouches[0].TouchPosition;
                if ((gestureFlags & 鄯筇勱圀裠羬毚熗) == 0) {
                    drag.x = 0;
                }
                if ((gestureFlags & 暨蓄菓钯賴鰑鎄騬) == 0) {
                    drag.y = 0;
                }
                if ((drag.x != 0 || drag.y != 0) ) {
                    // sqrt(dt·30) is 1 at 30 fps and about 0.71 at 60 fps. At 30 fps a 20 px move
                    // right becomes 20·0.5·-0.75 = -7.5.
                    float speedFactor = UnityEngine.Mathf.Sqrt(Util.DeltaTime() * 30);
                    drag *= 0.5f * speedFactor;
                    drag.x *= -dragScale.x;
                    drag.y *= -dragScale.y;
                    float timeScale = GameSettings.SettingsInstance.窎悙耙萳堗嘸垺蠻(touchStartTime);
                    StartAutoMove(drag* timeScale);
                    MainGameController.羖癝蓪擖鋱齞寮岖(false);
                    result = 2;
                }
            }
            break;
        case 2:
            if ((gestureFlags & 瘼呬铝茭镴磀跣旔) != 0) {
                UnityEngine.Vector2 fingerDelta =  new UnityEngine.Vector2(0, 0);
                uint swipe = Util.酀鴏臾胃崥哔嬅揻(lastTouches, touches, ref fingerDelta);
                // Returning here skips the updates at the end, so lastTouches and touchCount keep
                // their earlier values.
                if (swipe == 512) {
                    return result;
                }
                if (swipe == 鰌崲巭歼劰偝鍛绀) {
                    if ((gestureFlags & 鰌崲巭歼劰偝鍛绀) != 0) {
                        double sinceLastSwipe = Util.GetRealTime() - lastSwipeTime;
                        // The same gesture kind repeats freely. A different kind within 0.5 s of
                        // the last swipe is ignored.
                        if (swipe == lastSwipe || !(sinceLastSwipe < 0.5)) {
                            lastSwipe = swipe;
                            lastSwipeTime = Util.GetRealTime();
                            // dt divided by 1/30 gives 1 at 30 fps and 0.5 at 60 fps, scaling the
                            // finger shift along with the 0.1 factor.
                            float frameFactor = Util.DeltaTime()/0.033333335f;
                            fingerDelta  *= 0.1f* frameFactor;
                            fingerDelta.x *= swipeScale.x;
                            fingerDelta.y *= swipeScale.y;
                            UnityEngine.Vector2 swipeVelocity = fingerDelta * GameSettings.SettingsInstance.窎悙耙萳堗嘸垺蠻(touchStartTime);
                            // Velocities above magnitude 10 print the touches and recent codes to
                            // the console.
                            if(swipeVelocity.magnitude>10) {
                                DeveloperConsole.PrintNotification(刕紱车欥韎鄷従峭.踎笌顚莣黦巨蘓荈()+swipeVelocity+脍频骧馮飭硅吖浩.纮狸硽鳸聙锏拼蹀()+sinceLastSwipe.ToString(阜當岮黸垌籵共楙.汳瀐圅岺幱胹鴏唂()), true, 0, 0);
                                DeveloperConsole.Print(GUIFont.欎譲枰颽肄罄厃玾(), 0, 0);
                                DeveloperConsole.Print(PickCandidate.徣豴力螉崫砺彘臽()+lastTouches[0].ToDebugText(), 0, 0);
                                DeveloperConsole.Print(PickCandidate.徣豴力螉崫砺彘臽()+lastTouches[1].ToDebugText(), 0, 0);
                                DeveloperConsole.Print(GameLog.GetRecentCodes(), 0, 0);
                                DeveloperConsole.Print(PickCandidate.徣豴力螉崫砺彘臽()+touches[0].ToDebugText(), 0, 0);
                                DeveloperConsole.Print(PickCandidate.徣豴力螉崫砺彘臽()+touches[1].ToDebugText(), 0, 0);
                            }
                            StartKnockback(swipeVelocity);
                            MainGameController.羖癝蓪擖鋱齞寮岖(true);
                            result = 鰌崲巭歼劰偝鍛绀;
                        }
                    }
                } else if (swipe == 詣抮驕極搴閚竛灬 || swipe ==128 || swipe ==256) {
                    if ((gestureFlags & 詣抮驕極搴閚竛灬) != 0) {
                        swipe = 詣抮驕極搴閚竛灬;
                        if(swipe==lastSwipe || !(Util.GetRealTime()-lastSwipeTime<0.5f)){
                        lastSwipe = swipe;
                        lastSwipeTime = Util.GetRealTime();
                            // Only the horizontal finger shift drives the zoom pulse.
                            float fingerShift = fingerDelta.x;
                            StartZoomPulse(fingerShift);
                            MainGameController.羖癝蓪擖鋱齞寮岖(true);
                            result = 詣抮驕極搴閚竛灬;
                        }
                    }
                }
            }
            break;
        default:
            break;
        }
        // Bits accumulate until BeginTouches or EndTouches clears them.
        handledGestures |= result;
        touchCount = count;
        System.Array.Copy(touches, lastTouches, count);
        return result;
    }
    public static string 棨鏋攏咝檬煜鑚蕓() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 楔鵻奉瞤嗫焊檚豭() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public uint GetGestureFlags() {
        return gestureFlags;
    }
    /// <summary>
    /// Linear scan that matches either the mapped target or the raw hit object.
    /// </summary>
    private PickCandidate FindCandidate(UnityEngine.GameObject target) {
        foreach (PickCandidate candidate in hitCandidates) {
            if(candidate.錐搴寬棁暧渫夒蝍 == target || candidate.鮝筘縼湿懶淑磒澯 == target) {
                return candidate;
            }
        }
        return null;
    }
    public static string 理緕膱馩疊傽蔄鶩() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 漕缷媖齖爖補烑傄() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 鎤鑴憑搼脫缌猐呗() {
        return 盚碉耑渡僁呍艍哪("");
    }
    public static string 柺窎意勴胀驨忚窏() {
        return 盚碉耑渡僁呍艍哪("");
    }
}
