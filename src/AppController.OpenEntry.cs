/*
 * Outside the tutorial, builds a caption for a board entry from its name, a separator and the
 * extra text, and shows it in DetailPanel or switches app state, depending on two UserSession
 * checks. The second method enters a fixed state unless it is already current.
 */
using System.Runtime.CompilerServices;
using i18n.Remapper;
using UnityEngine;
using UnityEngine.UI;

public partial class AppController : AppBase
{
    public void OpenEntry(int entryId, string extraText)
    {
        if (!this.IsTutorialActive())
        {
            BoardEntry entry = this.GetEntryById(entryId);
            // A missing entry or panel ends the call before anything is logged.
            if (entry == null)
            {
                return;
            }
            if (this.DetailPanel == null)
            {
                return;
            }
            string caption = entry.EntryName + AssetBundleIndex.驱芲毤粢桬蝋楏浒() + extraText;
            if (entry.晸蕖鄈黍黑虚洝咡())
            {
                caption = caption + AssetBundleIndex.驱芲毤粢桬蝋楏浒() + UiManager.Instance.TranslateText(篁常尿晫搙捴藘嵏.梦抗素阹营矀攀勈(), false);
            }
            DeveloperConsole.Print(宑襩璐劎裵澛鴒秖.榌碭甉婣顰簳铆熢(), 0UL, 0U);
            if (UserSession.雹岄禝埝譏鬣蚽靱(32U))
            {
                // When 64U also passes, the state switch replaces the panel call.
                if (UserSession.雹岄禝埝譏鬣蚽靱(64U))
                {
                    this.SwitchState(GameDefinitions.AppState.躤搻峁齋榶铅讻銳, "");
                    return;
                }
                this.DetailPanel.晑钦鍕東閅竓灢哯(caption, entry.稛忲蚐唒蒓蝮瀌絽.ToString(), null);
            }
        }
    }

    public void 鹵诰勌薤增颔鄉鍌()
    {
        // Skips the switch when that state is already current.
        if (this.沠麢匉忽驠幬缏绦 != GameDefinitions.AppState.胉嚳己料烄岸濍桞)
        {
            this.SwitchState(GameDefinitions.AppState.胉嚳己料烄岸濍桞, "");
        }
    }
}
