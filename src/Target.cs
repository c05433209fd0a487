/*
 * Drives one shootable target through a routine chosen by targetType and polled in Update. Its
 * public actionCounter works as a mailbox: Target_Zone.ApplyHit writes 1 for a hit and
 * T_SET_MANAGER writes 2 to make it rise, and most routines clear it after acting. funcKey records
 * whether the target is up (1) and can take hits or is down (0); the Type helper methods play the
 * rise or fall animation and sound and set funcKey. Types 7, 8 and 54 report back by writing the
 * manager's static actionCounter, and types 52 to 56 spawn copies of instUFO or instSPY instead of
 * animating.
 */
using UnityEngine;

public class Target : MonoBehaviour
{
    public int targetType;

    /// <summary>
    /// 1 while up and able to register hits, 0 while down; most routines act on a hit only when it
    /// is 1 and on a rise request only when it is 0.
    /// </summary>
    public int funcKey = 1;

    /// <summary>
    /// Hits still needed before the target falls, counted down once per hit.
    /// </summary>
    public int hitValue = 5;
    /// <summary>
    /// 1 means hit and 2 means rise requested; types 7 and 8 park it at 3, which matches neither
    /// check.
    /// </summary>
    public int actionCounter;
    /// <summary>
    /// Starting hitValue, copied in Start so that types 7 and 8 can restore it after each fall.
    /// </summary>
    private int hitValueTemp;
    /// <summary>
    /// Written every frame from hole by each Target; ShootingEmiter reads it to pick the
    /// bullet-hole prefab, so the value from the last Target to update is used.
    /// </summary>
    public static int holeType;
    public int hole;

    public AudioSource dinamic;
    public AudioClip targetFall;
    public AudioClip targetUp;
    public AudioClip targetHit;

    public GameObject renderBody;
    public ParticleSystem hitParticles;

    public Rigidbody instUFO;
    private Rigidbody copyUFO;
    public GameObject instSPY;
    private GameObject copySPY;

    public AnimationClip animationFall;

    public AnimationClip animationUp;
    public AnimationClip animationWaitDown;

    public float animationSpeed = (float)1;

    /// <summary>
    /// Sideways speed for types 4, 8 and 9; its sign flips at the edges of the track.
    /// </summary>
    public float targetSpeed = (float)0.2;
    /// <summary>
    /// Seconds an auto-dropping target (types 3, 4, 6 and 9) stays up after rising.
    /// </summary>
    public float targetWait = (float)1.5;
    
    /// <summary>
    /// Seconds since the last reset, advanced in Update; reset in Start, on each rise and on each
    /// type 56 spawn.
    /// </summary>
    private float actionDelley=0;

    void Awake()
    {
        // Types 2 to 49 start in the lowered pose and wait for a rise request; types 0, 1 and 50
        // or above skip this.
        if(targetType >= 2 && targetType<50)
            GetComponent<Animation>().Play(animationWaitDown.name);
    }

    // Start is called before the first frame update
    void Start()
    {
        // PlayerPrefs.GetFloat returns 0 when the key is missing, so a missing or zero setting
        // falls back to full volume.
        if (PlayerPrefs.GetFloat("shooting_sound") > 0f)
        {
            dinamic.volume = PlayerPrefs.GetFloat("shooting_sound");
        }
        else
        {
            dinamic.volume = (float)1.0;
        }

        // Only the animated types need these clips; types 50 and above spawn or hide objects
        // instead.
        if (targetType < 50)
        {
            GetComponent<Animation>()[animationFall.name].speed = animationSpeed;
            GetComponent<Animation>()[animationUp.name].speed = animationSpeed;
        }
        hitValueTemp = hitValue;
        actionDelley = 0;
    }

    // Update is called once per frame
    void Update()
    {
        holeType = hole;

        Vector3 position = transform.position;
        actionDelley += Time.deltaTime;

        //游꿢 TYPE 0. Fallen target.
        if (targetType == 0)
        {
            // Each hit takes one from hitValue; with the default of 5, the target falls on the
            // fifth hit.
            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                hitValue--;
                actionCounter = 0;

                if (hitValue <= 0)
                    Type01_Fall();
            }
        }

        //游꿢 End TYPE 0.

        //游꿢 TYPE 1.

        if (targetType == 1)
        {
          
            // Falls on the first hit; the funcKey of 0 set by Type01_Fall keeps later hits from
            // registering.
            if (actionCounter == 1 && funcKey == 1)
            {
                Type01_Fall();
            }
        }
        //游꿢 End TYPE 1.


        //游꿢 TYPE 2.

        if (targetType == 2)
        {
            // Rises on request only while down; a hit makes it fall, so it stays up until struck.
            if (actionCounter == 2 && funcKey == 0)
            {

                Type02_Up();
            }

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                Type02_Fall();
            }
        }
        //游꿢 End TYPE 2.

        //游꿢 TYPE 3.

        if (targetType == 3)
        {
            if (actionCounter == 2 && funcKey == 0)
            {
                Type03_Up();
            }

            // Drops targetWait seconds after Type03_Up reset actionDelley; a hit below only plays
            // a sound and does not drop it.
            if (actionDelley > targetWait && funcKey == 1)
            {
                Type03_Fall();
            }

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                actionCounter = 0;
            }
        }
        //游꿢 End TYPE 3.
        //Type 04 ___________
        if (targetType == 4)
        {
            if (actionCounter == 2 && funcKey == 0)
            {
                Type03_Up();
            }

            if (actionDelley > targetWait && funcKey == 1)
            {
                Type03_Fall();
            }

            //Движение
            position.x = position.x + ((targetSpeed * Time.deltaTime) * 50);
            // Moves every frame whether up or down: targetSpeed 0.2 at 60 fps gives 0.2 × 0.0167 ×
            // 50 ≈ 0.17 units per frame, about 10 units per second.
            transform.position = position;
            // Past ±9 the position is clamped to the edge before the speed reverses, so it cannot
            // drift further out over several frames.
            if (position.x < -9 || position.x > 9)
            {

                if (position.x < -9) position.x = -9;
                if (position.x > 9) position.x = 9;

                transform.position = position;
                targetSpeed = -1 * targetSpeed;
            }

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                actionCounter = 0;
            }
        }
        //End Type 04 ___________

        //游꿢 TYPE 5.

        if (targetType == 5)
        {
            // Rises like type 2 but falls through Type01_Fall when hit.
            if (actionCounter == 2 && funcKey == 0)
            {

                Type02_Up();
            }

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                Type01_Fall();
            }
        }
        //游꿢 End TYPE 5.

        //游꿢 TYPE 6.

        if (targetType == 6)
        {
            if (actionCounter == 2 && funcKey == 0)
            {
                Type03_Up();
            }

            // Drops after targetWait or on a hit, whichever comes first.
            if (actionDelley > targetWait && funcKey == 1)
            {
                Type02_Fall();
            }

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                Type02_Fall();
            }
        }

        if (targetType == 7)
        {
            if (actionCounter == 2 && funcKey == 0)
            {
                // Type07_Up leaves actionCounter at 3 rather than 0.
                Type07_Up();
            }

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                hitValue--;
                actionCounter = 3;

                // After the last hit it falls, reports 4 to T_SET_MANAGER so the next target can
                // rise, and restores hitValue for its next rise; with hitValueTemp 5, every rise
                // takes five hits.
                if (hitValue <= 0)
                {
                    Type01_Fall();
                    T_SET_MANAGER.actionCounter = 4;
                    hitValue = hitValueTemp;
                }
            }
        }

        if (targetType == 8)
        {
            position.x = position.x + ((targetSpeed * Time.deltaTime) * 50);
            transform.position = position;
            // Unlike type 4 there is no clamp: past ±20 the speed flips and the target walks back.
            if (position.x > 20 || position.x < -20)
            {
                targetSpeed = -1*targetSpeed;
            }

            if (actionCounter == 2 && funcKey == 0)
            {
                Type07_Up();
            }

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                hitValue--;
                actionCounter = 3;

                if (hitValue <= 0)
                {
                    Type01_Fall();
                    T_SET_MANAGER.actionCounter = 4;
                    hitValue = hitValueTemp;
                }
            }
        }

        // Same timed rise and drop as type 4, but over a ±20 range without clamping.
        if (targetType == 9)
        {
            if (actionCounter == 2 && funcKey == 0)
            {
                Type03_Up();
            }

            if (actionDelley > targetWait && funcKey == 1)
            {
                Type03_Fall();
            }
            //Движение
            position.x = position.x + ((targetSpeed * Time.deltaTime) * 50);
            transform.position = position;
            if (position.x > 20 || position.x < -20)
            {

                targetSpeed = -1 * targetSpeed;
            }

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                actionCounter = 0;
            }


        }
        //游꿢 TYPE 50.

        if (targetType == 50)
        {

            // Particles are stopped every frame, so the Emit below produces one burst per hit.
            hitParticles.Stop();
            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                // Each hit hides the body and emits a burst of 100 particles.
                renderBody.GetComponent<Renderer>().enabled = false;
                hitParticles.Emit(100);
                hitValue--;
                actionCounter = 0;

                // Type50_Fall clears funcKey, so hits after that are ignored.
                if (hitValue <= 0)
                    Type50_Fall();
            }
        }
        //游꿢 End TYPE 50.

        //游꿢 TYPE 51.


        if (targetType == 51)
        {
          

            if (actionCounter == 1 && funcKey == 1)
            {
                dinamic.clip = targetHit;
                dinamic.Play();
                hitValue--;
                actionCounter = 0;

                if (hitValue <= 0)
                    Type51_Fall();
            }
        }
        //游꿢 End TYPE 51.

        //游꿢 TYPE 52.

        if (targetType == 52)
        {
            // Each rise request spawns a fresh UFO copy; a hit only decrements hitValue.
            if (actionCounter == 2)
            {
                Type52_Up();
                actionCounter = 0;
            }

            if (actionCounter == 1)
            {
                hitValue--;
                actionCounter = 0;
            }
        }
        //游꿢 End TYPE 52.

        //游꿢 TYPE 53.

        if (targetType == 53)
        {
            if (actionCounter == 2)
            {
                Type53_Up();
                actionCounter = 0;
            }

            if (actionCounter == 1)
            {
                hitValue--;
                actionCounter = 0;
            }
        }
        //游꿢 End TYPE 53.

        //游꿢 TYPE 54.

        if (targetType == 54)
        {
            if (actionCounter == 2)
            {
                Type54_Up();
                actionCounter = 0;
            }

            // This branch does not check funcKey: any hit counts, destroys the spawned copy and
            // reports 10 to the manager.
            if (actionCounter == 1)
            {
                hitValue--;
                Type54_Fall();
                actionCounter = 0;
            }
        }
        //游꿢 End TYPE 54.

        //游꿢 TYPE 55.

        if (targetType == 55)
        {
            // Any rand value from 0 to 5 leads to Type54_Up, and the request is cleared either
            // way.
            if (actionCounter == 2)
            {
                int rand = Random.Range(0, 6);
                if (rand <= 4)
                {
                    Type54_Up();
                    actionCounter = 0;
                }
                if (rand > 4)
                {
                    Type54_Up();
                    actionCounter = 0;
                }
            }
        }
        //游꿢 End TYPE 55.

        //游꿢 TYPE 56.

        if (targetType == 56)
        {
            // Each spawn restarts actionDelley; after 70 s, the copy from the latest spawn is
            // destroyed.
            if (actionCounter == 2)
            {
                Type56_Up();
                actionCounter = 0;
                actionDelley = 0;
            }

            if (actionDelley >= 70)
            {
                actionDelley = 0;
                Destroy(copySPY);
            }
        }
        //游꿢 End TYPE 56.
    }
    //游꿢 Type50 UFO
    void Type50_Fall()
    {
        // Stops the particles, plays the fall sound and clears funcKey without animating, because
        // the body was already hidden by the hits.
        hitParticles.Stop();
        dinamic.clip = targetFall;
        dinamic.Play();
        actionCounter = 0;
        funcKey = 0;

    }
    //游꿢 End Type 50
    //游꿢 Type51 Craw

    void Type51_Fall()
    {
        dinamic.clip = targetFall;
        dinamic.Play();
        actionCounter = 0;
        funcKey = 0;

    }
    //游꿢 Type01

    void Type01_Fall()
    {
        // Plays the fall animation and sound, clears the request and sets funcKey to 0 so the
        // target counts as down; Type02_Fall and Type03_Fall take the same steps.
        GetComponent<Animation>().Play(animationFall.name);
        dinamic.clip = targetFall;
        dinamic.Play();
        actionCounter = 0;
        funcKey = 0;

    }

    void Type02_Up()
    {
        // Raises the target, marks it as up and restarts actionDelley so auto-drop timing counts
        // from this rise.
        GetComponent<Animation>().Play(animationUp.name);

        dinamic.clip = targetUp;
        dinamic.Play();

        actionCounter = 0;
        funcKey = 1;
        actionDelley = 0;

    }

    void Type07_Up()
    {
        GetComponent<Animation>().Play(animationUp.name);

        dinamic.clip = targetUp;
        dinamic.Play();

        // 3 matches neither the hit check nor the rise check, so a type 7 or 8 target simply waits
        // for the next hit.
        actionCounter = 3;
        funcKey = 1;
        actionDelley = 0;

    }
    //end Type 07

    void Type02_Fall()
    {
        GetComponent<Animation>().Play(animationFall.name);
        dinamic.clip = targetFall;
        dinamic.Play();
        actionCounter = 0;
        funcKey = 0;

    }

    void Type03_Up()
    {
        GetComponent<Animation>().Play(animationUp.name);
        dinamic.clip = targetUp;
        dinamic.Play();
        actionCounter = 0;
        funcKey = 1;
        actionDelley = 0;

    }

    void Type03_Fall()
    {
        GetComponent<Animation>().Play(animationFall.name);
        dinamic.clip = targetFall;
        dinamic.Play();
        actionCounter = 0;
        funcKey = 0;

    }

    //游꿢 Type52 UFO

    void Type52_Up()
    {
        // Random.Range with int arguments excludes 25, so the yaw lies between -25 and 24 degrees;
        // the pitch is fixed at 27.
        int rand = Random.Range(-25, 25);
        Vector3 eulerRot = transform.localEulerAngles;

        eulerRot = new Vector3(27f, (float)(rand), 0);
        transform.localEulerAngles = eulerRot;

        // copyUFO keeps only the latest copy; earlier copies are not tracked here.
        copyUFO = Instantiate(instUFO, transform.position, transform.rotation);
        // Launches at 40 units per second along the spawner's local -Z, using the rotation just
        // set.
        copyUFO.velocity = transform.TransformDirection(0, 0, -40);
        dinamic.clip = targetUp;
        dinamic.Play();
    }//游꿢 Type53 UFO2
    void Type53_Up()
    {

        copyUFO = Instantiate(instUFO, transform.position, transform.rotation);
        // Same kind of launch at 28 units per second, using whatever rotation the spawner already
        // has.
        copyUFO.velocity = transform.TransformDirection(0, 0, -28);
        dinamic.clip = targetUp;
        dinamic.Play();
    }
    //游꿢 Type54 Pian+Down

    void Type54_Up()
    {

        // copySPY is overwritten on each spawn, so Type54_Fall and the type 56 timer destroy only
        // the latest copy.
        copySPY = Instantiate(instSPY, transform.position, transform.rotation);
        
    }
    void Type54_Fall()
    {
        // 10 tells T_SET_MANAGER that this target is down; manager types 11 and 12 respond by
        // raising a replacement on the next step.
        T_SET_MANAGER.actionCounter = 10;
        Destroy(copySPY);
        actionCounter = 0;
        funcKey = 0;
    }
    //游꿢 Type55 Pian+Down

    void Type55_Fall()
    {
        
        actionCounter = 0;
    }

    // 游꿢 Type 56
    //UP and down

    void Type56_Up()
    {

        copySPY = Instantiate(instSPY, transform.position, transform.rotation);

    }

 }
