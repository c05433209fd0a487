// The game scene's app part: the app AppController on its object with the detail panel beside it, and the atlases the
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
            AppController app = holder.AddComponent<AppController>();
            app.DetailPanel = holder.AddComponent<DetailPanel>();
            app.DialogAtlas = Atlas();
            app.GlyphAtlas = Atlas();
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
                app.沠麢匉忽驠幬缏绦 = (GameDefinitions.AppState)state;
            }
            holder.AddComponent<AppHud>();
        }

        /// <summary>An atlas of the texture its hidden name gives (blank), not cut into a grid.</summary>
        static UiAtlas Atlas()
        {
            return new UiAtlas("", 0, 0, 256, 256, false);
        }
    }

    /// <summary>What the app's display shows: its state, by number, whenever it changes.</summary>
    public class AppHud : MonoBehaviour
    {
        int shown = -1;

        void LateUpdate()
        {
            int now = (int)AppController.AppInstance.GetCurrentState();
            if (now != shown) EngineHost.Print("app", "state " + now);
            shown = now;
        }
    }
}
