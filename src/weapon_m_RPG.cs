/*
 * Drives a first-person rocket launcher. Update reads mouse, Q, E and R input and, through the
 * private actionCounter state (0 hip-ready, 5 aimed, 6 reloading, 7 just fired), calls the fire,
 * aim-in, aim-out and reload methods. Rounds in the tube live in caseCounter. The shared reserve
 * lives in LevelManager.caseVal, stored XORed with LevelManager.scoreKey2, so every read and write
 * passes through that XOR. Aim changes only set fovKey, and FixedUpdate then steps the camera
 * field of view and Mlook sensitivity toward the zoomed or normal values. Invoke timers end
 * lockouts, play reload sounds, refill the tube and, after a delay, take each fired round off the
 * reserve.
 */
using UnityEngine;


public class weapon_m_RPG : MonoBehaviour 
{
	public int Acuracy;
	/// <summary>
	/// Tube capacity. Start fills caseCounter to this value, and an empty reload refills to at most
	/// this value.
	/// </summary>
	public int magazine = 7;
	/// <summary>
	/// Divided by 180 to give the minimum seconds between shots, so the default of 60 gives 0.33 s.
	/// </summary>
	public float fireRate = 60;
	/// <summary>
	/// Rounds currently loaded. Each shot decrements it, and Update publishes it to
	/// LevelManager.caseCount every frame.
	/// </summary>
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
	private int evSound_index;
	/// <summary>
	/// EventSound through EventSound4 read indices 0 to 4 of this array.
	/// </summary>
	public AudioClip[] evSound = new AudioClip[1];
	/// <summary>
	/// Invoke delays in seconds. Reload uses 1 to 6 and 9 for its sound cues and the end of its
	/// lockout, and hip fire uses 3 to end the post-shot lockout.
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
	/// <summary>
	/// Weapon state read by Update: 0 hip-ready, 5 aimed, 6 reloading, 7 locked after a hip shot.
	/// Event1 returns it to 0.
	/// </summary>
	private int actionCounter;
	public GameObject FPC;
	/// <summary>
	/// Rocket mesh shown on the loaded launcher. It is hidden on each shot and shown again when an
	/// empty reload starts.
	/// </summary>
	public GameObject Rocket;
	/// <summary>
	/// Prefab spawned per shot. It needs a Rigidbody, and aimed shots also need a Collider on it.
	/// </summary>
	public GameObject RocketRG;
	private GameObject copy_RocketRG;
	private Rigidbody tmp_RocketRG;
	public Transform Launcher;
	public GameObject cameraFPC;
	public Camera shootingCamera;
	public Camera GunCamera;
	public Camera TargetCamera;
	public float targetingFOV = 50;
	public float minFOV = 35;
	public float maxFOV = 50;
	/// <summary>
	/// Growing multiplier for the sensitivity ramp while zooming in. It resets to 1 once
	/// sensitivity reaches the minimum.
	/// </summary>
	private int tormoz = 1;
	public GameObject muzle;
	/// <summary>
	/// Seconds since the last shot attempt. It grows every frame and is compared with fireRate/180.
	/// </summary>
	private float actionDelley;
	/// <summary>
	/// Zoom step mode for FixedUpdate: 10 before the first aim, 1 zooming in, 2 zooming out, 0 at
	/// rest.
	/// </summary>
	private int fovKey;	
	private float maxSens;
	private float minSens;

	// Use this for initialization
	void Start () 
	{
		caseCounter = magazine;
		ShootingEmiter.acuracy = Acuracy;
		TargetCamera.enabled = false;
		fovKey = 10;	
		p2fireFlag=0;
		Rocket.GetComponent<Renderer>().enabled = true;
		LevelManager.hitPoint = 0;
		// Volume settings are applied only when a non-empty shooting_version string is stored in
		// PlayerPrefs.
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
		// The flash is hidden here before any fire call runs, so a flash enabled by P1_fire or
		// P2_fire stays visible for just one frame.
		muzle.GetComponent<Renderer>().enabled = false;

		LevelManager.caseCount = caseCounter;
		maxSens = LevelManager.mouseSens;
		minSens = LevelManager.mouseSens2;

		// Sensitivities are fetched again every frame, and a non-positive minimum becomes 1.
		if(minSens <=0)
		{
			minSens = 1;
		}	
		// Releasing aim clears p2fireFlag before the state checks below run.
		if(keyTow2){p2fireFlag=0;}
		if(actionCounter == 0 & keyTow){ P1_P2 ();}
		if(actionCounter == 5 & keyTow2){ P2_P1 ();p2fireFlag=0;}
		// Hip fire needs the ready state, fireRate spacing, a click this frame and a decoded
		// reserve minus shots not yet deducted that is above zero. For example, a reserve of 2
		// with one shot pending leaves 1, so firing is allowed; with two shots pending it is
		// blocked.
		if(actionCounter == 0 & actionDelley >= fireRate/180  &((LevelManager.caseVal^LevelManager.scoreKey2) - pendingShots)>0 & keyOne){ P1_fire ();}
		// While aimed and still holding aim, E or the middle button stamps HandsWawing.timeCount.
		// A click fires under the same spacing and reserve test as hip fire.
		if(actionCounter == 5 & keyTow){if(keyThree){HandsWawing.timeCount = Time.time;} if(keyOne & actionDelley >= fireRate/180 &((LevelManager.caseVal^LevelManager.scoreKey2) - pendingShots)>0 ){P2_fire ();}}
		if(keyR){if(actionCounter == 0){Reload();}}
	}

	void FixedUpdate()
	{	
		// Both cameras take targetingFOV on every physics step, so changing targetingFOV is how
		// the zoom is animated.
		GunCamera.fieldOfView = targetingFOV;
		shootingCamera.fieldOfView = targetingFOV;
		// With the defaults of 50 and 35, each step moves the FOV by 0.75, so a full zoom takes 20
		// steps.
		float deltaFOV = ((maxFOV - minFOV)/20);
		float deltaSens = ((maxSens - minSens)/20);
		Mlook pch = FPC.GetComponent<Mlook>();
		Mlook cch = cameraFPC.GetComponent<Mlook>();  
		cameraFPC.GetComponent<Mlook>().invertFlag =LevelManager.invFlag;

		if(fovKey == 10)
		{
			// Until the first aim, sensitivity is held at the full value on every step.
			pch.sensitivityX = maxSens;
			cch.sensitivityY = maxSens;
		}

		if(fovKey == 1 )
		{
			// Sensitivity falls by deltaSens times a growing tormoz, so after n steps it has
			// dropped by n(n+1)/2 twentieths. It therefore hits the minimum on the 6th step (21
			// twentieths) and is clamped there.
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
				
			// Zoom-in ends when the FOV reaches minFOV. The step mode goes idle, the target camera
			// turns on and sensitivity is pinned at the minimum.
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
			// Zoom-out raises sensitivity linearly by one twentieth per step and stops at maxFOV,
			// restoring full sensitivity.
			pch.sensitivityX += (((maxSens - minSens)/20));
			cch.sensitivityY += (((maxSens - minSens)/20));
			targetingFOV += deltaFOV;

			if(targetingFOV >= maxFOV)
			{	
				fovKey =0;
				pch.sensitivityX = maxSens;
				cch.sensitivityY = maxSens;
			}
		}
	}

	/// <summary>
	/// Fires from the hip. The branches test caseCounter before the decrement at the end. The
	/// full-shot branch runs when more than one round is loaded. The last-round branch runs for
	/// exactly one round, plays its own clip and sets a reload hint when the reserve exceeds 1. An
	/// empty tube only clicks.
	/// </summary>
	void P1_fire()
	{
		actionDelley = 0;
		LevelManager.hitPoint=0;
		if(caseCounter > 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation>().Stop(p1_fire.name);
			muzle.GetComponent<Renderer>().enabled = true;
			GetComponent<Animation>().Play(p1_fire.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play();
			Rocket.GetComponent<Renderer>().enabled = false;
			// The rocket spawns at the Launcher and is given 500 units per second along this
			// weapon's local forward axis.
			copy_RocketRG = Instantiate(RocketRG, Launcher.transform.position, Launcher.transform.rotation);
			tmp_RocketRG = copy_RocketRG.GetComponent<Rigidbody>();
			tmp_RocketRG.velocity = transform.TransformDirection(0, 0, 500);
			// Blocks all input until Event1 runs s_delley_3 seconds later.
			actionCounter = 7;
			Invoke("Event1",s_delley_3);
		}

		if(caseCounter == 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation>().Stop(p1_fire.name);
			muzle.GetComponent<Renderer>().enabled = true;
			GetComponent<Animation>().Play(p1_fire_L.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play();
			Rocket.GetComponent<Renderer>().enabled = false;
			copy_RocketRG = Instantiate(RocketRG, Launcher.transform.position, Launcher.transform.rotation);
			tmp_RocketRG = copy_RocketRG.GetComponent<Rigidbody>();
			tmp_RocketRG.velocity = transform.TransformDirection(0, 0, 500);
			actionCounter = 7;
			Invoke("Event1",s_delley_3);
			if((LevelManager.caseVal ^ LevelManager.scoreKey2)>1){LevelManager.reloadFlag = 1;}
		}

		if(caseCounter <= 0)
		{
			GetComponent<Animation>().Play(p1_idle_E.name);
			gun_dinamic.clip = fireSoundL;
			gun_dinamic.Play();
		}
		// The reserve is not decremented here. pendingShots holds the shot until Event4 deducts it
		// 1.7 s later, and Update subtracts pending shots in its reserve check.
		if(caseCounter >= 1)
		{
			caseCounter -=1;
            pendingShots++;
            Invoke("Event4", 1.7f);
        }
    }

	/// <summary>
	/// Aimed fire, with the same round branches as P1_fire. It keeps actionCounter at 5, so another
	/// aimed shot only waits for the fireRate spacing. It has no empty-tube branch.
	/// </summary>
	void P2_fire()
	{
		actionDelley = 0;
		LevelManager.hitPoint = 0;
		if(caseCounter > 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation>().Stop(p2_fire.name);
			muzle.GetComponent<Renderer>().enabled = true;
			GetComponent<Animation>().Play(p2_fire.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play();
			Rocket.GetComponent<Renderer>().enabled = false;
			copy_RocketRG = Instantiate(RocketRG, Launcher.transform.position, Launcher.transform.rotation);
			tmp_RocketRG = copy_RocketRG.GetComponent<Rigidbody>();
			tmp_RocketRG.velocity = transform.TransformDirection(0, 0, 500);
			// Keeps the new rocket from colliding with the collider on this object's root.
			Physics.IgnoreCollision(copy_RocketRG.GetComponent<Collider>(), transform.root.GetComponent<Collider>());
		}

		if(caseCounter == 1)
		{
			ShootingEmiter.actionCounter = 1;
			GetComponent<Animation>().Stop(p2_fire.name);
			muzle.GetComponent<Renderer>().enabled = true;
			GetComponent<Animation>().Play(p2_fire_L.name);
			gun_dinamic.clip = fireSound;
			gun_dinamic.Play();
			Rocket.GetComponent<Renderer>().enabled = false;
			copy_RocketRG = Instantiate(RocketRG, Launcher.transform.position, Launcher.transform.rotation);
			tmp_RocketRG = copy_RocketRG.GetComponent<Rigidbody>();
			tmp_RocketRG.velocity = transform.TransformDirection(0, 0, 500);
			Physics.IgnoreCollision(copy_RocketRG.GetComponent<Collider>(), transform.root.GetComponent<Collider>());

			if((LevelManager.caseVal ^ LevelManager.scoreKey2)>1){LevelManager.reloadFlag = 1;}
		}

		if(caseCounter >= 1)
		{
			caseCounter -=1;
			pendingShots++;
			// The reserve deduction is deferred as in P1_fire, here by 1.5 s.
			Invoke("Event4",1.5f);
		}
    }


	/// <summary>
	/// Starts aiming. It sets zoom-in mode for FixedUpdate and picks the loaded or empty transition
	/// clip, entering state 5 either way.
	/// </summary>
	void P1_P2()
	{
		fovKey = 1;
		if(caseCounter > 0)
		{
			GetComponent<Animation>().Play(p1_p2.name);
			actionCounter = 5;
		}
		else
		{
			GetComponent<Animation>().Play(p1_p2_E.name);
			actionCounter = 5;
		}
		// While p2fireFlag is below 1, HandsWawing.timeCount is stamped 3 s ahead.
		if(p2fireFlag<1){HandsWawing.timeCount = Time.time+3;}
	}
	
	/// <summary>
	/// Leaves aim. The target camera turns off at once, FixedUpdate gets zoom-out mode, and the
	/// exit clip is queued behind any playing fire animation so that animation is not cut off.
	/// </summary>
	void P2_P1()
	{
		fovKey = 2;
		TargetCamera.enabled = false;
		if(caseCounter > 0)
		{
			GetComponent<Animation>().PlayQueued(p2_p1.name);
			actionCounter = 0;
		}
		else
		{
			GetComponent<Animation>().PlayQueued(p2_p1_E.name);
			actionCounter = 0;
		}
		HandsWawing.timeCount = Time.time;
	}

	void Reload()
	{
		// Runs only when no animation is playing and the reserve is above zero. Only an empty tube
		// is reloaded, but the hand timer and reloadFlag are reset in either case.
		if(!GetComponent<Animation>().isPlaying & (LevelManager.caseVal^LevelManager.scoreKey2)>0)
		{	
			if(caseCounter <= 0)
			{	Rocket.GetComponent<Renderer>().enabled = true;
				GetComponent<Animation>().Play(reload_E.name);
				// State 6 blocks fire and aim until Event1 runs at s_delley_9. EventSound4 refills
				// the tube earlier, at s_delley_6.
				actionCounter = 6;
				Invoke("EventSound",s_delley_1);
				Invoke("EventSound2",s_delley_2);
				Invoke("EventSound3",s_delley_3);
				Invoke("EventSound2",s_delley_4);
				Invoke("EventSound",s_delley_5);
				Invoke("EventSound4",s_delley_6);
				Invoke("Event1",s_delley_9 );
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
			// Refills to the smaller of the tube capacity and the decoded reserve. For example,
			// magazine 7 with a reserve of 3 gives 3.
			caseCounter = Mathf.Min(magazine, LevelManager.caseVal^LevelManager.scoreKey2);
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
	void Event4()
	{
		// Decodes the reserve, subtracts one and re-encodes it with the same XOR. Subtraction
		// binds tighter than ^, so this is ((caseVal ^ key) - 1) ^ key.
		LevelManager.caseVal = (LevelManager.caseVal^LevelManager.scoreKey2)-1^LevelManager.scoreKey2;
		pendingShots--;
	}
	/// <summary>
	/// Cleared on aim release. While it is below 1, P1_P2 pushes the hand timer forward.
	/// </summary>
	private int p2fireFlag;
	/// <summary>
	/// Shots already fired whose reserve deduction by Event4 is still scheduled.
	/// </summary>
	private int pendingShots;
}
