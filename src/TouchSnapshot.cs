/*
 * Holds a touch position and phase. Both constructors and both overloads of the setter follow one
 * rule: without a Touch the phase becomes Canceled, and with one it is copied from touch.phase.
 * ToDebugText joins position and phase around a separator string from another class.
 */
using UnityEngine;

public struct TouchSnapshot
{
    public Vector2 TouchPosition;

    public TouchPhase CurrentPhase;

    public TouchSnapshot(Vector2 position)
    {
        TouchPosition = position;
        CurrentPhase = TouchPhase.Canceled;
    }

    public TouchSnapshot(Vector2 position, Touch touch)
    {
        TouchPosition = position;
        CurrentPhase = touch.phase;
    }

    public void 涪實悙鷚勫愩祄嵣(Vector2 position)
    {
        TouchPosition = position;
        CurrentPhase = TouchPhase.Canceled;
    }

    public void 涪實悙鷚勫愩祄嵣(Vector2 position, Touch touch)
    {
        TouchPosition = position;
        CurrentPhase = touch.phase;
    }

    public string ToDebugText()
    {
        return TouchPosition.ToString() + 闆峱黃筃霷居诲摿.詃卅繠瑝惖舏噼忢() + CurrentPhase;
    }
}
