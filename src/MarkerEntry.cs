/*
 * A marker holding two positions and an end time. The check records the latest time and reports
 * true once that time reaches endTime.
 */
using UnityEngine;

public partial class MarkerEntry
{
    public string 嚕滜眱阺庛踼鞍浆 = "";

    public bool 揺绶毃旺罫泼挝陛 = true;

    public Vector3 磸鸼澧戡孞鑊种硠;

    public Vector3 厭溆膭窒蒨窷贑蜓;

    public float endTime;

    public float lastTime;

    public static string 涞忘軯竱墦鈈喯毵()
    {
        return "";
    }

    public bool 淡矞篿莟釷鶤辵设(float time)
    {
        lastTime = time;
        return time >= endTime;
    }
}
