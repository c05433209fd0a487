/*
 * One shared instance holds an input-stop flag and a selected object; neither method here ever
 * resets the flag.
 */
using UnityEngine;

public class GameController
{
    public static GameController Instance = new GameController();

    public bool inputStopped;

    public GameObject selection;

    public void StopInput()
    {
        inputStopped = true;
    }

    public void ClearSelection()
    {
        selection = null;
    }
}
