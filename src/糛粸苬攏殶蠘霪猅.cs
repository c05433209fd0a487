/*
 * Abstract base whose virtual hooks have defaults: they accept every candidate without touching
 * its score, order candidates ascending by 虮蟝沑葞郘耛懣賹, and return the target unchanged.
 */
using UnityEngine;

public abstract partial class 糛粸苬攏殶蠘霪猅
{

    public static string 晗聺袕鼕圝友漧缍()
    {
        return "";
    }

    public static string 杈堊鴪濉迴骅恷櫣()
    {
        return "";
    }

    public static string 郸琶虠碗鳦故劄溓()
    {
        return "";
    }

    public virtual bool 斁褐瑺搷潘沧笘愹(GameObject candidate, GameObject source, ref float score)
    {
        return true;
    }

    public virtual int 蓳滱踔姻贀勳潎缬(PickCandidate left, PickCandidate right)
    {
        return left.虮蟝沑葞郘耛懣賹.CompareTo(right.虮蟝沑葞郘耛懣賹);
    }

    public virtual GameObject 勯粳苞捳褦电愘羼(GameObject target)
    {
        return target;
    }
}
