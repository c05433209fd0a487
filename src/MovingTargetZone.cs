/*
 * On any collision, adds zoneValue to the score stored XORed with scoreKey1, records the hit value
 * and hit count, and sets the shared manager state to 10.
 */
using CI.QuickSave.Core;
using System.Data.SqlTypes;
using UnityEngine;

public class MovingTargetZone : MonoBehaviour
{
    public int zoneValue;

    void Start()
    {
        
    }

    void Update()
    {        
	}
	void OnCollisionEnter(Collision collision)
	{
        T_SET_MANAGER.actionCounter = 10;
        LevelManager.scoreVal = ((LevelManager.scoreVal ^ LevelManager.scoreKey1) + zoneValue) ^ LevelManager.scoreKey1;
        LevelManager.hitPoint = zoneValue;
        LevelManager.hitCount++;
    }
}
