using System.Runtime.CompilerServices;
using i18n.Remapper;
using UnityEngine;
using UnityEngine.UI;

public partial class 簖袪偠粿遖壞哥県 : 妛獾桀裠箽鸓鵡蜡
{
    /// <summary>
    /// Builds a caption from the entry name, a separator and extraText, records the action, then
    /// either switches screen state or shows the entry in the detail panel.
    /// </summary>
    public void OpenEntry(int entryId, string extraText)
    {
        if (!this.IsTutorialActive())
        {
            磵熎柢鉜蘋冋耱鏨 entry = this.GetEntryById(entryId);
            // Unknown ids and a missing panel end the call before anything is recorded.
            if (entry == null)
            {
                return;
            }
            if (this.跰夡瘡飶衹霆奠胋 == null)
            {
                return;
            }
            string caption = entry.哩懩峁檿羣拕襴鸐 + AssetBundleIndex.驱芲毤粢桬蝋楏浒() + extraText;
            if (entry.晸蕖鄈黍黑虚洝咡())
            {
                caption = caption + AssetBundleIndex.驱芲毤粢桬蝋楏浒() + UiManager.Instance.TranslateText(篁常尿晫搙捴藘嵏.梦抗素阹营矀攀勈(), false);
            }
            DeveloperConsole.Print(宑襩璐劎裵澛鴒秖.榌碭甉婣顰簳铆熢(), 0UL, 0U);
            if (鏵郞閔筚峱岍泬褱.雹岄禝埝譏鬣蚽靱(32U))
            {
                // Flag 64 is only checked when flag 32 is set, and then overrides it.
                if (鏵郞閔筚峱岍泬褱.雹岄禝埝譏鬣蚽靱(64U))
                {
                    this.穗妀僒鱶墣揑烇瑀(GameDefinitions.皰雃帿蹱嵊婿奭曨.躤搻峁齋榶铅讻銳, "");
                    return;
                }
                this.跰夡瘡飶衹霆奠胋.晑钦鍕東閅竓灢哯(caption, entry.稛忲蚐唒蒓蝮瀌絽.ToString(), null);
            }
        }
    }

    public void 鹵诰勌薤增颔鄉鍌()
    {
        // Skips the switch when the screen is already in this state.
        if (this.沠麢匉忽驠幬缏绦 != GameDefinitions.皰雃帿蹱嵊婿奭曨.胉嚳己料烄岸濍桞)
        {
            this.穗妀僒鱶墣揑烇瑀(GameDefinitions.皰雃帿蹱嵊婿奭曨.胉嚳己料烄岸濍桞, "");
        }
    }
}
