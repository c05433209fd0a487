/*
 * Drives a pump-action first-person weapon. Each frame, Update reads input and uses actionCounter
 * (0 hip, 5 aimed, 6 reloading, 7 cycling) to raise or lower aim, fire or reload. FixedUpdate
 * eases FOV and mouse sensitivity by fovKey. Reload works only on an empty magazine and refills it
 * in one step at the end of a scheduled sound sequence. The total in LevelManager.caseVal is
 * stored XORed with scoreKey2 and re-encoded after each shot.
 */
using UnityEngine;


/// <summary>
/// Pump-action controller: each shot sets actionCounter to 7, which blocks firing until Event1
/// resets it after s_delley_3 seconds.
/// </summary>
public class weapon_m_PUMP : MonoBehaviour {
    public int Acuracy;
    public int magazine = 7;
    public float fireRate = 60f;
    private int caseCounter;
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

    public AudioSource gun_dinamic;
    public AudioSource event_dinamic;
    public AudioClip fireSound;
    public AudioClip fireSoundL;
    public AudioClip[] evSound = new AudioClip[1];
    int evSound_index;
    /// <summary>
    /// Invoke delays: s_delley_1 and s_delley_2 time the cycling sounds, s_delley_3 also ends the
    /// hip lock, and s_delley_3 to s_delley_9 pace the reload.
    /// </summary>
    public float s_delley_1;
    public float s_delley_2;
    public float s_delley_3;
    public float s_delley_4;
    public float s_delley_5;
    public float s_delley_6;
    public float s_delley_7;
    public float s_delley_8;
    public float s_delley_9;
    private int actionCounter;
    public GameObject FPC;
    public GameObject cameraFPC;
    public Camera shootingCamera;
    public Camera GunCamera;
    public Camera TargetCamera;
    public GameObject muzle;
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
    /// Cleared at Start and on aim release; P1_P2 resets the hand-sway timer only while it is below
    /// 1.
    /// </summary>
    private int p2fireFlag;
 

	// Use this for initialization
	void Start () {
        muzle.GetComponent<Renderer>().enabled = false;
        caseCounter = magazine;
        ShootingEmiter.acuracy = Acuracy;
        TargetCamera.enabled = false;
        fovKey = 10;
        p2fireFlag = 0;
        if (PlayerPrefs.GetString("shooting_version") != "")
        {
            gun_dinamic.volume = PlayerPrefs.GetFloat("shooting_sound");
            event_dinamic.volume = PlayerPrefs.GetFloat("shooting_sound");
        }
    }
	
	// Update is called once per frame
	void Update () {

        bool mouse_1_down = Input.GetMouseButtonDown(0);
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
       
        
        if (mouse_2_up == true) { p2fireFlag = 0; }
        if (actionCounter == 0 & mouse_2) { P1_P2(); }
        if (actionCounter == 5 & mouse_2_up) { P2_P1(); p2fireFlag = 0; }


        // Every press fires one shot regardless of fireTip, spaced by fireRate/180 seconds (0.33 s
        // at 60).
        if (actionCounter == 0 && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0 && actionDelley >= (fireRate / 180f) & mouse_1_down) { P1_fire(); }
        // Aimed shots need actionCounter exactly 5 and the aim input held. They leave it at 5, so
        // only the fireRate/180 spacing limits them.
        if (actionCounter == 5 & mouse_2) { if (mouse_3_down) { HandsWawing.timeCount = Time.time; } if (mouse_1_down == true && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0 && actionDelley >= (fireRate / 180f)) { P2_fire(); } } 
    if (reloadKey && actionCounter == 0) { Reload(); }

    }
    void FixedUpdate() {
        if (actionDelley > 0.025f){
            muzle.GetComponent<Renderer>().enabled = false;
        }
        GunCamera.fieldOfView = targetingFOV;
        // Here the FOV goes to shootingCamera rather than Camera.main.
        shootingCamera.fieldOfView = targetingFOV;
        float easF = ((maxFOV - minFOV) / 20f);
        float easS = ((maxSens - minSens) / 20f);
        Mlook mouseLookScript = FPC.GetComponent<Mlook>();
        Mlook mouseLookScript2 = cameraFPC.GetComponent<Mlook>();
        cameraFPC.GetComponent<Mlook>().invertFlag = LevelManager.invFlag;
        if (fovKey == 10) {
            mouseLookScript.sensitivityX = maxSens;
            mouseLookScript2.sensitivityY = maxSens;
        }



        // FOV drops by easF alone, giving 20 steps from 50 to 35 with defaults. Sensitivity falls
        // by easS times a growing tormoz and clamps at minSens.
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

            if (targetingFOV <= minFOV) {
                fovKey = 0;
                TargetCamera.enabled = true;
                mouseLookScript.sensitivityX = minSens;
                mouseLookScript2.sensitivityY = minSens;
            }

        
        }

        if (fovKey == 2) {
            mouseLookScript.sensitivityX += (maxSens - minSens) / 20f;
            mouseLookScript2.sensitivityY += (maxSens - minSens) / 20f;
            targetingFOV += easF;

            if (targetingFOV >= maxFOV) {
                fovKey = 0;
                // Clamping removes overshoot; after an empty raise left the FOV at 50, one step of
                // 0.75 gives 50.75, and this sets 50.
                targetingFOV = maxFOV;
                TargetCamera.enabled = false;
                mouseLookScript.sensitivityX = maxSens;
                mouseLookScript2.sensitivityY = maxSens;
            }

        }
    }


    /// <summary>
    /// With rounds left, it plays the cycling sounds and locks hip fire; the last round uses
    /// p1_fire_L and raises reloadFlag when more than one is left in total. An empty magazine plays
    /// the empty idle clip and fireSoundL in any mode.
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
            Invoke("EventSound", s_delley_1);
            Invoke("EventSound1", s_delley_2);
            actionCounter = 7;
            Invoke("Event1", s_delley_3);
        }
        if (caseCounter == 1) {
            ShootingEmiter.actionCounter = 1;
            GetComponent<Animation>().Stop(p1_fire.name);
            muzle.GetComponent<Renderer>().enabled = true;
            GetComponent<Animation>().Play(p1_fire_L.name);
            gun_dinamic.clip = fireSound;
            gun_dinamic.Play();
            Invoke("EventSound", s_delley_1);
            Invoke("EventSound1", s_delley_2);
            actionCounter = 7;
            Invoke("Event1", s_delley_3);
            if ((LevelManager.caseVal ^ LevelManager.scoreKey2) > 1) { LevelManager.reloadFlag = 1; }
        }

        if (caseCounter <= 0) {
            GetComponent<Animation>().Play(p1_idle_E.name);
            gun_dinamic.clip = fireSoundL;
            gun_dinamic.Play();
        }
        if (caseCounter >= 1) {
            caseCounter = caseCounter - 1;
            // Decode, subtract one, re-encode; with key 5, stored 9 (12) becomes 14 (11).
            LevelManager.caseVal = (LevelManager.caseVal ^ LevelManager.scoreKey2) - 1 ^ LevelManager.scoreKey2;
        }
    }

    /// <summary>
    /// Mirrors P1_fire with the aimed clips, but it never sets actionCounter to 7 or schedules
    /// Event1. An empty magazine plays only evSound[0] in mode 1.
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
            Invoke("EventSound", s_delley_1);
            Invoke("EventSound1", s_delley_2);
        }
        if (caseCounter == 1) {
            ShootingEmiter.actionCounter = 1;
            GetComponent<Animation>().Stop(p2_fire.name);
            muzle.GetComponent<Renderer>().enabled = true;
            GetComponent<Animation>().Play(p2_fire_L.name);
            gun_dinamic.clip = fireSound;
            gun_dinamic.Play();
            Invoke("EventSound", s_delley_1);
            Invoke("EventSound1", s_delley_2);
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
    /// Play cuts any running clip, whereas lowering is queued. With an empty magazine, fovKey goes
    /// back to 0, so the aim pose is entered without zooming, though actionCounter still becomes 5.
    /// </summary>
    void P1_P2() {
        fovKey = 1;
        if (caseCounter > 0) {
            GetComponent<Animation>().Play(p1_p2.name);
            actionCounter = 5;
        }
        else { fovKey = 0; GetComponent<Animation>().Play(p1_p2_E.name); actionCounter = 5; }
        if (p2fireFlag < 1) { HandsWawing.timeCount = Time.time; }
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
    /// Requires no clip playing and a nonzero decoded total. Only an empty magazine starts a
    /// reload, but the hand-sway timer and reloadFlag are reset either way.
    /// </summary>
    void Reload() {
        if (GetComponent<Animation>().isPlaying == false && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0) {

                if (caseCounter <= 0) {
                GetComponent<Animation>().Play(reload_E.name);
                actionCounter = 6;
                // Five evSound[3] cues at s_delley_3 to s_delley_7, then evSound[0], then the
                // refill and the return to hip state, both at s_delley_9.
                Invoke("EventSound3", s_delley_3);
                Invoke("EventSound3", s_delley_4);
                Invoke("EventSound3", s_delley_5);
                Invoke("EventSound3", s_delley_6);
                Invoke("EventSound3", s_delley_7);
                Invoke("EventSound", s_delley_8);
                Invoke("EventSound4", s_delley_9);
                Invoke("Event1", s_delley_9);
            }
            HandsWawing.timeCount = Time.time;
            LevelManager.reloadFlag = 0;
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
        // Refills the whole magazine in one step, capped by the decoded total; with magazine 7 and
        // total 4 it becomes 4.
        caseCounter = Mathf.Min(magazine, LevelManager.caseVal ^ LevelManager.scoreKey2);
    }
   
    void Event1() {
        actionCounter = 0;
    }
    void Event2() {
        actionCounter = 5;
    }
    void Event3() {
        fovKey = 2;
    }
}
