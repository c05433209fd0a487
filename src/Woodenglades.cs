/*
 * Unity behaviours for a first-person game. WOG.Awake builds the scene: it adds a camera rig,
 * creates a 256-pixel sprite canvas with two regions, sets up a light controller and adds the
 * weapon, spawner and movement components. CamAnimController drives the walk animation, footstep
 * sounds and a jump flag. The Destroy* components remove objects on a timer, on collision or when
 * an "ApplyHit" message arrives; DestroyRockets sends that message to rigidbodies near its blast.
 * DestroyPlayer sets LevelManager.actionCounter, which DestroyPrefab polls to decide when to
 * remove itself. HandsWawing sways the hands on a repeating ten-second schedule and pulls them
 * forward while firing.
 */
using System;
using System.Collections;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// Holds one sprite reference into a UiAtlas (by Index) plus a tint and a scale; Set fills all four
/// fields at once.
/// </summary>
public struct CanvasBar
{
	public void Set(UiAtlas canvas, int index, Color tint, float scale)
	{
		this.Canvas = canvas;
		this.Index = index;
		this.Tint = tint;
		this.Scale = scale;
	}

	/// <summary>
	/// Multiplies the sprite's pixel width by Scale and truncates toward zero, e.g. width 10 at
	/// Scale 0.5 gives 5, width 64 at Scale 1.5 gives 96; Canvas must be set first or the lookup
	/// throws.
	/// </summary>
	public int GetScaledSize()
	{
		return (int)(this.Canvas.LookupSprite(this.Index).pixelWidth * this.Scale);
	}

	public UiAtlas Canvas;

	public int Index;

	public Color Tint;

	public float Scale;
}


public class WOG : MonoBehaviour
{
	private void Awake() {
		// Stack traces are switched off only for plain Log messages; warnings and errors keep
		// theirs.
		Application.runInBackground = true;

		Application.SetStackTraceLogType( LogType.Log, StackTraceLogType.None );

		// Published before any component below is added, so their own Awake code can reach
		// WOG.instance.
		WOG.instance = this;

		// GameObject.Find returns null when no object has that name, so AddComponent on the next
		// line would throw a NullReferenceException.
		GameObject cameraObject = GameObject.Find(CameraNameSource.Value());
		StartupTrace.Step(53, "");
		cameraObject.AddComponent<CameraRig>();
		StartupTrace.Step(54, "");
		// Square canvas, CanvasSize by CanvasSize pixels; both regions below must fit inside it.
		WOG.canvas = new UiAtlas( CanvasArgSource.Value(), WOG.CanvasSize, WOG.CanvasSize, false );
		StartupTrace.Step(55, "");
		// Adds the background region (rows 0 to 179) and the bar region (rows 182 to 191); rows 180,
		// 181 and 192 to 255 belong to neither.
		WOG.canvas.AddSpriteRegion(0f, 0f, WOG.CanvasSize, WOG.ViewHeight, BackgroundColorSource.Value(), 1f);
		StartupTrace.Step(56, "");
		WOG.canvas.AddSpriteRegion(0f, 182f, WOG.CanvasSize, 10f, BarColorSource.Value(), 1f);
		StartupTrace.Step(57, "");
		GameObject lightRoot = GameObject.Find(LightRootNameSource.Value());
		StartupTrace.Step(59, "");
		LightC lightController = lightRoot.AddComponent<LightC>();
		StartupTrace.Step(60, "");
		lightController.primaryLight = GameObject.Find(PrimaryLightNameSource.Value()).GetComponent<Light>();
		StartupTrace.Step(61, "");
		lightController.secondaryLight = GameObject.Find(SecondaryLightNameSource.Value()).GetComponent<Light>();
		StartupTrace.Step(62, "");
		// Catches a primary object that exists but has no Light component, and reports it through
		// StartupTrace.Error.
		if (lightController.primaryLight == null)
		{
			StartupTrace.Error(MissingLightMessageSource.Value());
		}
		StartupTrace.Step(63, "");
		base.gameObject.AddComponent<WepC>();
		StartupTrace.Step(64, "");
		base.gameObject.AddComponent<EnemySpawner>();
		StartupTrace.Step(65, "");
		base.gameObject.AddComponent<PlayerMovement>();
		StartupTrace.Step(66, "");
	}

	/// <summary>
	/// Width and height of the square canvas in pixels.
	/// </summary>
	private const int CanvasSize = 256;

	/// <summary>
	/// Height of the background region at the top of the canvas.
	/// </summary>
	private const int ViewHeight = 180;

	private static WOG.GameState state;

	/// <summary>
	/// Set in Awake to the last WOG instance that woke.
	/// </summary>
	public static WOG instance;

	public static UiAtlas canvas;

	private enum GameState
	{
		Idle,

		Starting,

		Running,

		Stopped
	}
}


public class CamAnimController : MonoBehaviour
{
	/// <summary>
	/// Set in Awake so other code can reach the active controller.
	/// </summary>
	public static CamAnimController self;

	/// <summary>
	/// Element 0 holds the Time.time after which the next footstep may play.
	/// </summary>
	public float[] nextTimes = new float[] { 1f };

	/// <summary>
	/// Element 0 is the gap in seconds between footsteps; with 1, steps play at most once a second.
	/// </summary>
	public float[] delays = new float[] { 1f };

	/// <summary>
	/// Vertical local offset the camera is held at while moving.
	/// </summary>
	public float k;

	public AudioClip StepSound;

	public bool grounded;

	private bool jumped;

	private bool groundFirst;

	private void Awake()
	{
		CamAnimController.self = this;
	}

	private void Start()
	{
		DateTime now = DateTime.Now;
		// The seed is month + day + minute + second, so it lies between 2 and 161 and many
		// different start times share a seed.
		UnityEngine.Random.InitState(now.Month + now.Day + now.Minute + now.Second);
	}

	private void Animate()
	{
		(base.GetComponent(typeof(Animation)) as Animation).Play("FP_forward");
	}

	/// <summary>
	/// The timer advances even when Footstep skips playing because the player is airborne, so
	/// landing does not cause an instant step.
	/// </summary>
	private void StepSounds()
	{
		if (this.nextTimes[0] < Time.time)
		{
			this.Footstep();
			this.nextTimes[0] = Time.time + this.delays[0];
		}
	}

	private void Footstep()
	{
		if (this.grounded)
		{
			base.GetComponentInChildren<AudioSource>().clip = this.StepSound;
			// Random pitch between 0.9 and 1.1 keeps repeated steps from sounding identical.
			base.GetComponentInChildren<AudioSource>().pitch = UnityEngine.Random.Range(0.9f, 1.1f);
			base.GetComponentInChildren<AudioSource>().Play();
		}
	}

	private void Update()
	{
		if (Input.GetAxis("Vertical") != 0f)
		{
			if (this.grounded)
			{
				this.Animate();
			}
			this.StepSounds();
			// Pins the camera to (0, k, 0) locally while moving, undoing any drift from the
			// animation.
			base.transform.localPosition = new Vector3(0f, this.k, 0f);
		}
		else
		{
			(base.GetComponent(typeof(Animation)) as Animation).Stop();
		}
		RaycastHit raycastHit;
		Vector3 direction = base.transform.TransformDirection(Vector3.forward);
		// Runs after the movement block, so a wall closer than 1 unit ahead stops the walk
		// animation even in a frame where Animate just played it.
		if (Physics.Raycast(base.transform.position, direction, out raycastHit) && raycastHit.distance < 1f)
		{
			(base.GetComponent(typeof(Animation)) as Animation).Stop();
		}
		if (Input.GetButtonDown("Jump"))
		{
			base.StartCoroutine(this.SetJumpedAfterFrame());
		}
		if (this.jumped && this.grounded)
		{
			base.StartCoroutine(this.SetJumpedAfterFrame());
		}
	}

	/// <summary>
	/// Sets jumped only at the end of the frame, after every Update has run.
	/// </summary>
	private IEnumerator SetJumpedAfterFrame()
	{
		yield return new WaitForEndOfFrame();
		this.jumped = true;
		yield break;
	}
}


public class DestroyCollider : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
	}

	private void OnCollisionEnter(Collision collision)
	{
		this.KillCollider();
	}

	private void KillCollider()
	{
		// Disabling the collider at once matters because Destroy only takes effect at the end of
		// the frame, so the object stops colliding immediately.
		base.GetComponent<Collider>().enabled = false;
		Object.Destroy(base.gameObject);
	}
}


public class DestroyExplosion : MonoBehaviour
{
	public float expTime = 1f;

	private void Start()
	{
		// Removes the object expTime seconds after it starts.
		base.Invoke("KillRocket", this.expTime);
	}

	private void Update()
	{
	}

	private void KillRocket()
	{
		ParticleSystem componentInChildren = base.GetComponentInChildren<ParticleSystem>();
		if (componentInChildren)
		{
			componentInChildren.Stop();
		}
		// Detaching the children keeps them from being destroyed with this object.
		base.transform.DetachChildren();
		Object.Destroy(base.gameObject);
	}
}


public class DestroyPlayer : MonoBehaviour
{
	public GameObject blood;

	private int actionCounter;

	private void Start()
	{
		this.blood.GetComponent<Renderer>().enabled = false;
		this.actionCounter = 0;
	}

	/// <summary>
	/// Once hit, slides the blood object down 0.03 units per second.
	/// </summary>
	private void Update()
	{
		if (this.actionCounter > 0)
		{
			Vector3 localPosition = this.blood.transform.localPosition;
			localPosition.y -= 0.03f * Time.deltaTime;
			this.blood.transform.localPosition = localPosition;
		}
	}

	/// <summary>
	/// Receives the "ApplyHit" message that DestroyRockets sends upwards with a damage of 1.
	/// </summary>
	private void ApplyHit(int damage)
	{
		if (damage >= 1)
		{
			this.blood.GetComponent<Renderer>().enabled = true;
			this.actionCounter = 1;
			// Nonzero actionCounter keeps DestroyPrefab objects alive.
			LevelManager.actionCounter = 1;
			// Stores 1 XOR LevelManager.scoreKey2 rather than a plain 1.
			LevelManager.caseVal = ( 1 ^ LevelManager.scoreKey2);
		}
	}
}


public class DestroyPrefab : MonoBehaviour
{
	private void Start()
	{
	}

	private void Update()
	{
		// Checked every frame, so the object lives only while LevelManager.actionCounter is
		// nonzero and is removed in the first frame it reads 0.
		if (LevelManager.actionCounter == 0)
		{
			Object.Destroy(base.gameObject);
		}
	}
}


public class DestroyRockets : MonoBehaviour
{
	public GameObject expl;

	public float explosionRadius = 10f;

	public float explosionPower = 200000f;

	public float explosionDamage = 200f;

	private GameObject copyExpl;

	public float lifeTime = 1.2f;

	private void Start()
	{
		// Destroys the rocket after lifeTime seconds if it has not hit anything.
		base.Invoke("KillRocket", this.lifeTime);
	}

	private void Update()
	{
	}

	private void OnCollisionEnter(Collision collision)
	{
		ContactPoint contactPoint = collision.contacts[0];
		// Turns the explosion's up axis to match the surface normal at the first contact point.
		Quaternion rotation = Quaternion.FromToRotation(Vector3.up, contactPoint.normal);
		Object.Instantiate(this.expl, contactPoint.point, rotation);
		// A rigidbody with several colliders inside the radius gets the force and the hit message
		// once for each of them.
		foreach (Collider collider in Physics.OverlapSphere(base.transform.position, this.explosionRadius))
		{
			Rigidbody body = collider.GetComponent<Rigidbody>();
			if (body)
			{
				body.AddExplosionForce(this.explosionPower, base.transform.position, this.explosionRadius);
				// DontRequireReceiver lets objects without an ApplyHit method ignore the message
				// instead of logging an error.
				body.SendMessageUpwards("ApplyHit", 1, SendMessageOptions.DontRequireReceiver);
			}
		}
		this.KillRocket();
	}

	private void KillRocket()
	{
		ParticleSystem componentInChildren = base.GetComponentInChildren<ParticleSystem>();
		if (componentInChildren)
		{
			componentInChildren.Stop();
		}
		base.transform.DetachChildren();
		Object.Destroy(base.gameObject);
	}
}


public class DestroySPY : MonoBehaviour
{
	public GameObject RocketRG;

	private GameObject copy_RocketRG;

	public float expTime = 1f;

	/// <summary>
	/// Timing out destroys the object without spawning RocketRG; only a hit or a collision spawns
	/// it.
	/// </summary>
	private void Start()
	{
		base.Invoke("KillRocket", this.expTime);
	}

	private void Update()
	{
	}

	private void KillRocket()
	{
		Object.Destroy(base.gameObject);
	}

	private void ApplyHit(int damage)
	{
		if (damage >= 1)
		{
			this.copy_RocketRG = Object.Instantiate(this.RocketRG, base.transform.position, base.transform.rotation);
			Object.Destroy(base.gameObject);
		}
	}

	private void OnCollisionEnter(Collision collision)
	{
		// Any collision replaces this object with a RocketRG copy at the same position and
		// rotation.
		this.copy_RocketRG = Object.Instantiate(this.RocketRG, base.transform.position, base.transform.rotation);
		Object.Destroy(base.gameObject);
	}
}


public class DestroyTarget : MonoBehaviour
{
	public float expTime = 1f;

	/// <summary>
	/// Removes the object expTime seconds after it starts.
	/// </summary>
	private void Start()
	{
		base.Invoke("KillRocket", this.expTime);
	}

	private void Update()
	{
	}

	private void KillRocket()
	{
		Object.Destroy(base.gameObject);
	}
}


public class DestroyUFO : MonoBehaviour
{
	public GameObject expl;

	private GameObject copyExpl;

	private void Start()
	{
	}

	private void Update()
	{
	}

	private void ApplyHit(int damage)
	{
		if (damage >= 1)
		{
			// Spawns the explosion prefab where the object was hit.
			this.copyExpl = Object.Instantiate(this.expl, base.transform.position, base.transform.rotation);
			Object.Destroy(base.gameObject);
			Object.Destroy(base.gameObject, 5f);
			ParticleSystem componentInChildren = base.GetComponentInChildren<ParticleSystem>();
			if (componentInChildren)
			{
				componentInChildren.Stop();
			}
			// Detaching the children keeps them from being destroyed with this object.
			base.transform.DetachChildren();
		}
	}
}


public class HandsWawing : MonoBehaviour
{
	/// <summary>
	/// Static, so every HandsWawing instance shares one cycle start time.
	/// </summary>
	public static float timeCount;

	public float Speed = 2f;

	/// <summary>
	/// Velocity reference for every SmoothDamp call in this class; all those calls update the same
	/// vector.
	/// </summary>
	public Vector3 netral = Vector3.zero;

	/// <summary>
	/// Number of fixed steps between sway updates; it shrinks during the cycle, so the sway speeds
	/// up.
	/// </summary>
	public int delley = 5;

	public float angDelta = 0.01f;

	public Transform pos0;

	public Transform pos1;

	public Transform pos2;

	public Transform pos3;

	public Transform pos4;

	public int counter;

	public float angX;

	public float angY;

	public float angZ;

	private void Start()
	{
		HandsWawing.timeCount = Time.time;
	}

	private void Update()
	{
	}

	/// <summary>
	/// With t = Time.time - timeCount, the phases are: below 2 s, ease back to pos0 with zero
	/// angles; 2-3 s, tilt x and y up; 3-5 s, tilt both down; 5-7 s, x up and y down; 7-9 s, x down
	/// and y up; 9-10 s, both up. The boundaries are inclusive, so at exactly t = 3 both adjacent
	/// phases run and their changes cancel out.
	/// </summary>
	private void FixedUpdate()
	{
		Vector3 restPosition = this.pos0.TransformPoint(0f, 0f, 0f);
		Vector3 firingPosition = this.pos2.TransformPoint(0f, 0f, 0f);
		Vector3 localEulerAngles = base.transform.localEulerAngles;
		this.counter++;
		// With delley at 0 or below, this is true on every fixed step.
		if (this.counter >= this.delley)
		{
			if (Time.time - HandsWawing.timeCount < 2f)
			{
				this.delley = 5;
				base.transform.position = Vector3.SmoothDamp(base.transform.position, restPosition, ref this.netral, 0.5f);
				this.angX = 0f;
				this.angY = 0f;
				this.angZ = 0f;
				localEulerAngles = base.transform.localEulerAngles;
				localEulerAngles.x = this.angX;
				localEulerAngles.y = this.angY;
				localEulerAngles.z = this.angZ;
				base.transform.localEulerAngles = localEulerAngles;
			}
			if (Time.time - HandsWawing.timeCount >= 2f && Time.time - HandsWawing.timeCount <= 3f)
			{
				this.angX += this.angDelta;
				this.angY += this.angDelta;
				this.angZ = 0f;
				localEulerAngles = base.transform.localEulerAngles;
				localEulerAngles.x = this.angX;
				localEulerAngles.y = this.angY;
				localEulerAngles.z = this.angZ;
				base.transform.localEulerAngles = localEulerAngles;
			}
			if (Time.time - HandsWawing.timeCount >= 3f && Time.time - HandsWawing.timeCount <= 5f)
			{
				this.angX -= this.angDelta;
				this.angY -= this.angDelta;
				this.angZ = 0f;
				localEulerAngles = base.transform.localEulerAngles;
				localEulerAngles.x = this.angX;
				localEulerAngles.y = this.angY;
				localEulerAngles.z = this.angZ;
				base.transform.localEulerAngles = localEulerAngles;
			}
			if (Time.time - HandsWawing.timeCount >= 5f && Time.time - HandsWawing.timeCount <= 7f)
			{
				this.angX += this.angDelta;
				this.angY -= this.angDelta;
				this.angZ = 0f;
				localEulerAngles = base.transform.localEulerAngles;
				localEulerAngles.x = this.angX;
				localEulerAngles.y = this.angY;
				localEulerAngles.z = this.angZ;
				base.transform.localEulerAngles = localEulerAngles;
			}
			if (Time.time - HandsWawing.timeCount >= 7f && Time.time - HandsWawing.timeCount <= 9f)
			{
				this.angX -= this.angDelta;
				this.angY += this.angDelta;
				this.angZ = 0f;
				localEulerAngles = base.transform.localEulerAngles;
				localEulerAngles.x = this.angX;
				localEulerAngles.y = this.angY;
				localEulerAngles.z = this.angZ;
				base.transform.localEulerAngles = localEulerAngles;
				// Runs on every sway update in this phase, so delley can drop below zero here; it
				// is clamped only in the wrap branch.
				this.delley--;
			}
			if (Time.time - HandsWawing.timeCount >= 9f && Time.time - HandsWawing.timeCount <= 10f)
			{
				this.angX += this.angDelta;
				this.angY += this.angDelta;
				this.angZ = 0f;
				localEulerAngles = base.transform.localEulerAngles;
				localEulerAngles.x = this.angX;
				localEulerAngles.y = this.angY;
				localEulerAngles.z = this.angZ;
				base.transform.localEulerAngles = localEulerAngles;
				this.delley -= 2;
			}
			if (Time.time - HandsWawing.timeCount > 10f)
			{
				// Moves the start back so the next cycle resumes at t = 2, skipping the rest
				// phase; only releasing the mouse restarts from t = 0.
				HandsWawing.timeCount = Time.time - 2f;
				this.delley -= 2;
				if (this.delley <= 0)
				{
					this.delley = 0;
				}
			}
			this.counter = 0;
		}
		// Firing pull runs on every fixed step, not only every delley steps, and returns early so
		// the rest-position pull below is skipped.
		if (LevelManager.fireTip == 2 && Input.GetMouseButton(0) && LevelManager.caseCount > 0)
		{
			base.transform.position = Vector3.SmoothDamp(base.transform.position, firingPosition, ref this.netral, 0.4f);
			this.angX -= this.angDelta;
			localEulerAngles = base.transform.localEulerAngles;
			localEulerAngles.x = this.angX;
			localEulerAngles.y = this.angY;
			localEulerAngles.z = this.angZ;
			base.transform.localEulerAngles = localEulerAngles;
			return;
		}
		if (LevelManager.fireTip == 2)
		{
			base.transform.position = Vector3.SmoothDamp(base.transform.position, restPosition, ref this.netral, 0.1f);
			if (Input.GetMouseButtonUp(0))
			{
				// Restarts the cycle at t = 0, so the hands settle at rest for 2 seconds after
				// firing.
				HandsWawing.timeCount = Time.time;
			}
		}
	}
}
