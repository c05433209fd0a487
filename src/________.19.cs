using System.Collections.Generic;
using UnityEngine;

public partial class 繂瞁夎躖粢閁昃鳳 : MonoBehaviour
{

    public int 賋昇崻焳炿哪荒覻()
    {
        if (this.欘瘙蟼烒嬃詖赗涾())
        {
            return 皤衹禁嘙蛌埔逭栽.徾醿锸鋷策薅嫸像(3f);
        }
        return 0;
    }
}
