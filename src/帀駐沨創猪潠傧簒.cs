using UnityEngine;

public class 帀駐沨創猪潠傧簒
{
    public float 荝蛔卙驝隒籖癧柯 = 10f;

    public Vector3 pivot;

    public float yaw;

    public float pitch;

    public void 暨狆殥毦曞藼姸崯(淪儳躑尙崹捡班笪 camera)
    {
        荝蛔卙驝隒籖癧柯 = camera.抋葿倐藍債寓購藹();
        pivot = camera.pivot;
        yaw = camera.yaw;
        pitch = camera.pitch;
    }
}
