/*
 * Drives a first-person rifle through hip, aimed, firing and reloading states, with actionCounter
 * as the state: 0 hip-ready, 5 aimed, 7 busy after a shot, 6 reloading. Update reads input and
 * calls the fire, aim, unaim and reload methods, which start animations and sounds and schedule
 * later steps by name through Invoke; Event1 returns control to state 0 and Event3 starts a
 * zoom-out. FixedUpdate animates camera field of view and mouse sensitivity according to fovKey.
 * The loaded count lives in caseCounter, while the total ammunition is shared through
 * LevelManager.caseVal, stored XORed with LevelManager.scoreKey2.
 */
using UnityEngine;

public class weapon_manager_BAR: MonoBehaviour{

	public int magazine = 7;
	public float fireRate = 60f;
	int caseCounter;
	public int Acuracy;
	public float targetingFOV = 50f;
	public float minFOV = 35f;
	public float maxFOV = 50f;
	/// <summary>
	/// Multiplier for the sensitivity drop while zooming in; it grows by one each FixedUpdate step
	/// so the drop accelerates, and goes back to 1 when sensitivity reaches the minimum.
	/// </summary>
	int tormoz = 1;

	public AnimationClip reload_E,
		p1_idle, p1_fire, p1_p2, p2_idle, p2_fire, p2_p1, p1_fire_L,
		p1_idle_E, p1_p2_E, p2_fire_L, p2_idle_E,  p2_p1_E;

	public AudioSource gun_dinamic, event_dinamic;
	public AudioClip fireSound, fireSoundL;
	/// <summary>
	/// EventSound through EventSound4 read indexes 0 to 4, so the inspector must supply at least
	/// five clips.
	/// </summary>
	public AudioClip[] evSound = new AudioClip[1];
	int evSound_index;

    /// <summary>
    /// Delays in seconds passed to Invoke for the sounds and state changes that follow each
    /// animation.
    /// </summary>
    public float s_delley_1, s_delley_2, s_delley_3, s_delley_4, s_delley_5, s_delley_6, s_delley_7
					, s_delley_8, s_delley_9;
 

	int actionCounter;

	public GameObject FPC;
	public GameObject cameraFPC;
	public Camera shootingCamera;
	public Camera GunCamera;
	public Camera TargetCamera;

	public GameObject muzle;

	/// <summary>
	/// Seconds since the last shot; it gates the fire rate and hides the muzzle flash.
	/// </summary>
	float actionDelley;

	/// <summary>
	/// Zoom phase read by FixedUpdate: 10 keeps sensitivity at maximum, 1 zooms in, 2 zooms out, 0
	/// holds.
	/// </summary>
	int fovKey;

	float maxSens, minSens;

	/// <summary>
	/// Set by a full-magazine shot while aimed so that re-entering aim does not restamp
	/// HandsWawing.timeCount; cleared by a fresh right-button press or by leaving aim.
	/// </summary>
	int p2fireFlag;


	void Start(){

		muzle.GetComponent<Renderer> ().enabled = false;
		caseCounter = magazine;
		ShootingEmiter.acuracy = Acuracy;
		TargetCamera.enabled = false;

		fovKey = 10;
		p2fireFlag = 0;

		// When the stored shooting_version is non-empty, both audio sources take the saved
		// shooting_sound volume.
		if (PlayerPrefs.GetString ("shooting_version") != "") {
			gun_dinamic.volume = PlayerPrefs.GetFloat ("shooting_sound");
			event_dinamic.volume = PlayerPrefs.GetFloat ("shooting_sound");
		}
	}



	void Update(){

		bool gl1 = Input.GetMouseButtonDown (0);
		bool gl1_stay = Input.GetMouseButton (0);
		bool gl2 = Input.GetMouseButton (1) | Input.GetKey(KeyCode.Q);
		bool gl2_up = Input.GetMouseButtonUp (1)|Input.GetKeyUp (KeyCode.Q);
        bool fun_key = Input.GetMouseButtonDown(2) | Input.GetKeyDown(KeyCode.E);
		bool load_key = Input.GetKeyDown(KeyCode.L);
		bool reload_key = Input.GetKeyDown(KeyCode.R);


		actionDelley += Time.deltaTime;
		LevelManager.caseCount = caseCounter;
				
		maxSens = LevelManager.mouseSens;
		minSens = LevelManager.mouseSens2;
		// A zero or negative aimed sensitivity falls back to 1.
		if (minSens <= 0) {
			minSens = 1;
		}

		// Only the mouse press clears the flag; pressing Q does not.
		if (Input.GetMouseButtonDown (1)) {
			p2fireFlag = 0;
		}

		//из DEF в p1_p2
		if (actionCounter == 0 & gl2) {
			P1_P2 ();
		}

		//из p2_p1 в DEF
		if (actionCounter == 5 & gl2_up) { 
			P2_P1 ();
			p2fireFlag = 0;
		}

		//p1_fire
		if (actionCounter == 0 && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0 && actionDelley
			>= (fireRate / 180f) & gl1) {
			P1_fire ();
		}

		//p2 
		if (actionCounter == 5 & gl2) {
			if (fun_key) {
				HandsWawing.timeCount = Time.time;
			}
			if (gl1 && (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0 && actionDelley >= (fireRate / 180f)) {
				P2_fire ();
			}
		}
      

			if (reload_key & actionCounter == 0) {
				Reload ();
			}

	}


	 void FixedUpdate(){


		// The flash stays visible for about 0.025 seconds after each shot, since P1_fire and
		// P2_fire zero actionDelley.
		if(	actionDelley > 0.025){
			muzle.GetComponent<Renderer> ().enabled = false;
		}



		// The field of view applied here is the one computed on the previous step.
		GunCamera.fieldOfView = targetingFOV;
		shootingCamera.fieldOfView = targetingFOV;
		float minMaxFOV = maxFOV - minFOV;
		// Sensitivity moves in twentieths of the gap between the normal and aimed values.
		float sesseVal = (maxSens - minSens) / 20;
		Mlook FPC_move = FPC.GetComponent<Mlook> ();
		Mlook camera_move = cameraFPC.GetComponent<Mlook> ();
		cameraFPC.GetComponent<Mlook> ().invertFlag = LevelManager.invFlag;

		if (fovKey == 10) { 
			FPC_move.sensitivityX = maxSens;
			camera_move.sensitivityY = maxSens;
         
        }
		if (fovKey == 1){
			// With maxSens 10 and minSens 1, sesseVal is 0.45 and the drops are 0.45, 0.9, 1.35
			// and so on, so sensitivity hits the floor after six steps while the default 15-degree
			// zoom still has fourteen steps of 0.75 to go.
			FPC_move.sensitivityX = FPC_move.sensitivityX - sesseVal * tormoz;
			camera_move.sensitivityY = camera_move.sensitivityY - sesseVal * tormoz;
			tormoz++;

			targetingFOV = targetingFOV - minMaxFOV/20;

			if(FPC_move.sensitivityX <= minSens){
				FPC_move.sensitivityX = minSens;
				camera_move.sensitivityY = minSens;
				tormoz = 1;
			}
				
			// Reaching minFOV ends the zoom, switches on TargetCamera and pins sensitivity at the
			// aimed value.
			if(targetingFOV <= minFOV){
				fovKey = 0;
				TargetCamera.enabled = true;
				FPC_move.sensitivityX = minSens;
				camera_move.sensitivityY = minSens;
			}
		}

		if (fovKey == 2){
			// Zooming out restores sensitivity linearly with no acceleration, and at the end snaps
			// field of view and sensitivity to their maxima.
			FPC_move.sensitivityX = FPC_move.sensitivityX + (maxSens - minSens) / 20;
			camera_move.sensitivityY = camera_move.sensitivityY + (maxSens - minSens) / 20;

			targetingFOV = targetingFOV + minMaxFOV/20;

			if(targetingFOV >= maxFOV){
				fovKey = 0;
				targetingFOV = maxFOV;
				TargetCamera.enabled = false;
				FPC_move.sensitivityX = maxSens;
				camera_move.sensitivityY = maxSens;
			}
		}

	}

    void P1_fire()
    {
        actionDelley = 0f;
		// The branches test the count before the decrement below, so only one of the three runs.
		if (caseCounter > 1) {
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation> ().Stop (p1_fire.name);
			muzle.GetComponent<Renderer> ().enabled = true;
			GetComponent<Animation> ().Play (p1_fire.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play ();
			Invoke ("EventSound", s_delley_1);
			Invoke ("EventSound1", s_delley_3);
			actionCounter = 7;
			Invoke ("Event1", s_delley_4);
		}
        // Last round: plays the locked-open animation, skips the second event sound, and raises
        // reloadFlag if decoded total ammunition is above 1.
        if (caseCounter == 1)
        {
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation> ().Stop (p1_fire.name);
			Invoke ("EventSound", s_delley_1);
			muzle.GetComponent<Renderer> ().enabled = true;
			GetComponent<Animation> ().Play (p1_fire_L.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play ();
			actionCounter = 7;
			Invoke ("Event1", s_delley_4);
			if ((LevelManager.caseVal ^ LevelManager.scoreKey2) > 1) {
				LevelManager.reloadFlag = 1;
			}
		}
        // Empty magazine: dry-fire sound only, actionCounter is left as it was, and nothing is
        // decremented.
        if (caseCounter <= 0){
			GetComponent<Animation> ().Play (p1_idle_E.name);
            gun_dinamic.clip = fireSoundL;
            gun_dinamic.Play();
        }

		if (caseCounter >= 1) {
			caseCounter = caseCounter - 1;
			// Subtraction binds tighter than XOR, so this decodes, subtracts one and re-encodes;
			// with scoreKey2 5 and a stored 3, the decoded 6 becomes 5 and is stored as 0.
			LevelManager.caseVal = (LevelManager.caseVal ^ LevelManager.scoreKey2) - 1 ^ LevelManager.scoreKey2;
		}

	}

	void P2_fire()
	{
		actionDelley = 0f;
		if (caseCounter > 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation> ().Stop (p2_fire.name);

			muzle.GetComponent<Renderer> ().enabled = true;

			GetComponent<Animation> ().Play (p2_fire.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play ();
			Invoke ("EventSound", s_delley_2);
			Invoke ("EventSound1", s_delley_4);
			actionCounter = 7;
			p2fireFlag = 1;
			// A shot while aimed schedules a zoom-out and a return to state 0, so the next frame
			// with the button still held re-enters aim through P1_P2.
			Invoke ("Event3", s_delley_1);
			Invoke ("Event1", s_delley_6);
		}
		if (caseCounter == 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation> ().Stop (p2_fire.name);
			Invoke ("EventSound", s_delley_2);
			muzle.GetComponent<Renderer> ().enabled = true;
			GetComponent<Animation> ().Play (p2_fire_L.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play ();
			actionCounter = 7;
			Invoke ("Event3", s_delley_1);
			Invoke ("Event1", s_delley_6);
			if ((LevelManager.caseVal ^ LevelManager.scoreKey2) > 1) {
				LevelManager.reloadFlag = 1;
			}
		}
		if (caseCounter <= 0){
			GetComponent<Animation> ().Play (p2_idle_E.name);
			gun_dinamic.clip = fireSoundL;
			gun_dinamic.Play();
		}
		if (caseCounter >= 1) {
			caseCounter = caseCounter - 1;
			LevelManager.caseVal = (LevelManager.caseVal ^ LevelManager.scoreKey2) - 1 ^ LevelManager.scoreKey2;
		}
		
	}


    /// <summary>
    /// Enters aim; with an empty magazine fovKey goes back to 0 so no zoom happens, though the
    /// state still becomes 5.
    /// </summary>
    void P1_P2()
    {
		fovKey = 1;
        if (caseCounter > 0)
        {
			GetComponent<Animation> ().Play (p1_p2.name);
			actionCounter = 5;
        }
        else {
			fovKey = 0;
            GetComponent<Animation>().Play(p1_p2_E.name);
            actionCounter = 5;
        }
		if (p2fireFlag < 1) {
			HandsWawing.timeCount = Time.time;
		}

    }

    void P2_P1()
    {
		fovKey = 2;
        if (caseCounter > 0)
        {
			GetComponent<Animation> ().Play(p2_p1.name);
			actionCounter = 0;
        }
        else {
            GetComponent<Animation>().Play(p2_p1_E.name);
            actionCounter = 0;
        }
		HandsWawing.timeCount = Time.time;

    }

    /// <summary>
    /// Runs only when no animation is playing and decoded total ammunition is above zero; the
    /// reload sequence itself starts only with an empty magazine, otherwise the call just restamps
    /// the hand timer and clears reloadFlag.
    /// </summary>
    void Reload()
    {
        if (!GetComponent<Animation>().isPlaying & (LevelManager.caseVal ^ LevelManager.scoreKey2) > 0)
        {
            if(caseCounter <= 0){
                GetComponent<Animation>().Play(reload_E.name);
                actionCounter = 6;
                Invoke("EventSound4", s_delley_7);
                Invoke("EventSound3", s_delley_8);
                Invoke("EventSound1", s_delley_9);
                Invoke("Event1", s_delley_5);
            }
			HandsWawing.timeCount = Time.time;
            LevelManager.reloadFlag = 0;
        }
    }

    void EventSound()
    {

        event_dinamic.clip = evSound[0];
        event_dinamic.Play();
    }
    void EventSound1()
    {

        event_dinamic.clip = evSound[1];
        event_dinamic.Play();
    }
    void EventSound2()
    {

        event_dinamic.clip = evSound[2];
        event_dinamic.Play();
    }
    void EventSound3()
    {

        event_dinamic.clip = evSound[3];
        event_dinamic.Play();
    }
    void EventSound4()
    {

        event_dinamic.clip = evSound[4];
        event_dinamic.Play();
        // Refills from total ammunition up to the magazine size; with magazine 7 and 4 rounds in
        // total, caseCounter becomes 4.
        caseCounter = Mathf.Min(magazine, LevelManager.caseVal ^ LevelManager.scoreKey2);
    }

    void Event1()
    {
        actionCounter = 0;
    }
    void Event2()
    {
        actionCounter = 5;
    }
    void Event3()
    {
        fovKey = 2;
    }

}
