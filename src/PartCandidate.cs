/*
 * Records a part on one side as an index into that side's controller partInfos. Adding a child
 * index also adds the child's size to this size.
 */
using System.Collections.Generic;

public partial class PartCandidate
{
    public int 燥轛蛬桀栋杴锜飑;

    public int index;

    public float size;

    public bool 輖髆韕縢垥磇醇襟;

    public List<int> children = new List<int>();

    public PartCandidate(int side, int index, float size)
    {
        燥轛蛬桀栋杴锜飑 = side;
        this.index = index;
        this.size = size;
    }

    public PartInfo 汙噁樦処诣銁緥祐()
    {
        // Side 0 reads the active controller, and any other side value reads that controller's
        // 捪饆聋祢舉鑐繮哨.
        MainGameController owner = 燥轛蛬桀栋杴锜飑 == 0 ? MainGameController.ActiveController : MainGameController.ActiveController.捪饆聋祢舉鑐繮哨;
        return owner.partInfos[index];
    }

    public void 鞷趵婐捆愘鸸倷輏(int childIndex, float childSize)
    {
        children.Add(childIndex);
        size += childSize;
    }
}
