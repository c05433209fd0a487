/*
 * A shared instance keeps layer and event masks and the ids of opened panels in the order they
 * were opened; closing all panels clears the list.
 */
using System.Collections.Generic;

public class UIManager
{
    public static UIManager Instance = new UIManager();

    public uint layerMask;

    public uint eventMask;

    public List<int> openPanels = new List<int>();

    public void SetLayerMask(uint layerMask, uint eventMask)
    {
        this.layerMask = layerMask;
        this.eventMask = eventMask;
    }

    public void CloseAllPanels()
    {
        openPanels.Clear();
    }

    public void OpenPanel(int panelId, bool isBack, bool isCanPopAction, bool isShowRunAction, bool canInteractionСircle)
    {
        // Duplicates are kept, so reopening a panel adds its id again.
        openPanels.Add(panelId);
    }
}
