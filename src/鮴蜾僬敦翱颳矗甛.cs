/*
 * A camera component that forwards Unity's pre-render and post-render messages to two optional
 * callbacks, skipping whichever is unset.
 */
using UnityEngine;

public class 鮴蜾僬敦翱颳矗甛 : MonoBehaviour
{
    public delegate void 瑙錌蜠竂黭萡傲攅();

    public 瑙錌蜠竂黭萡傲攅 耭庼薀圧堭橜妮当;

    public 瑙錌蜠竂黭萡傲攅 璉组睷颲瓿燽狡謀;

    private void OnPreRender()
    {
        if (耭庼薀圧堭橜妮当 != null)
        {
            耭庼薀圧堭橜妮当();
        }
    }

    private void OnPostRender()
    {
        if (璉组睷颲瓿燽狡謀 != null)
        {
            璉组睷颲瓿燽狡謀();
        }
    }
}
