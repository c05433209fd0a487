/*
 * Drives a first-person magazine weapon. Each frame, Update reads input and uses actionCounter (0
 * hip, 5 aimed, 6 reloading) to choose between raising or lowering aim, firing or reloading.
 * FixedUpdate eases field of view and mouse-look sensitivity according to fovKey. The fire methods
 * lower both the local magazine count and the total in LevelManager.caseVal, which is stored XORed
 * with scoreKey2. Reload timing depends entirely on Invoke callbacks set by the s_delley fields.
 */
using UnityEngine;


public class weapon_m_ASS : MonoBehaviour {
    public int Acuracy;
    public int magazine = 7;
    /// <summary>
    /// Divided by 180 for per-click fire and by 640 for held fire to give the minimum seconds
    /// between shots; 60 gives about 0.33 s and 0.094 s.
    /// </summary>
    public float fireRate = 60f;
    /// <summary>
    /// Rounds in the magazine. It never drops below zero, because each fire method decrements it
    /// only when it is at least one.
    /// </summary>
    private int caseCounter;
    public AnimationClip reload;
    public AnimationClip reload_E;
    public AnimationClip p1_idle;
    public AnimationClip p1_fire;
    public AnimationClip p1_p2;
    public AnimationClip p2_idle;
    public AnimationClip p2_fire;
    public AnimationClip p2_p1;
    public AnimationClip p1_fire_L;
    public AnimationClip p1_idle_E;
    public AnimationClip p1_p2_E;
    public AnimationClip p2_fire_L;
    public AnimationClip p2_idle_E;
    public AnimationClip p2_p1_E;
    public AnimationClip auto_semi;
    public AnimationClip semi_auto;

    public AudioSource gun_dinamic;
    public AudioSource event_dinamic;
    public AudioClip fireSound;
    public AudioClip fireSoundL;
    /// <summary>
    /// The EventSound methods read indexes 0 to 4, so the inspector array needs at least five
    /// clips.
    /// </summary>
    public AudioClip[] evSound = new AudioClip[1];
    int evSound_index;
    public float s_delley_1;
    public float s_delley_2;
    public float s_delley_3;
    public float s_delley_4;
    public float s_delley_5;
    public float s_delley_6;

    
    /// <summary>
    /// Set to 6 by Reload and back to 0 by Event1, so while reloading neither hip fire nor aim
    /// raise can start.
    /// </summary>
    private int actionCounter;
    public GameObject FPC;
    public GameObject SafetyLever;
    public Vector3 semiV3;
    public Vector3 autoV3;
    public GameObject cameraFPC;
    public Camera shootingCamera;
    public Camera GunCamera;
    public Camera TargetCamera;
    public GameObject muzle;
    /// <summary>
    /// Seconds since the last shot. Each fire method resets it, and it is compared with fireRate to
    /// throttle fire and with 0.025 to hide the flash.
    /// </summary>
    private float actionDelley;
    /// <summary>
    /// Zoom mode: 10 from Start until the first aim, 1 zooming in, 2 zooming out, 0 settled.
    /// </summary>
    private int fovKey;
    public float targetingFOV = 50f;
    public float minFOV = 35f;
    public float maxFOV = 50f;
    private int tormoz = 1;
    private float maxSens;
    private float minSens;
    /// <summary>
    /// Fire mode last applied to the lever; any mismatch with LevelManager.fireTip makes Update
    /// call SemiAuto.
    /// </summary>
    private int fireTypeFlag;


    // Use this for initialization
    void Start () {
        muzle.GetComponent<Renderer>().enabled = false;
        caseCounter = magazine;
        ShootingEmiter.acuracy = Acuracy;
        TargetCamera.enabled = false;
        fovKey = 10;
        // Copying the current mode here keeps the lever sound from playing on the first frame.
        fireTypeFlag = LevelManager.fireTip;
        if (PlayerPrefs.GetString("shooting_version") != "")
        {
            gun_dinamic.volume = PlayerPrefs.GetFloat("shooting_sound");
            event_dinamic.volume = PlayerPrefs.GetFloat("shooting_sound");
        }


    }

    // Update is called once per frame
    void Update () {


            bool mouse_1_down = Input.GetMouseButtonDown(0);
            bool mouse_1 = Input.GetMouseButton(0);
            bool mouse_2 = Input.GetMouseButton(1) || Input.GetKey(KeyCode.Q);
            bool mouse_2_up = Input.GetMouseButtonUp(1) || Input.GetKeyUp(KeyCode.Q);
            bool mouse_3_down = Input.GetMouseButtonDown(2) || Input.GetKeyDown(KeyCode.E);
            bool lever = Input.GetKeyDown(KeyCode.L);
            bool reloadKey = Input.GetKeyDown(KeyCode.R);


            actionDelley += Time.deltaTime;

            LevelManager.caseCount = caseCounter;

            maxSens = LevelManager.mouseSens;
            minSens = LevelManager.mouseSens2; 
            // An aimed sensitivity of zero or below falls back to 1.
            if (minSens <= 0) { minSens = 1; }
            if (fireTypeFlag != LevelManager.fireTip) { SemiAuto(); }
            // Clearing the flag forces a mismatch, so on the next frame SemiAuto reapplies the
            // lever pose and sound; SemiAuto handles only modes 1 and 2.
            if (lever) { fireTypeFlag = 0; }

        if (actionCounter == 0 & mouse_2) { P1_P2(); }
        if (actionCounter == 5 & mouse_2_up){ P2_P1(); }

        if(LevelManager.fireTip == 1) {
            // Mode 1 fires once per press when the decoded total is above zero. An empty magazine
            // with rounds still in the total reaches P1_fire, which plays only the dry sound.
            if ( actionCounter == 0 && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0 && actionDelley >= (fireRate / 180f) & mouse_1_down) { P1_fire(); }
            // Aimed fire needs actionCounter exactly 5 (not reloading) and the aim input still held;
            // the middle button or E only resets the hand-sway timer.
            if (actionCounter >= 5 & mouse_2) { if (mouse_3_down) { HandsWawing.timeCount = Time.time; } if (actionCounter == 5 && mouse_1_down && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0 && actionDelley >= (fireRate / 180f)) { P2_fire(); } }
            }

        if (LevelManager.fireTip == 2) {
            // Mode 2 fires while the button is held, using the shorter fireRate/640 spacing.
            if (actionCounter == 0 && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0 && actionDelley >= (fireRate / 640f) & mouse_1) { P1_fire(); }
            if (actionCounter >= 5 & mouse_2) { if (mouse_3_down) { HandsWawing.timeCount = Time.time; } if (actionCounter == 5 && mouse_1 && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0 && actionDelley >= (fireRate / 640f)) { P2_fire(); } }
            }

        if (reloadKey && actionCounter == 0) { Reload(); }
        }

    void FixedUpdate() {
        if(actionDelley > 0.025f) {
            muzle.GetComponent<Renderer>().enabled = false;
        }
       GunCamera.fieldOfView = targetingFOV;
        Camera.main.fieldOfView = targetingFOV;
        // Per-step amounts; with the default 50 and 35 FOV, easF is 0.75.
        float easF = ((maxFOV - minFOV) / 20f);
        float easS = ((maxSens - minSens) / 20f);
        Mlook mouseLookScript = FPC.GetComponent<Mlook>();
        Mlook mouseLookScript2 = cameraFPC.GetComponent<Mlook>();
        cameraFPC.GetComponent<Mlook>().invertFlag = LevelManager.invFlag;
        // Sensitivity follows LevelManager every step only until the first aim; in mode 0 it keeps
        // the last value set by a zoom.
        if (fovKey == 10) {
            mouseLookScript.sensitivityX = maxSens;
            mouseLookScript2.sensitivityY = maxSens;
        }



        // FOV drops by easF plus 0.75 per step (1.5 with defaults, so 10 steps). Sensitivity drops
        // by easS times a growing tormoz: with 10 and 1, easS is 0.45, and the cumulative drop of
        // 0.45, 1.35, 2.7… passes 9 on step six, where it clamps.
        if (fovKey == 1) {
            mouseLookScript.sensitivityX -= (easS * tormoz);
            mouseLookScript2.sensitivityY -= (easS * tormoz);
            tormoz += 1;
            targetingFOV -= easF;
            if (mouseLookScript.sensitivityX <= minSens) {
                mouseLookScript.sensitivityX = minSens;
                mouseLookScript2.sensitivityY = minSens;
                tormoz = 1;
            }
            targetingFOV -= 0.75f;
            if (targetingFOV <= minFOV) {
                fovKey = 0;
                TargetCamera.enabled = true;
                mouseLookScript.sensitivityX = minSens;
                mouseLookScript2.sensitivityY = minSens;
            }

     

        }

        // Zooming out is linear: easF and easS per step, 20 steps with defaults. At maxFOV it
        // hides TargetCamera.
        if (fovKey == 2) {
            mouseLookScript.sensitivityX += easS;
            mouseLookScript2.sensitivityY += easS;
            targetingFOV += easF;
            if (targetingFOV >= maxFOV) {
                fovKey = 0;
                TargetCamera.enabled = false;
                mouseLookScript.sensitivityX = maxSens;
                mouseLookScript2.sensitivityY = maxSens;
            }

        }



    }


        

    /// <summary>
    /// Stop then Play restarts the clip on quick repeats. The last round uses p1_fire_L, schedules
    /// evSound[0] and raises reloadFlag when more than one round is left in total.
    /// </summary>
    void P1_fire() {
    
            actionDelley = 0;

     
     
        if (caseCounter > 1) {
            ShootingEmiter.actionCounter = 1;
            GetComponent<Animation>().Stop(p1_fire.name);
            muzle.GetComponent<Renderer>().enabled = true;
            GetComponent<Animation>().Play(p1_fire.name);
                gun_dinamic.clip = fireSound;
                gun_dinamic.Play();
        }
        if (caseCounter == 1) {
            ShootingEmiter.actionCounter = 1;
            GetComponent<Animation>().Stop(p1_fire.name);
            Invoke("EventSound", s_delley_1);
            muzle.GetComponent<Renderer>().enabled = true;
            GetComponent<Animation>().Play(p1_fire_L.name);
            gun_dinamic.clip = fireSound;
            gun_dinamic.Play();
                if ((LevelManager.caseVal ^ LevelManager.scoreKey2) > 1) { LevelManager.reloadFlag = 1; }
        }

        if (caseCounter <= 0 && LevelManager.fireTip == 1 ) {
            EventSound();
        }

        if (caseCounter >= 1) {
            caseCounter = caseCounter - 1;
            // Decode, subtract one, re-encode; with key 5, stored 9 decodes to 12 and is stored as
            // 14 (11).
            LevelManager.caseVal = (LevelManager.caseVal ^ LevelManager.scoreKey2) - 1 ^ LevelManager.scoreKey2;
        }
    }

    /// <summary>
    /// Same count handling as P1_fire, using the aimed clips.
    /// </summary>
    void P2_fire() {
        actionDelley = 0;
            if (caseCounter > 1) {
            ShootingEmiter.actionCounter = 1;
            GetComponent<Animation>().Stop(p2_fire.name);
            muzle.GetComponent<Renderer>().enabled = true;
            GetComponent<Animation>().Play(p2_fire.name);
            gun_dinamic.clip = fireSound;
            gun_dinamic.Play();
        }
        if (caseCounter == 1) {
            ShootingEmiter.actionCounter = 1;
            GetComponent<Animation>().Stop(p2_fire.name);
            Invoke("EventSound", s_delley_1);
            muzle.GetComponent<Renderer>().enabled = true;
            GetComponent<Animation>().Play(p2_fire_L.name);
            gun_dinamic.clip = fireSound;
            gun_dinamic.Play();
            if ((LevelManager.caseVal ^ LevelManager.scoreKey2) > 1) { LevelManager.reloadFlag = 1; }
        }

        if (caseCounter <= 0 && LevelManager.fireTip == 1) {
            EventSound();
        }

        if (caseCounter >= 1) {
            caseCounter = caseCounter - 1;
            LevelManager.caseVal = (LevelManager.caseVal ^ LevelManager.scoreKey2) - 1 ^ LevelManager.scoreKey2;
        }

      

    }

    /// <summary>
    /// The raise clip is queued behind any playing clip, but actionCounter becomes 5 at once, so
    /// aimed fire is allowed immediately. The _E clip is used when the magazine is empty.
    /// </summary>
    void P1_P2() {
        fovKey = 1;
        if (caseCounter > 0) {
            GetComponent<Animation>().PlayQueued(p1_p2.name);
            actionCounter = 5;
        }
        else { GetComponent<Animation>().PlayQueued(p1_p2_E.name); actionCounter = 5; }
        HandsWawing.timeCount = Time.time;
    }
    void P2_P1() {
        fovKey = 2;
        if (caseCounter > 0) {
            GetComponent<Animation>().PlayQueued(p2_p1.name);
            actionCounter = 0;
        }
        else { GetComponent<Animation>().PlayQueued(p2_p1_E.name); actionCounter = 0; }
        HandsWawing.timeCount = Time.time;
    }

    /// <summary>
    /// Runs only when no clip is playing and the decoded total is nonzero. A partial reload refills
    /// through EventSound5 and frees the weapon at 1.6 s; an empty one refills through EventSound4
    /// and frees it at 2.5 s.
    /// </summary>
    void Reload() {
        if (GetComponent<Animation>().isPlaying == false && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0) {
            if (caseCounter > 0) {
                GetComponent<Animation>().Play(reload.name);
                actionCounter = 6; 
                Invoke("EventSound1", s_delley_3);
                Invoke("EventSound5", s_delley_4);
                Invoke("Event1", 1.6f);
            }
            else {
                GetComponent<Animation>().Play(reload_E.name);
                actionCounter = 6;
                Invoke("EventSound1", s_delley_3);
                Invoke("EventSound2", s_delley_4);
                Invoke("EventSound3", s_delley_5);
                Invoke("EventSound4", s_delley_6);
                Invoke("Event1", 2.5f);
            }
        HandsWawing.timeCount = Time.time;
        LevelManager.reloadFlag = 0;
        }

        }

    void SemiAuto() {
        if (LevelManager.fireTip == 1) {
            SafetyLever.transform.localEulerAngles = semiV3; fireTypeFlag = LevelManager.fireTip; gun_dinamic.clip = fireSoundL; gun_dinamic.Play();
        }
        if (LevelManager.fireTip == 2) {
            SafetyLever.transform.localEulerAngles = autoV3; fireTypeFlag = LevelManager.fireTip; gun_dinamic.clip = fireSoundL; gun_dinamic.Play();
        }
    }



        void EventSound() {
        event_dinamic.clip = evSound[0];
        event_dinamic.Play();
    }

        void EventSound1() {
        event_dinamic.clip = evSound[1];
        event_dinamic.Play();
    }

    void EventSound2() {
        event_dinamic.clip = evSound[2];
        event_dinamic.Play();
    }

    void EventSound3() {
        event_dinamic.clip = evSound[3];
        event_dinamic.Play();
    }
    void EventSound4() {
        event_dinamic.clip = evSound[4];
        event_dinamic.Play();
        // The total also drops with every shot, so it already includes loaded rounds; with
        // magazine 7 and total 5 this gives 5.
        caseCounter = Mathf.Min(magazine, LevelManager.caseVal ^ LevelManager.scoreKey2);
    }
    void EventSound5() {
        event_dinamic.clip = evSound[2];
        event_dinamic.Play();
        // A partial reload allows one round beyond magazine, for example 8 of 20.
        caseCounter = Mathf.Min(magazine + 1, LevelManager.caseVal ^ LevelManager.scoreKey2);
    }

    void Event1() {
        actionCounter = 0;
    }
    void Event2() {
        actionCounter = 5;
    }
}
