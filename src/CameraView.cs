/*
 * Keeps a copy of an orbit camera's view: its distance, pivot, yaw and pitch.
 */
using UnityEngine;

public class CameraView
{
    /// <summary>
    /// Stays at 10 until the copy method runs.
    /// </summary>
    public float 荝蛔卙驝隒籖癧柯 = 10f;

    public Vector3 pivot;

    public float yaw;

    public float pitch;

    public void 暨狆殥毦曞藼姸崯(OrbitCamera camera)
    {
        // The distance comes through a getter; the other three are read straight from fields.
        荝蛔卙驝隒籖癧柯 = camera.GetDistance();
        pivot = camera.pivot;
        yaw = camera.yaw;
        pitch = camera.pitch;
    }
}
