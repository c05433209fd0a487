/*
 * Keeps the rigidbody kinematic until something collides with it, then lets physics move it for
 * two seconds before Invoke makes it kinematic again.
 */
using CI.QuickSave.Core;
using System.Data.SqlTypes;
using UnityEngine;

public class RB_Explosive_hit : MonoBehaviour
{
    void Start()
    {
        GetComponent<Rigidbody>().isKinematic = true;

    }

    void Update()
    {

    }

    void OnCollisionEnter(Collision collision)
    {
        GetComponent<Rigidbody> ().isKinematic = false;
        Invoke("KinematicOn", 2.0f);
    }

    void KinematicOn()
    {
        GetComponent<Rigidbody> ().isKinematic = true;
    }
}
