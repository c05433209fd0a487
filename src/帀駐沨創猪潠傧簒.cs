using UnityEngine;

public class 帀駐沨創猪潠傧簒
{
    public float 荝蛔卙驝隒籖癧柯;

    public Vector3 position;

    public Quaternion rotation = Quaternion.identity;

    public void 暨狆殥毦曞藼姸崯(淪儳躑尙崹捡班笪 camera)
    {
        荝蛔卙驝隒籖癧柯 = camera.抋葿倐藍債寓購藹();
        position = camera.transform.position;
        rotation = camera.transform.rotation;
    }
}
