/*
 * Component for one part that holds a value range with current progress, bit flags, strings and a
 * list of linked parts. The queries derive hit width from the range and treat the part as full
 * once currentValue reaches maxValue. The hierarchy helpers walk Transform parents to find the
 * nearest PartInfo ancestor, or the topmost one.
 */
using System.Collections.Generic;
using UnityEngine;

public class PartInfo : MonoBehaviour
{
    public float currentValue;

    public float minValue;

    public float maxValue = 100f;

    public float 揎咁蟘窒到肙糷怓 = 1f;

    public float 灲絴濁蕔妀当鵸齠 = -1f;

    public float hitWidth = 0.1f;

    public float targetRatio = 0.5f;

    public Vector3 藋遅嫚郹鮝捋苨猚;

    public Vector3 镘歾铅鶃豴瑴多瓓;

    public int 烺怃赞翡砗韵茉郧;

    public int 塋寭筚赛鄟裘嚻旹;

    public int 洃赖铻迢汗寮崇鳅 = 1;

    public int 锛匲麗窔绽線逎胞;

    public int 搡览雌霩衕抾櫶阓;

    public uint behaviourFlags;

    public uint 鹥礥耳轫飙哮髖譾;

    public uint 攤餙捲簹嶤咜馲盎;

    public string 迚鮷筁漓萋獧婠咰;

    public string 涾屭幟鬿逞燷褔資 = "";

    public string 驚陔操笮襓蒢邚腧 = "";

    public string[] 问姭諑飦埕毠歑喕;

    public List<PartInfo> 皴嫹閃劓鎝窻饴酢 = new List<PartInfo>();

    public MeshPart 榖捊菫雳摁罉费嗽;

    public static string 衩搨覯斸蟘蛲臕罚()
    {
        return "";
    }

    public float 斃翬鯂唷夃鈜踷阺()
    {
        // With min 0, max 100 and hitWidth 0.1, the result is 10.
        return (maxValue - minValue) * hitWidth;
    }

    public float 牫蚉躢袦蘑謹糬逫()
    {
        return targetRatio;
    }

    public Vector3 蛔嶂棔兖郇鶡輍裢()
    {
        return base.transform.position;
    }

    public bool 蔧癘祋瀁垬悮犼癆()
    {
        return 皴嫹閃劓鎝窻饴酢.Count > 0;
    }

    public bool 豥淮荠续恒锈柟嘈()
    {
        // The comparison is inclusive, so a value of 100 against a max of 100 counts as full.
        return currentValue >= maxValue;
    }

    public bool 申珋鮇只秎憕抈頁(GameObject target)
    {
        PartInfo other = target.GetComponent<PartInfo>();
        // Returns false when the target has no PartInfo. Otherwise it matches this part itself or
        // a part linked in either direction.
        return other != null && (other == this || 皴嫹閃劓鎝窻饴酢.Contains(other) || other.皴嫹閃劓鎝窻饴酢.Contains(this));
    }

    public PartInfo 蠹墹矣詪臱騖鼟焷()
    {
        // The walk starts at the parent, so the part's own component is never returned.
        for (Transform parent = base.transform.parent; parent != null; parent = parent.parent)
        {
            PartInfo part = parent.GetComponent<PartInfo>();
            if (part != null)
            {
                return part;
            }
        }
        return null;
    }

    public uint 炁芚蹯蒅遊猘厳禦()
    {
        return behaviourFlags;
    }

    public bool HasAnyFlag(uint mask)
    {
        return (behaviourFlags & mask) != 0U;
    }

    public int 偂猱叁殟祘姌异擽(uint mask, bool value, bool recursive, int depth)
    {
        // True ORs the mask in and false clears those bits, and the method returns 1 in every
        // case.
        behaviourFlags = value ? (behaviourFlags | mask) : (behaviourFlags & ~mask);
        return 1;
    }

    public void 瑭挚縍潯淸惙衫脀(bool visible)
    {
        MeshRenderer meshRenderer = base.GetComponent<MeshRenderer>();
        if (meshRenderer != null)
        {
            meshRenderer.enabled = visible;
        }
    }

    public void 壼牂唱吘谥襄煜途(bool active)
    {
        // Only the bit with value 2 changes, and every other bit is kept.
        鹥礥耳轫飙哮髖譾 = active ? (鹥礥耳轫飙哮髖譾 | 2U) : (鹥礥耳轫飙哮髖譾 & ~2U);
    }

    /// <summary>Before a bar starts: the shown value is the current one and the ring's fade starts over.</summary>
    public void 羼嗃斮買瘑毨硎屘()
    {
        // The cast truncates, so 42.7 is shown as 42.
        塋寭筚赛鄟裘嚻旹 = (int)currentValue;
        灲絴濁蕔妀当鵸齠 = -1f;
    }

    public void 槴蔓鞑顉奏奏摬膍()
    {
        皴嫹閃劓鎝窻饴酢.Clear();
    }

    public bool 撬饽倘读釀騽縍曱(bool built)
    {
        // Returns true when the full state matches the requested built state.
        return 豥淮荠续恒锈柟嘈() == built;
    }

    public static bool 砣摬刕聻捚慠憑裦(GameObject target, int depth)
    {
        PartInfo part = target.GetComponent<PartInfo>();
        return part != null && part.豥淮荠续恒锈柟嘈();
    }

    public static GameObject 諩虱玒諱椰源誱駀(GameObject target)
    {
        PartInfo part = target.GetComponent<PartInfo>();
        if (part == null)
        {
            // An object without PartInfo is returned unchanged.
            return target;
        }
        // The loop climbs to the topmost PartInfo ancestor. With none, the part's own object is
        // returned.
        for (PartInfo ancestor = part.蠹墹矣詪臱騖鼟焷(); ancestor != null; ancestor = ancestor.蠹墹矣詪臱騖鼟焷())
        {
            part = ancestor;
        }
        return part.gameObject;
    }

    public static string 咬渥慱殇阽搦柧殾()
    {
        return "";
    }

    public static string 犝胔顣駣粏羱陸坤()
    {
        return "";
    }
}
