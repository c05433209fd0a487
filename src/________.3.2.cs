using UnityEngine;

public struct 卆鼝宨馬绱鉃廧粳
{
    public Vector2 恞鱹蚨贃甸噃兇鞔;

    public TouchPhase 鬣欌癤唱鵶閊蠿儯;

    public 卆鼝宨馬绱鉃廧粳(Vector2 position)
    {
        恞鱹蚨贃甸噃兇鞔 = position;
        鬣欌癤唱鵶閊蠿儯 = TouchPhase.Canceled;
    }

    public 卆鼝宨馬绱鉃廧粳(Vector2 position, Touch touch)
    {
        恞鱹蚨贃甸噃兇鞔 = position;
        鬣欌癤唱鵶閊蠿儯 = touch.phase;
    }

    public void 涪實悙鷚勫愩祄嵣(Vector2 position)
    {
        恞鱹蚨贃甸噃兇鞔 = position;
        鬣欌癤唱鵶閊蠿儯 = TouchPhase.Canceled;
    }

    public void 涪實悙鷚勫愩祄嵣(Vector2 position, Touch touch)
    {
        恞鱹蚨贃甸噃兇鞔 = position;
        鬣欌癤唱鵶閊蠿儯 = touch.phase;
    }

    public string 劫燊鏎湭湨艟綼靾()
    {
        return 恞鱹蚨贃甸噃兇鞔.ToString() + 闆峱黃筃霷居诲摿.詃卅繠瑝惖舏噼忢() + 鬣欌癤唱鵶閊蠿儯;
    }
}
