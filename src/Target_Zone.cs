/*
 * Handles ApplyHit, which ShootingEmiter sends upward from a struck collider. For damage of 1 or
 * more, it marks targetBody's Target as hit and adds zoneValue to the encoded score.
 */
using CI.QuickSave.Core;
using System.Data.SqlTypes;
using UnityEngine;

public class Target_Zone : MonoBehaviour
{
	public GameObject targetBody;

	public int zoneValue;
	
	void Start()
    {
        
    }

    void Update()
    {        
	}
	void ApplyHit(int damage)
	{
		if (damage >= 1)
		{
			targetBody.GetComponent<Target>().actionCounter = 1;

			LevelManager.scoreVal = ((LevelManager.scoreVal ^ LevelManager.scoreKey1) + zoneValue) ^ LevelManager.scoreKey1;
			LevelManager.hitPoint = zoneValue;
			LevelManager.hitCount++;
		}
	}
}
