/*
 * Holds one raycast pick: the hit, two objects, a distance, x and y offsets, a squared offset and
 * a validity flag.
 */
using UnityEngine;

public partial class PickCandidate
{
    public RaycastHit 黾澖憒冈饔禽鹺蔣;

    public GameObject 錐搴寬棁暧渫夒蝍;

    public GameObject 鮝筘縼湿懶淑磒澯;

    public float 虮蟝沑葞郘耛懣賹;

    public float 铖猓椣舜顼銲捿氃;

    public float 枃訁升椵曠椮迤耑;

    public float offsetSquared;

    public bool 彷絴驝豫懟咷痟湩;

    public static string 徣豴力螉崫砺彘臽()
    {
        return "";
    }

    public static string 廇湉谪蘹莎蘱茌纁()
    {
        return "";
    }

    public PickCandidate(RaycastHit hit, GameObject target, GameObject hitObject, float distance, float offsetX, float offsetY, float offsetSquared, bool valid)
    {
        黾澖憒冈饔禽鹺蔣 = hit;
        錐搴寬棁暧渫夒蝍 = target;
        鮝筘縼湿懶淑磒澯 = hitObject;
        虮蟝沑葞郘耛懣賹 = distance;
        铖猓椣舜顼銲捿氃 = offsetX;
        枃訁升椵曠椮迤耑 = offsetY;
        // The squared offset is stored as given and is not computed from offsetX and offsetY.
        this.offsetSquared = offsetSquared;
        彷絴驝豫懟咷痟湩 = valid;
    }
}
