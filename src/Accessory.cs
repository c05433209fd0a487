/*
 * Drives an accessory's child mesh renderers through three paths: visibility and flag changes on
 * their MeshPart components, damage applied through named damage groups, and frame-based break
 * counters that feed that damage. Initialise gathers the child MeshRenderers, which the name
 * lookups use. UpdateBreakObjects runs each frame: it advances every AnimationCounter, applies
 * damage for its current frame to its attached objects, and dispatches events through the static
 * eventDispatcher. Name searches share lastFoundIndex, so a caller can resume a search where the
 * last match was found. Release nulls every field, so the instance cannot tick or take damage
 * afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Rendering;

public partial class Accessory : MonoBehaviour
{
    public Accessory()
    {
        // Only breakObjects and damageGroups exist after construction; the renderer and part
        // arrays stay null until assigned, and the methods that loop over them require them.
        breakObjects = new List<AnimationCounter>();
        damageGroups = new DamageGroupSet();
        currentBreakObject = null;
        mainRenderer = null;
        meshRenderers = null;
        partInfos = null;
        meshParts = null;
    }
    public virtual void Release()
    {
        // Both partInfos and meshParts must be non-null here, because foreach over a null array
        // throws.
        foreach (PartInfo partInfo in partInfos)
        {
            partInfo.槴蔓鞑顉奏奏摬膍();
        }
        foreach (MeshPart meshPart in meshParts)
        {
            meshPart.槴蔓鞑顉奏奏摬膍();
        }
        damageGroups.摶諦鷪泍鹣厞嶃蓉();
        breakObjects = null;
        currentBreakObject = null;
        mainRenderer = null;
        damageGroups = null;
        meshRenderers = null;
        partInfos = null;
        meshParts = null;
    }
    /// <summary>
    /// Must run after the child renderers exist; the name lookups use meshRenderers when meshParts
    /// is null, and 墰憁屿屮竁垨曫框 and GetRendererByPartId always use it.
    /// </summary>
    public void Initialise()
    {
        // The group set receives this accessory before any renderers are collected.
        damageGroups.穢舧嵍垔錽碆庣火(this);
        handle = DeveloperConsole.AddVar(捵嵳罾糨芮鎞飴驐.箠顷滬瑽靜覔瘣螷(), GameDefinitions.VariableType.Int, PrimaryButtonSkin.躏潴眉黔郻圥價榴());
        // Without includeInactive, inactive children are left out, so later name lookups cannot
        // find them.
        meshRenderers = base.GetComponentsInChildren<MeshRenderer>();
        foreach (MeshRenderer meshRenderer in meshRenderers)
        {
            meshRenderer.shadowCastingMode = ShadowCastingMode.Off;
            meshRenderer.receiveShadows = false;
            meshRenderer.reflectionProbeUsage = ReflectionProbeUsage.Off;
            meshRenderer.lightProbeUsage = LightProbeUsage.Off;
        }
    }
    public virtual bool IsBreakingSuspended()
    {
        return false;
    }
    private void TickBreakObjects(float deltaTime)
    {
        // Returning here before any work means the "list emptied" event at the end fires only on
        // the tick that removes the last counter, not on every later tick.
        if (breakObjects.Count == 0)
        {
            return;
        }
        if (this.IsBreakingSuspended())
        {
            return;
        }
        // The index is advanced by hand because removing at i shifts the next counter into slot i.
        int i = 0;
        while (i < breakObjects.Count)
        {
            AnimationCounter breakObject = breakObjects[i];
            // Exposes the counter being processed to event handlers; it is cleared once the loop
            // ends.
            currentBreakObject = breakObject;
            float elapsed = breakObject.current - breakObject.minFrame;
            float span = breakObject.maxFrame - breakObject.minFrame;
            // Example: minFrame 10, maxFrame 30, current 20 gives 10 * 100 / 20 = 50. With equal
            // min and max frames the float division yields Infinity or NaN rather than throwing.
            float percent = elapsed * 100f / span;
            if (MainGameController.ActiveController.潅韒聎襺跧棬禁坄.GetBool())
            {
                DeveloperConsole.ShowWatch("IBO_Info_" + i.ToString(), breakObject.GetHashCode().ToString("X") + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + breakObject.馣妾攫镎敛橴胿堈 + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + percent.ToString(缫茣蜈噅嬀鰊萡烝.刹摺湠厬憛臅或荳()) + "%, value = " + breakObject.minFrame + RichTextView.饎纊澚鯫蒻赣擇袕() + breakObject.current.ToString(缫茣蜈噅嬀鰊萡烝.刹摺湠厬憛臅或荳()) + RichTextView.饎纊澚鯫蒻赣擇袕() + breakObject.maxFrame + 頳妃憋祃憡薃竀襻.溻姦紿蟚涟烔鱿廉());
            }
            breakObject.AdvanceFrames(deltaTime, false);
            // The damage amount is the counter's current frame, the counter's 馣妾攫镎敛橴胿堈 string
            // names the damage group, and no PartInfo list is passed.
            this.ApplyDamage(breakObject.CurrentFrame(), breakObject.attachedObjects, null, breakObject.馣妾攫镎敛橴胿堈);
            eventDispatcher.HandleEvent(GameEvent.覇锯礬鰋鵸嵇洵怤, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, breakObject.finishEventData, 0, breakObject);
            // Before this stop check, every counter dispatches an event on every tick, including
            // the tick on which it stops.
            if (breakObject.stopped)
            {
                // The copy is taken before the counter can be removed, so the finish event fires
                // on a snapshot. When tag bit 0 is set (tag 3, say), the stopped counter stays in
                // the list; with tag 2 it is removed.
                AnimationCounter detachedObject = breakObject.CopyCounter();
                if ((breakObject.tag & 1U) == 0U)
                {
                    breakObjects.RemoveAt(i);
                }
                else
                {
                    i++;
                }
                detachedObject.FireFinishEvent();
                eventDispatcher.HandleEvent(GameEvent.醓徻擪襹劏膂檆輴, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, breakObject.finishEventData, 0, breakObject);
            }
            else
            {
                i++;
            }
        }
        currentBreakObject = null;
        if (breakObjects.Count == 0)
        {
            eventDispatcher.HandleEvent(GameEvent.襉橙榠椲闡阭兺鎺, GameDefinitions.EventChannel.洑貍堚詀笨莞颤癍, null, 0, null);
        }
    }
    /// <summary>
    /// Every visited GameObject needs a MeshPart, since GetComponent returns null otherwise. With
    /// recursive set, every descendant receives the same visibility and flags.
    /// </summary>
    public void 臣彰懵艭輻玛陆膥(GameObject target, bool hidden, uint flags, bool recursive)
    {
        target.GetComponent<MeshPart>().殻涉梬襼朹凢蓱毩(!hidden, flags);
        if (recursive)
        {
            foreach (object item in target.transform)
            {
                Transform child = (Transform)item;
                this.臣彰懵艭輻玛陆膥(child.gameObject, hidden, flags, true);
            }
        }
    }
    /// <summary>
    /// When meshParts is set, this matches each part's 驚陔操笮襓蒢邚腧 string; otherwise it matches
    /// renderer names. Both use case-insensitive ordinal comparison. The warning appears only for
    /// searches that start at 0, because resuming loops end on a null result.
    /// </summary>
    public MeshRenderer GetObjectWithName(string name, int startIndex = 0, bool warnIfMissing = false)
    {
        if (meshParts != null)
        {
            for (int i = startIndex; i < meshParts.Length; i++)
            {
                MeshPart meshPart = meshParts[i];
                if (string.Compare(meshPart.驚陔操笮襓蒢邚腧, name, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    lastFoundIndex = i;
                    return meshPart.gameObject.GetComponent<MeshRenderer>();
                }
            }
        }
        else
        {
            for (int j = startIndex; j < meshRenderers.Length; j++)
            {
                if (string.Compare(meshRenderers[j].name, name, StringComparison.OrdinalIgnoreCase) == 0)
                {
                    lastFoundIndex = j;
                    return meshRenderers[j];
                }
            }
        }
        if (warnIfMissing && startIndex == 0)
        {
            GameLog.LogWarningMessage("GameObjectUtility::GetObjectWithName - Could not find " + name);
        }
        lastFoundIndex = -1;
        return null;
    }
    public int SetPartsVisible(string name, bool visible)
    {
        int searchIndex = 0;
        int count = 0;
        // The static counter on MeshPart is reset before the loop, unlike in ShowParts.
        MeshPart.鉭进萹谻搅渁褎韦 = 0;
        // Each pass resumes one past the previous hit. For example, renderers "Door", "Hood",
        // "door" searched with "DOOR" match indices 0 and 2 and return 2.
        for (;;)
        {
            MeshRenderer meshRenderer = this.GetObjectWithName(name, searchIndex, false);
            if (meshRenderer == null)
            {
                break;
            }
            searchIndex = this.lastFoundIndex + 1;
            meshRenderer.GetComponent<MeshPart>().殻涉梬襼朹凢蓱毩(visible, 1U);
            count++;
        }
        return count;
    }
    /// <summary>
    /// Unlike GetObjectWithName, this uses culture-sensitive, case-sensitive IndexOf on renderer
    /// names. An empty name gives position 0 and so matches every renderer. The result counts
    /// renderers touched, not what the MeshPart call returns.
    /// </summary>
    public int 墰憁屿屮竁垨曫框(string name, uint flags, bool value, bool matchAnywhere = false)
    {
        int count = 0;
        foreach (MeshRenderer meshRenderer in meshRenderers)
        {
            int position = meshRenderer.name.IndexOf(name);
            bool matches = matchAnywhere ? position >= 0 : position == 0;
            if (!matches)
            {
                continue;
            }
            meshRenderer.gameObject.GetComponent<MeshPart>().偂猱叁殟祘姌异擽(flags, value, false, 0);
            count++;
        }
        return count;
    }
    public int ShowParts(string name, bool force)
    {
        int searchIndex = 0;
        int count = 0;
        for (;;)
        {
            MeshRenderer meshRenderer = this.GetObjectWithName(name, searchIndex, false);
            if (meshRenderer == null)
            {
                break;
            }
            searchIndex = this.lastFoundIndex + 1;
            MeshPart part = meshRenderer.GetComponent<MeshPart>();
            // A part is shown when force is set or when its query returns false.
            part.殻涉梬襼朹凢蓱毩(force || !part.撬饽倘读釀騽縍曱(false), 1U);
            count++;
        }
        return count;
    }
    public void SetVisibleByPrefix(string prefix, bool visible)
    {
        // This matches on the MeshPart's GameObject name with a prefix test and requires meshParts
        // to be assigned.
        foreach (MeshPart meshPart in meshParts)
        {
            if (meshPart.name.IndexOf(prefix) == 0)
            {
                meshPart.殻涉梬襼朹凢蓱毩(visible, 1U);
            }
        }
    }
    public void ResetMeshParts()
    {
        foreach (MeshPart meshPart in meshParts)
        {
            meshPart.咍凎懺玠雃褆耨搁();
        }
    }
    public void ResetDamageGroup(string groupName)
    {
        // Passes -1 to the same group method that ApplyDamage calls with 999.
        this.damageGroups.鴯欿湦唎韅洸趶誅(groupName).鈂鎗嵊摐鋳猠姽塭(-1);
    }
    public MeshRenderer GetRendererByPartId(int partId)
    {
        // Returns the first renderer, in collection order, whose PartInfo id matches; renderers
        // without a PartInfo are skipped.
        foreach (MeshRenderer meshRenderer in meshRenderers)
        {
            PartInfo partInfo = meshRenderer.GetComponent<PartInfo>();
            if (partInfo && partInfo.烺怃赞翡砗韵茉郧 == partId)
            {
                return meshRenderer;
            }
        }
        return null;
    }
    public AnimationCounter FindBreakObjectByType(GameDefinitions.EventChannel type)
    {
        // Stopped counters kept by tag bit 0 can also be returned here.
        foreach (AnimationCounter breakObject in breakObjects)
        {
            if (breakObject.finishEventTarget == type)
            {
                return breakObject;
            }
        }
        return null;
    }
    public void RemoveBreakObjectsFor(觃柮飴鲦愞濃崎擗 owner)
    {
        int i = 0;
        // Every counter whose finishEventData is this exact owner reference is dropped without
        // firing any finish event.
        while (i < breakObjects.Count)
        {
            if (!object.ReferenceEquals(breakObjects[i].finishEventData, owner))
            {
                i++;
            }
            else
            {
                breakObjects.RemoveAt(i);
            }
        }
    }
    public void RemoveBreakObject(AnimationCounter breakObject)
    {
        // List.Remove drops only the first occurrence; a null argument is ignored.
        if (breakObject != null)
        {
            breakObjects.Remove(breakObject);
        }
    }
    public void ClearBreakObjects()
    {
        breakObjects.Clear();
    }
    public AnimationCounter FindActiveBreakObject(string name)
    {
        foreach (AnimationCounter breakObject in breakObjects)
        {
            // Only running counters block AddBreakObject, so a stopped counter kept in the list
            // does not prevent re-adding the same name.
            if (breakObject.馣妾攫镎敛橴胿堈 == name && !breakObject.stopped)
            {
                return breakObject;
            }
        }
        return null;
    }
    public virtual int ApplyDamageStep(int step, string partName, bool immediate, float direction, bool notify = true)
    {
        // The base class applies no steps; ApplyDamageSteps calls this once per whole step.
        return 0;
    }
    public AnimationCounter AddBreakObject(string name, GameObject[] objects, int value1, int value2, int value3, int value4, float amount, GameDefinitions.EventChannel type, 觃柮飴鲦愞濃崎擗 owner, GameEvent eventType = GameEvent.阳唡貽綍栭槦涷鲖)
    {
        // A duplicate running name is logged and yields null, so callers must check the result.
        if (this.FindActiveBreakObject(name) != null)
        {
            GameLog.LogErrorMessage("Cannot add AccessoryBreakObject for " + name);
            return null;
        }
        AnimationCounter breakObject = new AnimationCounter(eventDispatcher);
        breakObject.Reset();
        breakObject.SetLabel(name);
        breakObject.attachedObjects = objects;
        breakObject.Setup(value1, value2, value3, value4, amount);
        breakObject.SetFinishEvent(type, owner, eventType);
        // New counters go to the end of the list and are ticked after existing ones in the same
        // frame.
        this.breakObjects.Add(breakObject);
        return breakObject;
    }
    public MeshRenderer GetSubMeshInfo(string path)
    {
        GameObject current = base.gameObject;
        // Segments are separated by '|'. "Body|Door_L" first finds a direct child whose
        // Util-transformed name equals "Body", then that child's child "Door_L". The first match
        // at each level wins.
        string[] segments = path.Split(new char[]
        {
            '|'
        });
        for (int i = 0; i < segments.Length; i++)
        {
            GameObject found = null;
            foreach (Transform child in current.transform)
            {
                if (Util.陊鼂蒵渍嚋蝺浨緼(child.name) == segments[i])
                {
                    found = child.gameObject;
                    break;
                }
            }
            if (found == null)
            {
                GameLog.LogErrorMessage("Accessory.GetSubMeshInfo - Error finding part for " + path + " - Tried to find " + segments[i]);
                return null;
            }
            current = found;
        }
        // The final node may have no MeshRenderer, in which case this returns null.
        return current.GetComponent<MeshRenderer>();
    }
    public void SetFlagsOnAllParts(uint flags, bool value, uint mask = 4294967295U)
    {
        foreach (MeshPart meshPart in meshParts)
        {
            // The default all-ones mask selects every part. Otherwise a part is selected only if
            // its flags share a bit with the mask: with mask 4, flags 6 qualify and flags 8 do
            // not.
            if ((meshPart.炁芚蹯蒅遊猘厳禦() & mask) != 0U || mask == 4294967295U)
            {
                meshPart.偂猱叁殟祘姌异擽(flags, value, false, 0);
            }
        }
    }
    public int 澭諴槀栃虱祫寍澙(string name, uint flags, bool value, bool recursive = false)
    {
        int searchIndex = 0;
        int count = 0;
        for (;;)
        {
            MeshRenderer meshRenderer = this.GetObjectWithName(name, searchIndex, false);
            if (meshRenderer == null)
            {
                break;
            }
            searchIndex = this.lastFoundIndex + 1;
            // This sums the MeshPart call results, unlike 墰憁屿屮竁垨曫框, which counts renderers.
            count += meshRenderer.GetComponent<MeshPart>().偂猱叁殟祘姌异擽(flags, value, recursive, 0);
        }
        return count;
    }
    public void ApplyDamageSteps(float from, float to, string partName)
    {
        // Ascending: from 1.5 to 4 gives steps 2, 3, 4 with direction 1. Equal values give no
        // steps.
        if (from <= to)
        {
            for (int i = (int)from + 1; i <= (int)to; i++)
            {
                this.ApplyDamageStep(i, partName, false, 1f, true);
            }
            return;
        }
        // Descending: from 4.2 to 1.5 gives Ceiling 5 minus 1, so steps 4, 3, 2, 1 with direction
        // -1.
        for (int j = (int)Math.Ceiling(from) - 1; j >= (int)to; j--)
        {
            this.ApplyDamageStep(j, partName, false, -1f, true);
        }
    }
    public AnimationCounter FindBreakObjectByPrefix(string prefix)
    {
        foreach (AnimationCounter breakObject in breakObjects)
        {
            // This uses culture-sensitive IndexOf, so an empty prefix matches the first counter.
            if (breakObject.馣妾攫镎敛橴胿堈.IndexOf(prefix) == 0)
            {
                return breakObject;
            }
        }
        return null;
    }
    public void UpdateBreakObjects()
    {
        // Without an active controller there is no frame delta, so no counter advances.
        if (MainGameController.ActiveController == null)
        {
            return;
        }
        this.TickBreakObjects(MainGameController.ActiveController.GetFrameDeltaTime());
    }
    public void ApplyDamage(float amount, PartInfo part, string groupName)
    {
        // A null part makes both target sets null, which records the amount in damageAmount.
        this.ApplyDamage(amount, null, (part != null) ? new List<PartInfo> { part } : null, groupName);
    }
    public void ApplyDamage(float amount, GameObject[] objects, List<PartInfo> parts, string groupName)
    {
        if (objects == null && parts == null)
        {
            // damageAmount is stored only when no targets are given.
            this.damageAmount = amount;
        }
        bool damaged = amount > 0f;
        DamageGroup group = this.damageGroups.鴯欿湦唎韅洸趶誅(groupName);
        // The hierarchy walk runs only when the group's 锯秚齝梈瞔淙剙暵 is not 999; the final amount call
        // runs in either case.
        if (group.锯秚齝梈瞔淙剙暵 != 999)
        {
            group.鈂鎗嵊摐鋳猠姽塭(999);
            if (objects != null)
            {
                foreach (GameObject target in objects)
                {
                    if (target != null)
                    {
                        this.ApplyDamageToHierarchy(target.transform, 0, damaged, group);
                    }
                }
            }
            if (parts != null)
            {
                foreach (PartInfo part in parts)
                {
                    if (part != null)
                    {
                        this.ApplyDamageToHierarchy(part.transform, 0, damaged, group);
                    }
                }
            }
            // The non-short-circuit & evaluates the group query even when the amount is not
            // positive. The fallback to mainRenderer requires mainRenderer to be assigned.
            if (this.damageGroups.碬嫰婇幇滰昢僮君(groupName) == 0 & damaged)
            {
                this.ApplyDamageToHierarchy(this.mainRenderer.transform, 0, true, group);
            }
        }
        group.畳閩驽冷抌词廅厲(amount);
    }
    public void ApplyDamageToHierarchy(Transform root, int depth, bool damaged, DamageGroup group)
    {
        // When not damaged, only the root is passed to the group, with no recursion into children.
        if (!damaged)
        {
            group.菟獊狎覦旞痿蜤袚(root, true, true);
            return;
        }
        uint partFlags = MeshPart.炁芚蹯蒅遊猘厳禦(root.gameObject);
        bool stopsAtDepth = (partFlags & 2048U) > 0U;
        bool noScale = (partFlags & 4096U) > 0U;
        // Flag 2048 stops the walk at descendants carrying it. The root at depth 0 is still
        // processed.
        if (stopsAtDepth && depth > 0)
        {
            return;
        }
        bool skipsNode = false;
        // Flag 67108864 skips only this node; its children are still visited.
        if ((partFlags & 67108864U) > 0U)
        {
            skipsNode = true;
        }
        if (!skipsNode)
        {
            // Flag 4096 makes the third argument false.
            group.菟獊狎覦旞痿蜤袚(root, false, !noScale);
        }
        foreach (object item in root.transform)
        {
            Transform child = (Transform)item;
            this.ApplyDamageToHierarchy(child, depth + 1, damaged, group);
        }
    }

    public MeshRenderer[] meshRenderers;

    public PartInfo[] partInfos;

    protected float damageAmount;

    public MeshRenderer mainRenderer;

    public MeshPart[] meshParts;

    /// <summary>
    /// Shared by every Accessory; each new counter and every tick event uses it.
    /// </summary>
    public static ItemActionBase eventDispatcher;

    public AnimationCounter currentBreakObject;

    public DamageGroupSet damageGroups;

    public List<AnimationCounter> breakObjects;

    public ConsoleVar handle;

    public ConsoleVar secondaryHandle;

    /// <summary>
    /// This is -1 after a miss and the matched index after a hit; resuming loops read it
    /// immediately after each call.
    /// </summary>
    public int lastFoundIndex = -1;
}
