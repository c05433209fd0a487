// The game scene's app part: the app 簖袪偠粿遖壞哥県 on its object with the detail panel beside it, and the atlases the
// scene gives it. The app enters its first state when it starts (the scene's option STATE, a number, sets another),
// and its dispatcher opens that state's dialog; an answer clicked in a dialog moves it on to the next state. The app's
// display prints its state by number whenever it changes.
using UnityEngine;

namespace Start
{
    public static class GameApp
    {
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Register()
        {
            GameScene.Parts.Add((40, Build));
        }

        public static void Build(string[] args)
        {
            GameObject holder = new GameObject("App");
            簖袪偠粿遖壞哥県 app = holder.AddComponent<簖袪偠粿遖壞哥県>();
            app.跰夡瘡飶衹霆奠胋 = holder.AddComponent<跰夡瘡飶衹霆奠胋>();
            app.酋厂韕縜褰懻勛飨 = Atlas();
            app.矈朸铠褡队帜圕娺 = Atlas();
            app.穇睞藮兡犦晲耧瘿 = Atlas();
            app.簸圃樊枝肇鎯谔鮿 = Atlas();
            app.慄腓憾琗嗌敼嗻匯 = Atlas();
            app.蛲芧纏珎牜悴車縍 = Atlas();
            app.嘔阢倐翓皶贎眃谗 = Atlas();
            app.汋鉆犮姍茨刄鷘徯 = Atlas();
            app.夃楓鐙灭項鉟禬趔 = Atlas();
            app.鲣矠芢鍁勄綋荪矚 = Atlas();
            if (args.Length > 0 && int.TryParse(args[0], out int state))
            {
                app.沠麢匉忽驠幬缏绦 = (GameDefinitions.皰雃帿蹱嵊婿奭曨)state;
            }
            holder.AddComponent<AppHud>();
        }

        /// <summary>An atlas of the texture its hidden name gives (blank), not cut into a grid.</summary>
        static 軸渭诟原塤嚙闈脣 Atlas()
        {
            return new 軸渭诟原塤嚙闈脣("", 0, 0, 256, 256, false);
        }
    }

    /// <summary>What the app's display shows: its state, by number, whenever it changes.</summary>
    public class AppHud : MonoBehaviour
    {
        int shown = -1;

        void LateUpdate()
        {
            int now = (int)簖袪偠粿遖壞哥県.AppInstance.嗍焠闶粂暥蚒炟毆();
            if (now != shown) EngineHost.Print("app", "state " + now);
            shown = now;
        }
    }
}
