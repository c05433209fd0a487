// The range scene, built in code as the scene file would hold it: the player (body, camera, mouse look, walking camera,
// hand sway, one of the five weapons with its inspector fields), the bullet emitter, pop-up targets with scoring zones,
// a UFO launcher, a bottle and a SPY post, the exercise director and the exercise texts, and LevelManager's starting values.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Start
{
    /// <summary>
    /// Builds the range scene entirely in code and registers it as range. Weapon components are
    /// wired by reflection on their public fields, so each type in Weapons must declare every field
    /// named below.
    /// </summary>
    public static class RangeScene
    {
        /// <summary>
        /// ScoreKey and RoundsKey XOR-mask the score and rounds values kept in LevelManager.
        /// Exercise is the targetType of each pop-up target and of the director, and the index
        /// RangeHud reads from TargertInfo.buttonInfo.
        /// </summary>
        public const int ScoreKey = 0x5A3C, RoundsKey = 0x2B71, Exercise = 5;

        // Per weapon: component, magazine, rounds in all, s_delley_1.. (seconds of the timed sounds and steps).
        static readonly Dictionary<string, (Type type, int magazine, int rounds, float[] delays)> Weapons = new Dictionary<string, (Type, int, int, float[])>
        {
            // Each delays array feeds the s_delley_N fields as delays[N-1], so it must reach the
            // highest N the weapon's component declares; rounds becomes the masked starting total.
            ["gun"] = (typeof(weapon_manager), 7, 21, new[] { 0.2f, 0f, 0.3f, 0.6f, 1f, 1.4f }),
            ["bar"] = (typeof(weapon_manager_BAR), 5, 15, new[] { 0.3f, 0.35f, 0.6f, 0.9f, 2.2f, 1f, 1.2f, 1.6f, 2f }),
            ["ass"] = (typeof(weapon_m_ASS), 30, 60, new[] { 0.2f, 0f, 0.4f, 0.9f, 1.5f, 2f }),
            ["pump"] = (typeof(weapon_m_PUMP), 6, 18, new[] { 0.3f, 0.5f, 0.8f, 1.1f, 1.4f, 1.7f, 2f, 2.3f, 2.6f }),
            ["rpg"] = (typeof(weapon_m_RPG), 1, 5, new[] { 0.2f, 0.5f, 0.8f, 1.1f, 1.4f, 1.7f, 0f, 0f, 2f }),
        };

        /// <summary>
        /// Module initializers run when the module loads, before Main reads Program.Scenes, so
        /// range is listed and selectable from the start.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            Program.Scenes["range"] = args =>
            {
                Program.RealTime = false;
                List<string> rest = new List<string>(args);
                // An unknown first word falls back to gun but is not removed. "start range auto"
                // gives gun with auto fire, while "start range bow" leaves bow to trip the usage
                // check.
                string weapon = rest.Count > 0 && Weapons.ContainsKey(rest[0]) ? rest[0] : "gun";
                if (rest.Count > 0 && rest[0] == weapon) rest.RemoveAt(0);
                bool auto = rest.Count > 0 && rest[0] == "auto";
                if (rest.Count > 0 && (auto || rest[0] == "semi")) rest.RemoveAt(0);
                // Any word left over ends the process with code 2. An existing input file path
                // never gets here, because Main has already taken it off the list.
                if (rest.Count > 0)
                {
                    Console.Error.WriteLine("usage: start range [gun|bar|ass|pump|rpg] [semi|auto] [input-file]");
                    Environment.Exit(2);
                }
                Build(weapon, auto);
            };
        }

        /// <summary>Builds the scene with the weapon named (gun, bar, ass, pump or rpg), semi or auto fire chosen, and returns the weapon.</summary>
        public static MonoBehaviour Build(string weapon, bool auto)
        {
            // When Build is called directly, an unknown weapon throws instead of falling back to
            // gun as the command line does.
            if (!Weapons.TryGetValue(weapon, out var w)) throw new ArgumentException("weapon: gun, bar, ass, pump or rpg, not " + weapon);
            // Values are stored XOR-masked, and RangeHud.Status unmasks them with the same keys.
            // For gun, caseVal is 21 ^ RoundsKey and caseVal ^ scoreKey2 gives 21 back, so
            // scoreKey2 must stay equal to RoundsKey.
            LevelManager.scoreKey1 = ScoreKey;
            LevelManager.scoreKey2 = RoundsKey;
            LevelManager.scoreVal = 0 ^ ScoreKey;
            LevelManager.caseVal = w.rounds ^ RoundsKey;
            // These counters are static and outlive a scene; a second Build in the same process
            // starts from zero only because of this reset.
            LevelManager.caseCount = LevelManager.reloadFlag = LevelManager.hitPoint = LevelManager.hitCount = LevelManager.actionCounter = 0;
            LevelManager.fireTip = auto ? 2 : 1;
            LevelManager.mouseSens = 5f;
            LevelManager.mouseSens2 = 2f;
            LevelManager.invFlag = false;
            // Roots are created inactive and switched on together at the end, so the components
            // under them are enabled only after all their fields are set.
            List<GameObject> roots = new List<GameObject>();

            GameObject ground = Obj("Ground", null, new Vector3(0f, -0.5f, 0f));
            // Centred at y -0.5 with height 1, the ground has its top face at y 0, where the
            // bottom of the player's collider sits.
            ground.AddComponent<BoxCollider>().size = new Vector3(200f, 1f, 200f);

            // Prefabs: bullet holes, explosion, the rocket the SPY leaves, the launched UFO and the SPY.
            GameObject hole = GameObject.Prefab("BulletHole"), hole2 = GameObject.Prefab("BulletHole2");
            GameObject explosion = GameObject.Prefab("Explosion");
            explosion.AddComponent<DestroyExplosion>().expTime = 1f;
            Obj("Smoke", explosion.transform, Vector3.zero).AddComponent<ParticleSystem>();
            // Of the bodies made from prefabs, only the blast falls under gravity; the UFO, the
            // SPY and the rpg rocket do not.
            GameObject blast = Body(GameObject.Prefab("Blast"), 0.2f, true);
            blast.AddComponent<DestroyRockets>().expl = explosion;
            GameObject ufo = Body(GameObject.Prefab("UFO"), 0.4f, false);
            ufo.AddComponent<DestroyUFO>().expl = explosion;
            ufo.AddComponent<DestroyTarget>().expTime = 0.4f;
            ufo.AddComponent<MovingTargetZone>().zoneValue = 3;
            GameObject spy = Body(GameObject.Prefab("SPY"), 0.3f, false);
            DestroySPY spyPart = spy.AddComponent<DestroySPY>();
            spyPart.RocketRG = blast;
            spyPart.expTime = 4f;

            GameObject player = Root(roots, "Player", Vector3.zero);
            BoxCollider body = player.AddComponent<BoxCollider>();
            body.size = new Vector3(0.8f, 1.8f, 0.8f);
            // A height of 1.8 centred at 0.9 runs from y 0 to 1.8, which stands the player on the
            // ground's top face.
            body.center = new Vector3(0f, 0.9f, 0f);
            player.AddComponent<Rigidbody>().isKinematic = true;
            player.AddComponent<Mlook>();
            GameObject blood = Obj("Blood", player.transform, new Vector3(0f, 0.1f, 0f));
            blood.AddComponent<MeshRenderer>();
            player.AddComponent<DestroyPlayer>().blood = blood;

            // The camera sits 1.6 above the player's feet, inside the 1.8 body; the emitter, hands
            // and weapon hang from it and follow its turn.
            GameObject cam = Obj("Camera", player.transform, new Vector3(0f, 1.6f, 0f));
            cam.tag = "MainCamera";
            Camera mainCamera = cam.AddComponent<Camera>();
            cam.AddComponent<Mlook>();
            Animation walk = cam.AddComponent<Animation>();
            walk.AddClip(Clip("FP_forward", 0.8f), "FP_forward");
            Obj("Steps", cam.transform, Vector3.zero).AddComponent<AudioSource>();
            CamAnimController walker = cam.AddComponent<CamAnimController>();
            walker.StepSound = Sound("step");
            walker.delays = new[] { 0.5f };
            walker.k = 1.6f;
            walker.grounded = true;

            GameObject emitBase = Obj("EmitBase", cam.transform, Vector3.zero);
            ShootingEmiter emitter = Obj("Emitter", emitBase.transform, Vector3.zero).AddComponent<ShootingEmiter>();
            emitter.rayEmitBase = emitBase;
            emitter.buletsHole = hole.transform;
            emitter.buletsHole2 = hole2.transform;
            emitter.hitParticles = Obj("HitSparks", null, Vector3.zero).AddComponent<ParticleSystem>();

            Transform rest = Obj("HandsRest", cam.transform, new Vector3(0.2f, -0.3f, 0.4f)).transform;
            Transform firing = Obj("HandsFiring", cam.transform, new Vector3(0.2f, -0.25f, 0.3f)).transform;
            // The hands start at the rest pose. Four sway poses point at rest and only pos2 points
            // at firing, which is 0.05 higher and 0.1 nearer: (0.2, -0.25, 0.3) against (0.2,
            // -0.3, 0.4).
            GameObject hands = Obj("Hands", cam.transform, rest.localPosition);
            HandsWawing sway = hands.AddComponent<HandsWawing>();
            sway.pos0 = sway.pos1 = sway.pos3 = sway.pos4 = rest;
            sway.pos2 = firing;

            GameObject gun = Obj("Weapon", hands.transform, Vector3.zero);
            Animation gunAnimation = gun.AddComponent<Animation>();
            // The Type in the table picks which weapon component is added; the later Set calls
            // resolve fields on that runtime type.
            MonoBehaviour weaponPart = (MonoBehaviour)gun.AddComponent(w.type);
            // Goes through every public field. s_delley_ fields read delays by the number after
            // the nine-character prefix, so s_delley_3 takes delays[2], and a tail that is not a
            // number throws FormatException.
            foreach (FieldInfo f in w.type.GetFields())
            {
                if (f.FieldType == typeof(AnimationClip))
                {
                    string n = f.Name;
                    // Clip length depends on the name, checked in order. Reload names ending in _E
                    // get 1.6, other reload names 1.2, then idle 0.5, fire 0.2, and all others
                    // 0.25. idle_fire gets 0.5 because idle is tested first.
                    AnimationClip clip = Clip(n, n.StartsWith("reload") ? (n.EndsWith("_E") ? 1.6f : 1.2f) : n.Contains("idle") ? 0.5f : n.Contains("fire") ? 0.2f : 0.25f);
                    gunAnimation.AddClip(clip, n);
                    // The Animation holds each clip under the same name as the field that holds
                    // it.
                    f.SetValue(weaponPart, clip);
                }
                else if (f.FieldType == typeof(AudioClip)) f.SetValue(weaponPart, Sound(f.Name));
                else if (f.Name.StartsWith("s_delley_")) f.SetValue(weaponPart, w.delays[int.Parse(f.Name.Substring(9)) - 1]);
            }
            // From here on, fields are set by name, so every weapon type must declare each of
            // these as a public field.
            Set(weaponPart, "evSound", new[] { Sound("evSound0"), Sound("evSound1"), Sound("evSound2"), Sound("evSound3"), Sound("evSound4") });
            Set(weaponPart, "magazine", w.magazine);
            Set(weaponPart, "FPC", player);
            Set(weaponPart, "cameraFPC", cam);
            Set(weaponPart, "shootingCamera", mainCamera);
            Set(weaponPart, "GunCamera", Obj("GunCamera", gun.transform, Vector3.zero).AddComponent<Camera>());
            Set(weaponPart, "TargetCamera", Obj("Scope", gun.transform, Vector3.zero).AddComponent<Camera>());
            Set(weaponPart, "gun_dinamic", Obj("GunSound", gun.transform, Vector3.zero).AddComponent<AudioSource>());
            Set(weaponPart, "event_dinamic", Obj("ActionSound", gun.transform, Vector3.zero).AddComponent<AudioSource>());
            GameObject muzzle = Obj("Muzzle", gun.transform, new Vector3(0f, 0.05f, 0.6f));
            muzzle.AddComponent<MeshRenderer>();
            Set(weaponPart, "muzle", muzzle);
            // Only ass gets a safety lever and an autoV3 of 90 degrees about z; the other types
            // need not have those fields.
            if (weapon == "ass")
            {
                Set(weaponPart, "SafetyLever", Obj("SafetyLever", gun.transform, Vector3.zero));
                Set(weaponPart, "autoV3", new Vector3(0f, 0f, 90f));
            }
            // Only rpg gets the loaded rocket mesh, a RocketRG prefab that uses the shared
            // explosion, and a Launcher 0.1 ahead of the loaded rocket.
            if (weapon == "rpg")
            {
                GameObject loaded = Obj("Rocket", gun.transform, new Vector3(0f, 0.1f, 0.5f));
                loaded.AddComponent<MeshRenderer>();
                GameObject rocket = Body(GameObject.Prefab("RocketRG"), 0.1f, false);
                rocket.AddComponent<DestroyRockets>().expl = explosion;
                Set(weaponPart, "Rocket", loaded);
                Set(weaponPart, "RocketRG", rocket);
                Set(weaponPart, "Launcher", Obj("Launcher", gun.transform, new Vector3(0f, 0.1f, 0.6f)).transform);
            }

            // Three pop-up targets in a row, the middle one in the line of fire; a UFO launcher before them and a SPY post
            // behind them, in the same line.
            List<GameObject> set = new List<GameObject>();
            // i = -1, 0, 1 gives Target1 at x -4, Target2 at x 0 in the line of fire, and Target3
            // at x 4, all at z 20.
            for (int i = -1; i <= 1; i++) set.Add(PopUp(roots, "Target" + (i + 2), new Vector3(4f * i, 0f, 20f)));
            GameObject launcher = Root(roots, "UfoLauncher", new Vector3(0f, 1.6f, 15f));
            TargetParts(launcher, 53).instUFO = ufo.GetComponent<Rigidbody>();
            set.Add(launcher);
            GameObject post = Root(roots, "SpyPost", new Vector3(0f, 0.5f, 25f));
            TargetParts(post, 54).instSPY = spy;
            post.AddComponent<Rigidbody>().isKinematic = true;
            Zone(post, 1, new Vector3(0.6f, 0.6f, 0.1f)).transform.localPosition = new Vector3(0f, 1.1f, 0f);
            set.Add(post);

            // A hanging bottle between the row and the post: a shot knocks it into the post, where it breaks.
            GameObject bottle = Body(Root(roots, "Bottle", new Vector3(0f, 1.6f, 22f)), 0.1f, false);
            bottle.tag = "Bottle_Collider";
            RigBodyHit bottleHit = bottle.AddComponent<RigBodyHit>();
            bottleHit.dinamic = bottle.AddComponent<AudioSource>();
            bottleHit.targetHit = Sound("glass");
            bottle.AddComponent<DestroyCollider>();

            GameObject director = Root(roots, "Director", Vector3.zero);
            T_SET_MANAGER manager = director.AddComponent<T_SET_MANAGER>();
            manager.targetType = Exercise;
            // setElement keeps the order in which they were built: Target1 to Target3, then the
            // launcher, then the post.
            manager.setElement = set.ToArray();
            director.AddComponent<TargertInfo>();
            director.AddComponent<RangeHud>();

            foreach (GameObject r in roots) r.SetActive(true);
            // Assigned with =, so it replaces any earlier SceneEnd handler. Run calls it once the
            // input ends, printing the final status and T_SET_MANAGER.timeLeft to one decimal.
            Program.SceneEnd = () => EngineHost.Print("end", RangeHud.Status() + string.Format(" time {0:F1}", T_SET_MANAGER.timeLeft));
            return weaponPart;
        }

        /// <summary>
        /// A pop-up target. The fall and down clips pose it at 90 degrees about x and up returns it
        /// to zero; down lasts 0.1, the others 0.5.
        /// </summary>
        static GameObject PopUp(List<GameObject> roots, string name, Vector3 position)
        {
            GameObject g = Root(roots, name, position);
            Animation a = g.AddComponent<Animation>();
            Target t = TargetParts(g, Exercise);
            t.funcKey = 0;
            t.animationFall = Clip("fall", 0.5f, new Vector3(90f, 0f, 0f));
            t.animationUp = Clip("up", 0.5f, Vector3.zero);
            t.animationWaitDown = Clip("down", 0.1f, new Vector3(90f, 0f, 0f));
            foreach (AnimationClip c in new[] { t.animationFall, t.animationUp, t.animationWaitDown }) a.AddClip(c, c.name);
            g.AddComponent<Rigidbody>().isKinematic = true;
            // The 10 zone moves to z -0.1, so its box spans -0.15 to -0.05. That puts it wholly in
            // front of the 5 zone's box at -0.05 to 0.05, nearer the player at z 0.
            Zone(g, 10, new Vector3(0.4f, 0.4f, 0.1f)).transform.localPosition = new Vector3(0f, 1.6f, -0.1f);
            Zone(g, 5, new Vector3(1f, 1.4f, 0.1f));
            return g;
        }

        static Target TargetParts(GameObject g, int type)
        {
            Target t = g.AddComponent<Target>();
            t.targetType = type;
            t.dinamic = g.AddComponent<AudioSource>();
            t.targetFall = Sound("targetFall");
            t.targetUp = Sound("targetUp");
            t.targetHit = Sound("targetHit");
            return t;
        }

        static GameObject Zone(GameObject target, int value, Vector3 size)
        {
            // The zone starts at local height 1.6 above the target's origin; callers move it after
            // creating it.
            GameObject z = Obj("Zone" + value, target.transform, new Vector3(0f, 1.6f, 0f));
            z.AddComponent<BoxCollider>().size = size;
            Target_Zone zone = z.AddComponent<Target_Zone>();
            zone.targetBody = target;
            zone.zoneValue = value;
            return z;
        }

        static GameObject Body(GameObject g, float radius, bool gravity)
        {
            g.AddComponent<SphereCollider>().radius = radius;
            g.AddComponent<Rigidbody>().useGravity = gravity;
            return g;
        }

        static GameObject Root(List<GameObject> roots, string name, Vector3 position)
        {
            GameObject g = Obj(name, null, position);
            g.SetActive(false);
            roots.Add(g);
            return g;
        }

        static GameObject Obj(string name, Transform parent, Vector3 localPosition)
        {
            GameObject g = new GameObject(name);
            // worldPositionStays is false and localPosition is set afterwards, so the given
            // position is relative to the parent, or world space when there is none.
            if (parent != null) g.transform.SetParent(parent, false);
            g.transform.localPosition = localPosition;
            return g;
        }

        static AnimationClip Clip(string name, float length, Vector3? pose = null) { return new AnimationClip { name = name, length = length, pose = pose }; }
        static AudioClip Sound(string name) { return new AudioClip { name = name }; }
        /// <summary>
        /// GetField returns null for a field the type lacks, so this throws NullReferenceException
        /// for a missing name.
        /// </summary>
        static void Set(object o, string field, object value) { o.GetType().GetField(field).SetValue(o, value); }
    }

    /// <summary>What the range's display shows: the exercise text once, then score, hits and rounds whenever they change.</summary>
    public class RangeHud : MonoBehaviour
    {
        /// <summary>
        /// Null until the first Update, so the exercise text prints once, on that frame.
        /// </summary>
        string shown;

        public static string Status()
        {
            // Unmasks the score with scoreKey1 and the rounds with scoreKey2. It adds " reload!"
            // when reloadFlag is 1 and " dead" when actionCounter is 1.
            return string.Format("score {0} hits {1} rounds {2} magazine {3}{4}{5}", LevelManager.scoreVal ^ LevelManager.scoreKey1, LevelManager.hitCount,
                LevelManager.caseVal ^ LevelManager.scoreKey2, LevelManager.caseCount, LevelManager.reloadFlag == 1 ? " reload!" : "", LevelManager.actionCounter == 1 ? " dead" : "");
        }

        void Update()
        {
            // Trims the text and turns each newline into a space and slash, so two lines A and B
            // print as A /B.
            if (shown == null) EngineHost.Print("info", TargertInfo.buttonInfo[RangeScene.Exercise].Trim().Replace("\n", " /"));
            string now = Status();
            if (now != shown) EngineHost.Print("hud", now);
            shown = now;
        }
    }
}
