/*
 * Sorts one side's parts into kept and dropped candidates. A first pass over partInfos tints each
 * eligible part and makes a candidate from its mesh size. Flagged parts that have an ancestor
 * without flag 16 are held back for a second pass, which attaches each one to the nearest ancestor
 * that is a candidate on the same side. A child with no matching ancestor is reported on the
 * console and becomes a candidate of its own. Candidates whose own property marks them are moved
 * to droppedParts; the rest are sorted and trimmed from the front to a configured limit before
 * being added to keptParts.
 */
using System.Collections.Generic;
using UnityEngine;


public partial class MainGameController : Accessory
{
    public void SelectPartsToKeep(int sideIndex, List<PartCandidate> keptParts, List<PartCandidate> droppedParts)
    {
        List<int> childIndices = new List<int>();
        List<PartCandidate> candidates = new List<PartCandidate>();

        for (int index = 0; index < partInfos.Length; index++)
        {
            PartInfo part = partInfos[index];

            // Parts with any of the mask bits set, or that fail this check, get no tint and no
            // candidate.
            if (part.HasAnyFlag(536870928) || !part.撬饽倘读釀騽縍曱(true)) continue;

            part.瑭挚縍潯淸惙衫脀(true);

            foreach (Material material in part.GetComponent<Renderer>().materials)
            {
                material.color = 釟狂族敖纽慚冁滤.搢岎獒紨蓣铛闐左;
            }

            var mesh = part.GetComponent<MeshFilter>().sharedMesh;

            // Meshes with fewer than six vertices are skipped unless the part has the behaviour
            // flag.
            if (mesh.vertexCount < 6 && (part.behaviourFlags & 烥疧濚梛鞑藬毗郧) == 0) continue;

            float size = mesh.bounds.size.magnitude;

            if ((part.behaviourFlags & 烥疧濚梛鞑藬毗郧) != 0)
            {
                var ancestor = part.蠹墹矣詪臱騖鼟焷();
                if (ancestor == null || ancestor.HasAnyFlag(16))
                {
                    candidates.Add(new PartCandidate(sideIndex, index, size));
                    continue;
                }
                else
                {
                    // Children are matched only after the first pass, so every possible parent
                    // candidate already exists.
                    childIndices.Add(index);
                    continue;
                }
            }

            candidates.Add(new PartCandidate(sideIndex, index, size));
        }

        foreach(var i in childIndices) 
        {
            var part = partInfos[i];
            bool found = false;

            var parent = part.蠹墹矣詪臱騖鼟焷();
            var ancestor = parent;
            float childSize = part.GetComponent<MeshFilter>().sharedMesh.bounds.size.magnitude;

            // Walks up the ancestor chain one level per loop until a candidate matches or the
            // chain reaches null.
            while (!found)
            {
                foreach (PartCandidate candidate in candidates)
                {
                    if (candidate.燥轛蛬桀栋杴锜飑 != sideIndex || candidate.汙噁樦処诣銁緥祐() != ancestor) continue;

                    found = true;

                    candidate.鞷趵婐捆愘鸸倷輏(i, childSize);

                    break;
                }

                if (found)
                {
                    break;
                }

                ancestor = ancestor.蠹墹矣詪臱騖鼟焷();

                if (ancestor == null)
                {
                    break;
                }
            }

            if (!found)
            {
                DeveloperConsole.PrintNotification(DamageGroup.稖穖宬凼廃歎莤顿() + parent.name + 穧瑾驿阵嶱慲誹漫.瀲鷮忯栘娿殠坸際() + part.name + 疣暫鷓辿髿忞禤獍.甕貕殙樄音糡児蘠()
                    + (sideIndex == 0 ? ActiveController.baseName : ActiveController.捪饆聋祢舉鑐繮哨.baseName), true, 0, 0);

                // The unmatched child is not lost: it becomes a candidate on its own.
                candidates.Add(new PartCandidate(sideIndex, i, childSize));
            }
        }

        int candidateIndex = 0;
        // The index advances only when nothing is removed, because RemoveAt shifts the later items
        // down one place.
        while (candidateIndex < candidates.Count)
        {
            if (candidates[candidateIndex].輖髆韕縢垥磇醇襟)
            {
                droppedParts.Add(candidates[candidateIndex]);
                candidates.RemoveAt(candidateIndex); 
            }
            else
            {
                candidateIndex++;
            }
        }

        candidates.Sort(new PartSizeComparer());

        if (candidates.Count > AppController.嫈熥炖殹鏹逨剠煨.GetIntValue())
        {
            // Drops from index 0 of the sorted list. For example, with a limit of 3 and 5
            // candidates, the first two sorted entries go to droppedParts.
            while (candidates.Count > AppController.嫈熥炖殹鏹逨剠煨.GetIntValue())
            {
                droppedParts.Add(candidates[0]);
                candidates.RemoveAt(0);
            }
        }

        keptParts.AddRange(candidates);
    }

    /// <summary>
    /// Calls the method with true for each stored entry, then clears the collection so that no
    /// entry is processed twice.
    /// </summary>
    private void 梱籺檞鞼餷艩茉瓟()
    {
        foreach (var entry in 楬羻芿脒录毭犋譴)
        {
            貞寂祴媏嬤踙貦溶(entry, true);
        }

        楬羻芿脒录毭犋譴.Clear();
    }

}
