/*
 * Aims and fires a single raycast shot whenever the static actionCounter is 1. The shot pushes any
 * struck rigidbody, sends it ApplyHit, and leaves a bullet-hole clone at the hit point. Update
 * re-aims the emitter each frame from the static acuracy, and Target.holeType picks which hole
 * prefab is spawned.
 */
using UnityEngine;

public class ShootingEmiter : MonoBehaviour
{
    public static int acuracy;

    public static int actionCounter;

    public GameObject rayEmitBase;
    public Transform buletsHole;
    public Transform buletsHole2;
    public ParticleSystem hitParticles;
    public int shotRange = 40000;
    public int shotForce = 10000;
    public int damage = 1;

    float delta;

    void Start()
    {
        hitParticles.Stop();
    }

    void Update()
    {

        // acuracy of 15 gives delta 1.5, so the emitter yaws 1.5 degrees away from its parent's
        // forward.
        delta = acuracy * 0.1f;
        transform.localEulerAngles = new Vector3(0, delta, 0);
        int spinAngle = Random.Range(0, 100);
        rayEmitBase.transform.Rotate(0, 0, spinAngle);
        hitParticles.Stop();

        // A shot is taken only on a frame where the counter is 1; FireOneShot resets it to 0, so
        // each setting yields one shot.
        if (actionCounter == 1)
        {
            LevelManager.hitPoint = 0;
            FireOneShot();
        }

    }

    void FireOneShot()
    {
        var fwd = transform.TransformDirection(Vector3.forward);
        Debug.DrawLine(transform.position, fwd * shotRange, Color.red);

        RaycastHit hit;
        // No distance limit is passed to the raycast; shotRange only sizes the debug line.
        if (Physics.Raycast(transform.position, fwd, out hit))
        {
            if (hit.rigidbody)
            {
                hit.rigidbody.AddForceAtPosition(shotForce * fwd, hit.point);
                hit.collider.SendMessageUpwards("ApplyHit", damage, SendMessageOptions.DontRequireReceiver);
            }
            else
            {
                LevelManager.hitPoint = 0;
            }
            if (hit.collider && hit.collider.tag != "Bottle_Collider")
            {
                
                Quaternion hitRotation = Quaternion.FromToRotation(Vector3.up, hit.normal);
                Transform clone = null;
                if (Target.holeType == 0)
                {
                    clone = Instantiate(buletsHole, hit.point, hitRotation);
                }
                if (Target.holeType == 1)
                {
                    clone = Instantiate(buletsHole2, hit.point, hitRotation);
                }
                // Parenting keeps the hole attached when the hit object moves or falls.
                clone.parent = hit.transform;
            }
        }
        if (hitParticles)
        {
            hitParticles.transform.position = hit.point;
            hitParticles.transform.rotation = Quaternion.FromToRotation(Vector3.up, hit.normal);
        }
        actionCounter = 0;
    }
}
