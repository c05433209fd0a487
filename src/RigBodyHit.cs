using UnityEngine;

public class RigBodyHit : MonoBehaviour
{
    public AudioSource dinamic;
    public AudioClip targetHit;

    // Start is called before the first frame update
    void Start()
    {

        // Reads the saved volume directly; if the key is missing, GetFloat returns 0 and the
        // source is silent.
        dinamic.volume = PlayerPrefs.GetFloat("shooting_sound");
    }

    // Update is called once per frame
    void Update()
    {


    }

    /// <summary>
    /// Receives the damage value sent by ShootingEmiter through SendMessageUpwards; only a damage
    /// of exactly 1 plays the hit sound.
    /// </summary>
    void ApplyHit(int damage)
    {
        if (damage == 1)
        {
            LevelManager.hitPoint = 0;

            dinamic.clip = targetHit;
            dinamic.Play();
        }
    }
}
