using UnityEngine;

/// <summary>
/// The app's detail panel: shows one entry's caption and text with the data it was opened with, until it is
/// closed.
/// </summary>
public class DetailPanel : MonoBehaviour
{
    public string caption = "";

    public string text = "";

    public object data;

    public bool shown;

    public void 晑钦鍕東閅竓灢哯(string caption, string text, object data)
    {
        this.caption = caption;
        this.text = text;
        this.data = data;
        this.shown = true;
        Debug.Log(caption + " " + text);
    }

    public void 驯軾迄皋衄鍈崬熹()
    {
        this.shown = false;
    }

    public void 鋈铷虶爢鯲堬譶锃()
    {
        this.shown = false;
    }

    public void 酁爨到奢銑蟏湂縇()
    {
        this.shown = false;
    }
}
