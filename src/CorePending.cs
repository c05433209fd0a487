using System;
using System.Collections.Generic;
using UnityEngine;

// Members of 恬竫吭鮋誘籫聥宵 moved here unchanged from src/________.8.cs and src/________.9.cs. They read a hidden
// string of a class of a widget file still out: the window fit 哺勿庫彣噴頇刽獦 that of the row 蹓鮒訲堎溸卦訢廃
// (src/hud_element_palette_selector.cs), the device variant text the list-box row 褦洭蓋砪噢厇褊項 (src/WidgetTypes.cs).
// They go back to their parts when those files come in.

// moved unchanged from src/________.8.cs
public partial class 恬竫吭鮋誘籫聥宵
{

    /// <summary>
    /// Rescales the window so that matchSize becomes fitSize while keeping the aspect ratio. For
    /// example, 1920x1080 with matchSize 1000 and fitSize 800 gives height 864, width 1536, and
    /// scale multiplied by 0.8. It returns false and only logs when matchSize is already no larger
    /// than fitSize.
    /// </summary>
    public static bool 哺勿庫彣噴頇刽獦(ref int width, ref int height, ref float scale, ref float matchSize, float fitSize, bool isFull = false)
    {
        if (matchSize <= fitSize)
        {
            壆廒葕彻馑漳搛劔.Print(壦呖椭挴呫鶸悒耉.菶瓗煨夸矣嘈涝恔() + matchSize + 蹓鮒訲堎溸卦訢廃.棹睥鱙犵蠒鐝矏溃() + fitSize + 頳妃憋祃憡薃竀襻.溻姦紿蟚涟烔鱿廉(), 0u, 0u);
            return false;
        }

        float ratio = (float)width / (float)height;
        int newHeight = (int)System.Math.Round((double)(height * fitSize / matchSize));
        int newWidth = (int)System.Math.Round(ratio * newHeight);
        float newScale = scale * newWidth / width;

        try
        {
            //如果出现屏幕设置为全屏，退出全屏界面没有变回原来的大小这时判断下isFull是否true
            if (!isFull)
            {
                Screen.SetResolution(newWidth, newHeight, true);
            }

            // The ref values are updated only if SetResolution did not throw. Either way the
            // method reports true once it gets past the size check.
            width = newWidth;
            height = newHeight;
            scale = newScale;
            matchSize = fitSize;
        }
        catch (System.Exception)
        {
        }
        return true;
    }
}

// moved unchanged from src/________.9.cs
public partial class 恬竫吭鮋誘籫聥宵
{

    public static string GetDeviceVariantText() { 
        string[] all = new string[] {脍频骧馮飭硅吖浩.葝敥曻糅闟提旟刈(), 咇蝛蕛椤欍簀蒂鯕.廇湉谪蘹莎蘱茌纁(), 唐潤愬釾骶岉巨箱.稢戝怞笝婍某晵陱(), 簛鍏鰿阎挱绛奪嗛.禷無秠坥奤穏种鳗(), 穮籪襠頣緧竉麎斖.霻钪蠤湖迿毰湻办() , 褦洭蓋砪噢厇褊項.諛鴪鉏醬劯掵鼽貜()};
        // 获取设备信息
        string deviceModel = UnityEngine.SystemInfo.deviceModel.ToLower();
        int index = -1;
        if (deviceModel.Contains(泥蹒變毫羠槟蝤爱.讳栘繣譪戵算瑺緍())) index = 0;
        else if (deviceModel.Contains(軤犗贖萙垼糣痃騲.褻匬遍鎟盕艈舄唛())) index = 1;
        else if (deviceModel.Contains(聀谝恱炆淢餟嶵偅.欿炈鱕衻鐴濄鞁牗())) index = 2;
        else if (deviceModel.Contains(簠葬脵夸瀑鳦胷鶩.剤沦熷钣怐僁詙郦())) index = 3;
        else if (deviceModel.Contains(艰竹璭扛罭讕鰖讂.鷮白鮣僡吘麹榘渁())) index = 5;
        壆廒葕彻馑漳搛劔.Print($"{径捂睘賈琕鯱猫瑲.柲曎璙捞冮獓漌纣()}{deviceModel}{鮵蚞矿瘄獿喰鈊劉.鱫秜愣原候凵膤蚋()}{index}", 0ul, 0u);
        if (index < 0) return "";
        return all[index];
    }
}
