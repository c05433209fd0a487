/*
 * Drives a first-person magazine weapon. Update reads mouse, Q, E and R input, and the private
 * actionCounter (0 hip-ready, 5 aimed, 6 reloading) decides whether fire, aim-in, aim-out or
 * reload runs. Rounds in the magazine live in caseCounter. The reserve lives in
 * LevelManager.caseVal, XOR-encoded with LevelManager.scoreKey2, and each shot deducts from both
 * at once. FixedUpdate animates field of view and Mlook sensitivity according to fovKey and hides
 * the muzzle flash. Reload schedules sound cues through Invoke, one of which refills the magazine,
 * and Event1 unlocks input when the reload ends.
 */
using UnityEngine;


public class weapon_manager : MonoBehaviour 
{
	public int Acuracy;
	public int magazine = 7;
	public float fireRate = 60;
	private int caseCounter;
	/// <summary>
	/// Played for a reload with rounds left. reload_E is used for an empty magazine.
	/// </summary>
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
	public AudioSource gun_dinamic;
	public AudioSource event_dinamic;
	public AudioClip fireSound;
	public AudioClip fireSoundL;
	private int evSound_index;
	/// <summary>
	/// EventSound through EventSound5 read indices 0 to 4, and EventSound5 reuses index 4.
	/// </summary>
	public AudioClip[] evSound = new AudioClip[1];
	public float s_delley_1;
	public float s_delley_2;
	public float s_delley_3;
	public float s_delley_4;
	public float s_delley_5;
	public float s_delley_6;
	/// <summary>
	/// Weapon state: 0 hip-ready, 5 aimed, 6 reloading. Event1 returns it to 0.
	/// </summary>
	private int actionCounter;
	public GameObject Sight;
	public GameObject FPC;
	public GameObject cameraFPC;
	public Camera shootingCamera;
	public Camera GunCamera;
	public Camera TargetCamera;
	public float targetingFOV = 50;
	public float minFOV = 35;
	public float maxFOV = 50;
	private int tormoz = 1;
	public GameObject muzle;
	/// <summary>
	/// Seconds since the last shot. It gates the fire rate and the muzzle flash timeout.
	/// </summary>
	private float actionDelley;
	/// <summary>
	/// Zoom step mode for FixedUpdate: 10 before the first aim, 1 zooming in, 2 zooming out, 0 at
	/// rest.
	/// </summary>
	private int fovKey;	
	private float maxSens;
	private float minSens;
	private GUIStyle tabloGameInfo1;

	// Use this for initialization
	void Start () 
	{
        // The flash starts hidden, and only a shot shows it.
        muzle.GetComponent<Renderer>().enabled = false;
		caseCounter = magazine;
		ShootingEmiter.acuracy = Acuracy;
		TargetCamera.enabled = false;
		fovKey = 10;
		if(PlayerPrefs.GetString ("shooting_version") != ""){
			gun_dinamic.volume = PlayerPrefs.GetFloat ("shooting_sound");
			event_dinamic.volume = PlayerPrefs.GetFloat ("shooting_sound");
		}
	}

	// Update is called once per frame
	void Update ()
	{
		bool keyOne = Input.GetMouseButtonDown (0);
		bool keyOne2 = Input.GetMouseButton (0);
		bool keyTow = Input.GetMouseButton(1)||Input.GetKey(KeyCode.Q);
		bool keyTow2 = Input.GetMouseButtonUp(1)||Input.GetKeyUp(KeyCode.Q);
		bool keyThree = Input.GetMouseButtonDown(2)||Input.GetKeyDown(KeyCode.E);
		bool keyL = Input.GetKeyDown (KeyCode.L);
		bool keyR = Input.GetKeyDown (KeyCode.R);

		actionDelley += Time.deltaTime;

		LevelManager.caseCount = caseCounter;
		maxSens = LevelManager.mouseSens;
		minSens = LevelManager.mouseSens2;

		if(minSens <=0)
		{
			minSens = 1;
		}	

		if(actionCounter == 0 & keyTow){ P1_P2 ();}
		if(actionCounter == 5 & keyTow2){ P2_P1 ();}
		// Hip fire needs state 0, at least fireRate/180 seconds since the last shot (0.33 s at
		// 60), a click this frame and a decoded reserve above zero.
		if(actionCounter == 0 & actionDelley >= fireRate/180  &(LevelManager.caseVal^LevelManager.scoreKey2)>0 & keyOne){ P1_fire ();}
		// While aimed and still holding aim, E or the middle button stamps HandsWawing.timeCount,
		// and a click fires under the same spacing and reserve test.
		if(actionCounter == 5 & keyTow){ if(keyThree){HandsWawing.timeCount = Time.time;} if(keyOne & actionDelley >= fireRate/180 &(LevelManager.caseVal^LevelManager.scoreKey2)>0 ){P2_fire ();}}
		if(keyR){if(actionCounter == 0){Reload();}}
	}

	void FixedUpdate()
	{
		// A shot's flash is hidden on the first physics step taken more than 0.025 s after that
		// shot.
		if(actionDelley > 0.025f){
			muzle.GetComponent<Renderer>().enabled = false;
		}

		GunCamera.fieldOfView = targetingFOV;
		shootingCamera.fieldOfView = targetingFOV;
		float deltaFOV = ((maxFOV - minFOV)/20);
		float deltaSens = ((maxSens - minSens)/20);
		Mlook pch = FPC.GetComponent<Mlook>();
		Mlook cch = cameraFPC.GetComponent<Mlook>();  
		cameraFPC.GetComponent<Mlook>().invertFlag =LevelManager.invFlag;

		if(fovKey == 10)
		{
			pch.sensitivityX = maxSens;
			cch.sensitivityY = maxSens;
		}

		if(fovKey == 1 )
		{
			// Sensitivity drops by deltaSens times the growing tormoz and is clamped at minSens,
			// which also resets tormoz.
			pch.sensitivityX -= deltaSens*(tormoz);
			cch.sensitivityY -= deltaSens*(tormoz);
			tormoz++;
			targetingFOV -= deltaFOV;

			if(pch.sensitivityX <= minSens)
			{	
				pch.sensitivityX = minSens;
				cch.sensitivityY = minSens;	
				tormoz = 1;
			}
			// An extra 0.75 is taken per step, so with the defaults the FOV falls 1.5 per step and
			// reaches 35 after 10 steps.
			targetingFOV-=3*0.25f;	
			if(targetingFOV <= minFOV)
			{
				fovKey =0;
				TargetCamera.enabled = true;
				pch.sensitivityX = minSens;
				cch.sensitivityY = minSens;			
			}
		}

		if(fovKey == 2)
		{
			pch.sensitivityX += deltaSens;
			cch.sensitivityY += deltaSens;
			targetingFOV += deltaFOV;

			if(targetingFOV >= maxFOV)
			{	
				fovKey =0;
				// Zoom-out turns the target camera off only once maxFOV is reached.
				TargetCamera.enabled = false;
				pch.sensitivityX = maxSens;
				cch.sensitivityY = maxSens;
			}
		}
	}

	/// <summary>
	/// Fires from the hip. The branches test caseCounter before the final decrement. The last round
	/// plays its own clip, schedules EventSound1 after s_delley_1 and sets reloadFlag when the
	/// reserve exceeds 1. An empty magazine plays the empty idle clip with EventSound1 at once.
	/// </summary>
	void P1_fire()
	{
		actionDelley = 0;
		if(caseCounter > 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation>().Stop(p1_fire.name);
			muzle.GetComponent<Renderer>().enabled = true;
			GetComponent<Animation>().Play(p1_fire.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play();
		}

		if(caseCounter == 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation>().Stop(p1_fire.name);
			Invoke("EventSound1",s_delley_1);
			muzle.GetComponent<Renderer>().enabled = true;
			GetComponent<Animation>().Play(p1_fire_L.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play();
			if((LevelManager.caseVal ^ LevelManager.scoreKey2)>1){LevelManager.reloadFlag = 1;}
		}
		if(caseCounter <= 0)
		{
			GetComponent<Animation>().Play(p1_idle_E.name);
			EventSound1();
		}
		if(caseCounter >= 1)
		{
			caseCounter -=1;
			// The reserve is decoded, reduced by one and re-encoded right away, as ((caseVal ^
			// key) - 1) ^ key.
			LevelManager.caseVal = (LevelManager.caseVal^LevelManager.scoreKey2)-1^LevelManager.scoreKey2;
		}
	}

	/// <summary>
	/// Aimed shot with the same branches as P1_fire. The state stays 5, so further aimed shots need
	/// only the fireRate spacing.
	/// </summary>
	void P2_fire()
	{
		actionDelley = 0;

		if(caseCounter > 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation>().Stop(p2_fire.name);
			muzle.GetComponent<Renderer>().enabled = true;
			GetComponent<Animation>().Play(p2_fire.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play();
		}

		if(caseCounter == 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation>().Stop(p2_fire.name);
			Invoke("EventSound1",s_delley_1);
			muzle.GetComponent<Renderer>().enabled = true;
			GetComponent<Animation>().Play(p2_fire_L.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play();
			if((LevelManager.caseVal ^ LevelManager.scoreKey2)>1){LevelManager.reloadFlag = 1;}
		}

		if(caseCounter <= 0)
		{
			GetComponent<Animation>().Play(p2_idle_E.name);
			EventSound1();
		}
		if(caseCounter >= 1)
		{
			caseCounter -=1;
			LevelManager.caseVal = (LevelManager.caseVal^LevelManager.scoreKey2)-1^LevelManager.scoreKey2;
		}
	}

	/// <summary>
	/// Stops whatever clip is playing so the transition starts at once, sets zoom-in mode and
	/// stamps HandsWawing.timeCount one second ahead.
	/// </summary>
	void P1_P2()
	{
		fovKey = 1;
		if(caseCounter > 0)
		{
			GetComponent<Animation>().Stop();
			GetComponent<Animation>().Play(p1_p2.name);
			actionCounter = 5;
		}
		else
		{
			GetComponent<Animation>().Stop();
			GetComponent<Animation>().Play(p1_p2_E.name);
			actionCounter = 5;
		}
		HandsWawing.timeCount = Time.time+1;
	}
	
	/// <summary>
	/// Cuts any clip and plays the exit transition. The target camera stays on until FixedUpdate
	/// finishes zooming out.
	/// </summary>
	void P2_P1()
	{
		fovKey = 2;
		if(caseCounter > 0)
		{
			GetComponent<Animation>().Stop();
			GetComponent<Animation>().Play(p2_p1.name);
			actionCounter = 0;
		}
		else
		{
			GetComponent<Animation>().Stop();
			GetComponent<Animation>().Play(p2_p1_E.name);
			actionCounter = 0;
		}

		HandsWawing.timeCount = Time.time;
	}

	/// <summary>
	/// Runs only when no clip is playing and the reserve is above zero.
	/// </summary>
	void Reload()
	{
		if(!GetComponent<Animation>().isPlaying & (LevelManager.caseVal^LevelManager.scoreKey2)>0)
		{	if(caseCounter > 0)
			{
				// With rounds left, EventSound5 refills to one more than the magazine size. For
				// example, magazine 7 with a reserve of 20 gives 8. Input unlocks after 1.4 s.
				GetComponent<Animation>().Play(reload.name);
				actionCounter = 6;
				Invoke("EventSound2",s_delley_3);
				Invoke("EventSound3",s_delley_4);
				Invoke("EventSound5",s_delley_5);
				Invoke("Event1",1.4f);

			}
			else
			{
				// From empty, EventSound4 refills to at most the magazine size, so a reserve of 5
				// gives 5. Input unlocks after 1.8 s.
				GetComponent<Animation>().Play(reload_E.name);
				actionCounter = 6;
				Invoke("EventSound2",s_delley_3);
				Invoke("EventSound3",s_delley_4);
				Invoke("EventSound4",s_delley_5);
				Invoke("EventSound1",s_delley_6);
				Invoke("Event1",1.8f);
			}
			HandsWawing.timeCount = Time.time;
			// reloadFlag is cleared whenever a reload starts.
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
			caseCounter = Mathf.Min(magazine, LevelManager.caseVal^LevelManager.scoreKey2);
	}
	void EventSound5()
	{
		event_dinamic.clip = evSound[4];
		event_dinamic.Play();
		caseCounter = Mathf.Min(magazine+1, LevelManager.caseVal^LevelManager.scoreKey2);
	}

	void Event1()
	{
		actionCounter = 0;		
	}
	void Event2()
	{
		actionCounter = 5;
	}
}
