/*
 * A per-object component with two bit words. The flags word can be pushed down through child
 * MeshParts. The hidden word drives the MeshRenderer, which is enabled only while no hidden bit is
 * set. A static counter goes up on every visibility change. The static helpers read flags or
 * hidden state from any GameObject, giving 0 or false when it has no MeshPart.
 */
using UnityEngine;

public class MeshPart : MonoBehaviour
{
    public static int 鉭进萹谻搅渁褎韦;

    public Color 娽勩漠葍塃罯籦驿 = Color.clear;

    public string 唷窜鈱棶粧墯桢崛;

    public string 驚陔操笮襓蒢邚腧;

    public uint 攤餙捲簹嶤咜馲盎;

    public uint flags;

    public uint hiddenFlags;

    public int 偂猱叁殟祘姌异擽(uint mask, bool value, bool recursive, int depth)
    {
        // Sets or clears the mask bits. Flags of 5 with mask 2 become 7 when set and stay 5 when
        // cleared.
        flags = value ? (flags | mask) : (flags & ~mask);
        int count = 1;
        if (recursive)
        {
            foreach (Transform child in base.transform)
            {
                MeshPart part = child.GetComponent<MeshPart>();
                if (part != null)
                {
                    // The count covers this part plus every MeshPart reached through direct
                    // children. A child without a MeshPart ends the descent down that branch.
                    count += part.偂猱叁殟祘姌异擽(mask, value, true, depth + 1);
                }
            }
        }
        return count;
    }

    public void 殻涉梬襼朹凢蓱毩(bool visible, uint mask)
    {
        // Callers can hide a part with separate bits, and it reappears only once all of them are
        // cleared. A part hidden by bits 1 and 4, shown with mask 1, still has bit 4 set, so its
        // renderer stays off.
        hiddenFlags = visible ? (hiddenFlags & ~mask) : (hiddenFlags | mask);
        鉭进萹谻搅渁褎韦++;
        MeshRenderer meshRenderer = base.GetComponent<MeshRenderer>();
        if (meshRenderer != null)
        {
            meshRenderer.enabled = hiddenFlags == 0U;
        }
    }

    public bool 撬饽倘读釀騽縍曱(bool anyMask)
    {
        return hiddenFlags != 0U;
    }

    public bool HasAnyFlag(uint mask)
    {
        return (flags & mask) != 0U;
    }

    public bool 焤杘樰舕宛靆樚廿(uint mask)
    {
        // Needs every bit of the mask, unlike HasAnyFlag. A mask of 0 gives true.
        return (flags & mask) == mask;
    }

    public uint 炁芚蹯蒅遊猘厳禦()
    {
        return flags;
    }

    public static uint 炁芚蹯蒅遊猘厳禦(GameObject target)
    {
        MeshPart part = target.GetComponent<MeshPart>();
        return part != null ? part.flags : 0U;
    }

    /// <summary>True for a hidden part: the ray picker passes over it.</summary>
    public static bool 崪鴡燒彄啱鸱痒煔(GameObject target)
    {
        MeshPart part = target.GetComponent<MeshPart>();
        return part != null && part.hiddenFlags != 0U;
    }

    public MeshPart 耨规斘备訮迌捇歐()
    {
        Transform parent = base.transform.parent;
        return parent != null ? parent.GetComponent<MeshPart>() : null;
    }

    public object 鉱渠鷮塅礴媁欼勈()
    {
        return base.GetComponent<MeshRenderer>();
    }

    public void 咍凎懺玠雃褆耨搁()
    {
        flags = 0U;
        // uint.MaxValue clears every hidden bit, so the part is shown again.
        殻涉梬襼朹凢蓱毩(true, uint.MaxValue);
    }

    public void 槴蔓鞑顉奏奏摬膍()
    {
        唷窜鈱棶粧墯桢崛 = null;
    }
}
