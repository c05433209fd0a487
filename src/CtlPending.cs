using System;
using System.Collections.Generic;
using UnityEngine;

public partial class 擰揑弲炷颛蒳磸忘 : MonoBehaviour
{
    private void TickBreakObjects(float deltaTime)
    {
        if (breakObjects.Count == 0)
        {
            return;
        }
        if (this.IsBreakingSuspended())
        {
            return;
        }
        int i = 0;
        // Index i advances only when the entry stays in the list; after RemoveAt the next entry
        // has moved into slot i, so incrementing there would skip it.
        while (i < breakObjects.Count)
        {
            白卺嘱灴欕鰬鏸譶 breakObject = breakObjects[i];
            芜涒鞧蹰鬉朋暔撏 = breakObject;
            float num = breakObject.current - breakObject.minFrame;
            float num2 = breakObject.maxFrame - breakObject.minFrame;
            // Progress as a percentage of the span above the base field; for example base 10,
            // current 40 and end 110 gives 30 * 100 / 100 = 30. An end equal to the base divides
            // by zero and gives infinity or NaN, which is used only in the log text.
            float num3 = num * 100f / num2;
            if (凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.潅韒聎襺跧棬禁坄.诐圥覙啔胹滦熛脤())
            {
                壆廒葕彻馑漳搛劔.歷惑泂梇酇氫岮苴("IBO_Info_" + i.ToString(), breakObject.GetHashCode().ToString("X") + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + breakObject.馣妾攫镎敛橴胿堈 + 嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕() + num3.ToString(缫茣蜈噅嬀鰊萡烝.刹摺湠厬憛臅或荳()) + "%, value = " + breakObject.minFrame + 哺甝桅撓霦胴膈喷.饎纊澚鯫蒻赣擇袕() + breakObject.current.ToString(缫茣蜈噅嬀鰊萡烝.刹摺湠厬憛臅或荳()) + 哺甝桅撓霦胴膈喷.饎纊澚鯫蒻赣擇袕() + breakObject.maxFrame + 頳妃憋祃憡薃竀襻.溻姦紿蟚涟烔鱿廉());
            }
            // The tick runs before 裒着藮餴撁旚發僁 so the damage amount read on the next line reflects
            // this frame's deltaTime.
            breakObject.摆鍭郝躵倰谂硠骋(deltaTime, false);
            this.裒着藮餴撁旚發僁(breakObject.呆硓迕帱獉艐崗矹(), breakObject.attachedObjects, null, breakObject.馣妾攫镎敛橴胿堈);
            eventDispatcher.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.覇锯礬鰋鵸嵇洵怤, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, breakObject.finishEventData, 0, breakObject);
            // When this flag is set the piece has broken: a detached object is produced, and the
            // entry leaves the list unless bit 1 of its flags is set, in which case it stays and
            // is ticked again next frame.
            if (breakObject.stopped)
            {
                白卺嘱灴欕鰬鏸譶 detachedObject = breakObject.誘杅塦矀詽粡繭虚();
                if ((breakObject.tag & 1U) == 0U)
                {
                    breakObjects.RemoveAt(i);
                }
                else
                {
                    i++;
                }
                // This runs after the list is updated, so anything it triggers sees the list
                // without the removed entry.
                detachedObject.FireFinishEvent();
                eventDispatcher.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.醓徻擪襹劏膂檆輴, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, breakObject.finishEventData, 0, breakObject);
            }
            else
            {
                i++;
            }
        }
        芜涒鞧蹰鬉朋暔撏 = null;
        // The "none left" event fires only on a tick that started with at least one entry, because
        // the method returns early on an empty list; it also fires on each later tick only if
        // entries were re-added.
        if (breakObjects.Count == 0)
        {
            eventDispatcher.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.襉橙榠椲闡阭兺鎺, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.洑貍堚詀笨莞颤癍, null, 0, null);
        }
    }
    public void UpdateBreakObjects()
    {
        if (凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁 == null)
        {
            return;
        }
        this.TickBreakObjects(凶淬捄尥檞偑襱臈.寞燋瘽挞萻杙悔腁.宒背瑝塡儶翽猸崥());
    }
}
