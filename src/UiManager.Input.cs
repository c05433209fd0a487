/*
 * Turns raw mouse and keyboard input into UI actions once per frame. Update first measures pointer
 * movement since the press, then chooses an element on press from pressCandidates and finishes its
 * click or drag on release. While a button is held it forwards drag movement; it also hands out
 * scroll, Ctrl+V pastes, Enter/Escape default buttons, Tab focus moves and typed text. State that
 * lasts across frames (pressedElement, dragElement, the 摸蠚麲笋椶殇慣縣 drag block, focusElement,
 * currentGroup) links those steps, and input no element takes goes to ScreenHandler as events. The
 * small methods below read a field, gather elements by group or count lockCount down.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class UiManager : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Unity calls Update once per frame on an enabled MonoBehaviour. The steps run in a fixed
    /// order: watch, pointer tracking, the optional early return, hover, press or release or drag,
    /// scroll, paste, Enter/Escape, Tab and typing, then tasks and the console.
    /// </summary>
    private void Update()
    {
        // A non-empty 垘憀漺恰阘窳涭撎 is shown as a console watch before any input is read, even on
        // frames that return early.
        if (this.垘憀漺恰阘窳涭撎 != "")
        {
            DeveloperConsole.ShowWatch(旴衴剁砉呉夼箋醵.狚檅轘嗙疤玊漽妒(), this.垘憀漺恰阘窳涭撎);
        }
        try
        {
            this.肿蘅獈祪掴漩楶舺();
            GameLog.RecordCode(4839);
            // Button 0 press and release are stored in fields for this frame, separately from the
            // pressed and released locals below that also include button 1.
            this.怂吱嬪篓薓窤墬枴 = KeyInput.沧藥龊灨湉臎聠黒(0);
            this.憡锆穵聣宅獜卽姢 = KeyInput.IsMouseButtonUp(0);
            UnityEngine.Vector2 pointerDelta = UnityEngine.Vector2.zero;
            float pointerDistance = 0f;
            // The pointer is read once, so every distance below in this frame uses the same
            // position.
            UnityEngine.Vector2 pointer = UiCamera.GetMousePosition(true);
            GameLog.RecordCode(4858);
            // A new button 0 press resets the path length 齰夑窙哳篸经槨辜 and both straight-line
            // distances, and makes the current pointer the previous position and the start
            // position.
            if (this.怂吱嬪篓薓窤墬枴)
            {
                this.齰夑窙哳篸经槨辜 = 0f;
                this.癡纹軫燗蚠訮玼鍬 = 0f;
                this.胙廣忷笩糚皹飣垸 = 0f;
                this.瓿淲燉浓暤赨蔩忩 = pointer;
                this.氷駐扽蔃蛪鍰雥廲 = pointer;
            }
            pointerDelta = UnityEngine.Vector2.zero;
            pointerDistance = 0f;
            // While button 0 or 1 is held, pointerDelta is the move since the last frame and
            // 齰夑窙哳篸经槨辜 adds up its length. Example: press at (100,100), then (103,104) gives a
            // delta of (3,4), distance 5 and total 5; then (103,100) gives distance 4 and total 9,
            // with 3 from the start. A button 1 press alone resets nothing, so its first delta is
            // measured from the last stored position.
            if (KeyInput.誳敏儡榎麴阑拊冣(0) || KeyInput.誳敏儡榎麴阑拊冣(1))
            {
                pointerDelta = pointer - this.瓿淲燉浓暤赨蔩忩;
                this.瓿淲燉浓暤赨蔩忩 = pointer;
                pointerDistance = pointerDelta.magnitude;
                this.齰夑窙哳篸经槨辜 += pointerDistance;
                this.胙廣忷笩糚皹飣垸 = (this.氷駐扽蔃蛪鍰雥廲 - pointer).magnitude;
                // 胙廣忷笩糚皹飣垸 keeps the start distance in pixels and 癡纹軫燗蚠訮玼鍬 keeps the same distance
                // converted by UiCamera.PixelsToMm.
                this.癡纹軫燗蚠訮玼鍬 = UiCamera.PixelsToMm(this.胙廣忷笩糚皹飣垸);
            }
            GameLog.RecordCode(4880);
            if (this.怂吱嬪篓薓窤墬枴)
            {
                // Counts button 0 presses and is never reset here.
                this.疽骜醫歬鮑锻禒沸++;
            }
            // A one-shot flag that skips the rest of this frame, including hover, dispatch, tasks
            // and the console update. The pointer tracking above has already run.
            if (this.崇脭瀈鵹銣磥忐宩)
            {
                this.崇脭瀈鵹銣磥忐宩 = false;
                return;
            }
            GameLog.RecordCode(4889);
            // These run before the press branch, which reads hoveredControl and pressCandidates.
            this.UpdateHover();
            GameLog.RecordCode(4893);
            this.秌初貛秲戬宐澑屯();
            GameLog.RecordCode(4897);
            GameLog.RecordCode(4917);
            // The defaults mean no press, release or scroll. When the console is visible or
            // inputEnabled is false, nothing is dispatched and 朿瞥敛許瑾鱽怊麨 keeps last frame's values.
            bool pressed = false;
            bool released = false;
            float scroll = 0f;
            if (!DeveloperConsole.IsConsoleVisible() && this.inputEnabled)
            {
                pressed = (KeyInput.沧藥龊灨湉臎聠黒(0) || KeyInput.沧藥龊灨湉臎聠黒(1));
                released = (KeyInput.IsMouseButtonUp(0) || KeyInput.IsMouseButtonUp(1));
                // 洴堼雦缃靱幣稸桾 holds the frame number of the last accepted press. If Update runs again
                // in the same frame, the press is dropped so it is handled only once. Releases use
                // 裊硆蝧囡湶摴桰恣 the same way.
                if (this.洴堼雦缃靱幣稸桾 == UnityEngine.Time.frameCount)
                {
                    pressed = false;
                }
                else
                {
                    this.洴堼雦缃靱幣稸桾 = UnityEngine.Time.frameCount;
                }
                if (this.裊硆蝧囡湶摴桰恣 == UnityEngine.Time.frameCount)
                {
                    released = false;
                }
                else
                {
                    this.裊硆蝧囡湶摴桰恣 = UnityEngine.Time.frameCount;
                }
                scroll = 藐迉悟蟹症蚛褃颛(false);
                // Each button index gets exactly one state. The checks are tried in order, so a
                // button that reports both 沧藥龊灨湉臎聠黒 and up this frame is given 瘳郁潺玨淒圼磵邺.
                for (int i = 0; i < this.朿瞥敛許瑾鱽怊麨.Length; i++)
                {
                    if (KeyInput.沧藥龊灨湉臎聠黒(i))
                    {
                        this.朿瞥敛許瑾鱽怊麨[i] = GameDefinitions.哯靳椐她爖曹粂陟.瘳郁潺玨淒圼磵邺;
                    }
                    else if (KeyInput.IsMouseButtonUp(i))
                    {
                        this.朿瞥敛許瑾鱽怊麨[i] = GameDefinitions.哯靳椐她爖曹粂陟.炓勻塈眂窖妹獔垠;
                    }
                    else if (KeyInput.誳敏儡榎麴阑拊冣(i))
                    {
                        this.朿瞥敛許瑾鱽怊麨[i] = GameDefinitions.哯靳椐她爖曹粂陟.戇痑鱰嗲耲捦兝鬻;
                    }
                    else
                    {
                        this.朿瞥敛許瑾鱽怊麨[i] = GameDefinitions.哯靳椐她爖曹粂陟.磂延桩崢噓羂儉剽;
                    }
                }
            }
            GameLog.RecordCode(4961);
            // Press and release are exclusive branches, so if both happen in one frame only the
            // press is handled. The drag branch runs only when neither happens.
            if (pressed)
            {
                if (this.hoveredControl != null)
                {
                    this.pressedElement = null;
                    // Elements are tried in list order, and the scan stops at the first that is
                    // hit or becomes the drag target. The scan and the reset of pressedElement run only
                    // when hoveredControl is set.
                    for (int j = 0; j < this.pressCandidates.Count; j++)
                    {
                        UiControl element = this.pressCandidates[j].HitElement;
                        // A clickable element becomes pressedElement even when it goes on to start
                        // a drag below.
                        if (element.IsClickable())
                        {
                            this.pressedElement = element;
                        }
                        GameLog.RecordCode(4973);
                        // A drag can start only while 摸蠚麲笋椶殇慣縣 is false, the element has an
                        // inputHandler, and that handler's 餳鉑榬鐜坢鲓蟣嫃 returns true.
                        if (!this.摸蠚麲笋椶殇慣縣 && element.inputHandler != null && element.inputHandler.餳鉑榬鐜坢鲓蟣嫃())
                        {
                            if (this.pressedElement == null || (object)this.pressedElement == (object)element)
                            {
                                // dragElement is set before BeginDrag. If BeginDrag throws, the
                                // element stays the drag target and the error is reported with
                                // code 4983.
                                this.dragElement = element;
                                try
                                {
                                    // When BeginDrag returns false, the drag target is kept but
                                    // 摸蠚麲笋椶殇慣縣 is set, so no drag deltas are forwarded until
                                    // release.
                                    if (!element.inputHandler.BeginDrag())
                                    {
                                        this.摸蠚麲笋椶殇慣縣 = (this.dragElement != null);
                                    }
                                }
                                catch (System.Exception e)
                                {
                                    if (AppController.AppInstance != null)
                                    {
                                        AppController.AppInstance.ReportError(4983, e.ToString());
                                    }
                                }
                            }
                        }
                        GameLog.RecordCode(4987);
                        if (this.pressedElement != null || this.dragElement != null)
                        {
                            break;
                        }
                    }
                }
                GameLog.RecordCode(4993);
                // A press that hit no element and started no drag is forwarded to ScreenHandler.
                if (this.pressedElement == null && this.dragElement == null && !this.摸蠚麲笋椶殇慣縣 && !DeveloperConsole.IsConsoleVisible() && ScreenHandler != null)
                {
                    ScreenHandler.HandleEvent(GameEvent.氰扴淧鷨黛龝矐夽, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, 0, null);
                }
                GameLog.RecordCode(4999);
            }
            else if (released)
            {
                GameLog.RecordCode(5001);
                // The event id sent depends on whether currentGroup is zero.
                if (this.pressedElement == null && this.dragElement == null && !this.摸蠚麲笋椶殇慣縣 && !DeveloperConsole.IsConsoleVisible() && ScreenHandler != null)
                {
                    ScreenHandler.HandleEvent((this.currentGroup == 0u) ? ((GameEvent)71) : ((GameEvent)76), GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, 0, null);
                }
                try
                {
                    GameLog.RecordCode(5009);
                    // If EndDrag throws, 秙现雾蹡鸭廷鬾毡 is skipped and the error goes to ReportError.
                    // The click completion below still runs.
                    if (this.dragElement != null)
                    {
                        GameLog.RecordCode(5011);
                        if (this.dragElement.inputHandler != null)
                        {
                            GameLog.RecordCode(5013);
                            this.dragElement.inputHandler.EndDrag();
                            GameLog.RecordCode(5015);
                            this.秙现雾蹡鸭廷鬾毡();
                            GameLog.RecordCode(5017);
                        }
                        GameLog.RecordCode(5019);
                    }
                    GameLog.RecordCode(5021);
                }
                catch (System.Exception e)
                {
                    if (AppController.AppInstance != null)
                    {
                        AppController.AppInstance.ReportError(5024, e.ToString());
                    }
                }
                // pressedElement is cleared on every release where it is set, even when it is not
                // interactive or the console is open. Then no click fires.
                if (this.pressedElement != null)
                {
                    if (this.pressedElement.IsInteractive() && !DeveloperConsole.IsConsoleVisible())
                    {
                        // A null 撒鴝蕶癣軟騍嚫雇 leads to normal click handling, and a non-empty one is
                        // passed to 奣鋖茴鼶麝輜鱫嶇. An empty string does nothing.
                        if (this.pressedElement.撒鴝蕶癣軟騍嚫雇 == null)
                        {
                            if (this.pressedElement.controlType == ElementKind.嚒輌捝雫騙窫铣垉)
                            {
                                // Without the 贫藉瞡颒惄昪靿殯 bit, each click flips 媯笤镳斻粍豜掬繸. With it, a
                                // click acts only while the value is false, so the value can be
                                // set by clicking but not cleared. Example: with the bit set and
                                // the value true, a click sends no event.
                                if ((this.pressedElement.controlFlags & 贫藉瞡颒惄昪靿殯) == 0ul || !this.pressedElement.媯笤镳斻粍豜掬繸)
                                {
                                    this.pressedElement.媯笤镳斻粍豜掬繸 = !this.pressedElement.媯笤镳斻粍豜掬繸;
                                    this.pressedElement.eventListener.HandleEvent(GameEvent.氞讨涌直鉈廄宻娒, GameDefinitions.EventChannel.洑貍堚詀笨莞颤癍, null, (int)this.pressedElement.uiElementId, null);
                                    GameLog.RecordCode(5033);
                                }
                            }
                            else
                            {
                                // inputHandler, when present, can veto the action by returning false.
                                bool allowed = true;
                                if (this.pressedElement.inputHandler != null)
                                {
                                    allowed = this.pressedElement.inputHandler.HandleClick();
                                }
                                GameLog.RecordCode(5040);
                                if (allowed && this.pressedElement.eventListener != null)
                                {
                                    this.pressedElement.eventListener.塹屑褞軈各臬驹眓(this.pressedElement.uiElementId, ClickSource.鴉墺嬖譭阓哺閷殨, false);
                                }
                            }
                        }
                        else if (this.pressedElement.撒鴝蕶癣軟騍嚫雇 != "")
                        {
                            this.奣鋖茴鼶麝輜鱫嶇(this.pressedElement.uiElementId, this.pressedElement.撒鴝蕶癣軟騍嚫雇);
                        }
                    }
                    this.pressedElement = null;
                }
                // The drag block is lifted on every release, so the next press may start a drag
                // again.
                this.摸蠚麲笋椶殇慣縣 = false;
                GameLog.RecordCode(5055);
            }
            else if (this.dragElement != null)
            {
                GameLog.RecordCode(5058);
                // pointerDistance is non-zero only while button 0 or 1 is held and the pointer
                // moved. The raw pixel delta is then forwarded unless the drag is blocked.
                if (pointerDistance > 0f)
                {
                    if (!this.摸蠚麲笋椶殇慣縣)
                    {
                        try
                        {
                            GameLog.RecordCode(5061);
                            this.dragElement.inputHandler.懑癓糅煺膥检喙溊(pointerDelta);
                        }
                        catch (System.Exception e)
                        {
                            if (AppController.AppInstance != null)
                            {
                                AppController.AppInstance.ReportError(5065, string.Concat(new object[]
                                {
                                    熣圤覌麙昖喟竱翢.豀品忼蔳繰灌聸案(),
                                    this.dragElement,
                                    嚒芗帎尀跰偭后髢.翎鋘狾考鉄迡敢棕(),
                                    e.ToString()
                                }));
                            }
                        }
                    }
                    GameLog.RecordCode(5068);
                }
                GameLog.RecordCode(5069);
                // A dragged element of kind 款锺鼣錰刕钆崱毂 that has the 穘埂蚞敥拔荋諈涱 bit and is interactive
                // is activated again on every frame the button stays held, whether or not the
                // pointer moved.
                if ((this.dragElement.controlFlags & 穘埂蚞敥拔荋諈涱) != 0ul && this.dragElement.controlType == ElementKind.款锺鼣錰刕钆崱毂 && this.dragElement.IsInteractive())
                {
                    GameLog.RecordCode(5072);
                    this.dragElement.eventListener.塹屑褞軈各臬驹眓(this.dragElement.uiElementId, ClickSource.请餙妙桼鐮猄鬛覸, false);
                }
                GameLog.RecordCode(5076);
            }
            GameLog.RecordCode(5080);
            // Scroll is ignored during a drag. Every matching element gets it, walking the list
            // from the end, and a currentGroup of zero matches all groups. The amount is doubled, so
            // 0.1 becomes 0.2.
            if (this.dragElement == null && scroll != 0f)
            {
                for (int k = this.uiElements.Count - 1; k >= 0; k--)
                {
                    UiControl scrollTarget = this.uiElements[k];
                    // A scroll target must also be visible and interactive and have an
                    // inputHandler.
                    if (scrollTarget.IsVisible() && scrollTarget.IsInteractive() && (this.currentGroup == 0u || scrollTarget.controlGroup == this.currentGroup) && scrollTarget.inputHandler != null)
                    {
                        scrollTarget.inputHandler.漖濹驛委杯邿児聬(scroll * 2f);
                    }
                }
            }
            GameLog.RecordCode(5096);
            // Either Control key counts. The paste goes only to a focused element of kind
            // 志遂漬巋髿蝫啜李.
            bool pasted = KeyInput.WasKeyPressed(UnityEngine.KeyCode.V) && (KeyInput.IsKeyHeld(UnityEngine.KeyCode.LeftControl) || KeyInput.IsKeyHeld(UnityEngine.KeyCode.RightControl));
            if (pasted && this.focusElement != null && this.focusElement.controlType == ElementKind.志遂漬巋髿蝫啜李)
            {
                string systemCopyBuffer = UnityEngine.GUIUtility.systemCopyBuffer;
                if ((this.focusElement.controlFlags & FlagMultiline) == 0ul)
                {
                    // Without the FlagMultiline bit, only the first line is pasted, so "ab\ncd" appends
                    // "ab".
                    int lineEnd = systemCopyBuffer.IndexOf('\n');
                    if (lineEnd >= 0)
                    {
                        systemCopyBuffer = systemCopyBuffer.Substring(0, lineEnd);
                    }
                }
                // The clipboard text is appended at the end of controlText. pasted also stops the
                // typed-text step later in this frame from adding the same keystroke.
                this.focusElement.controlText += systemCopyBuffer;
            }
            GameLog.RecordCode(5110);
            bool enterPressed = KeyInput.WasKeyPressed(UnityEngine.KeyCode.Return);
            bool escapePressed = KeyInput.WasKeyPressed(UnityEngine.KeyCode.Escape);
            // Enter and Escape are ignored while the console is open, while the screen is
            // changing, or while FindGroupElement(1050u) finds an element.
            if ((enterPressed || escapePressed) && !DeveloperConsole.IsConsoleVisible() && !UiCamera.IsChangingScreen() && FindGroupElement(1050u) == null)
            {
                List<UiControl> candidates = new System.Collections.Generic.List<UiControl>();
                foreach (UiControl candidate in this.uiElements)
                {
                    // Unlike scroll, the group must equal currentGroup exactly, so zero matches only
                    // group zero.
                    if (candidate.controlGroup == this.currentGroup)
                    {
                        // A candidate must be of kind 款锺鼣錰刕钆崱毂, or of kind 馘沑粦饱駯茒畡槡 with the
                        // 馍欸咟嬟座嵕稠鮠 bit. It must also share at least one bit with the fixed mask.
                        // Candidates keep uiElements order.
                        if (candidate.controlType == ElementKind.款锺鼣錰刕钆崱毂 || (candidate.controlType == ElementKind.馘沑粦饱駯茒畡槡 && (candidate.controlFlags & 馍欸咟嬟座嵕稠鮠) != 0ul))
                        {
                            if ((candidate.controlFlags & 551550976ul) != 0ul)
                            {
                                candidates.Add(candidate);
                            }
                        }
                    }
                }
                GameLog.RecordCode(5123);
                // Only the first candidate is checked. If it carries 桸脟實鳮褆莆拁袸, Enter finds no
                // button and falls through to the multiline field or to ScreenHandler.
                if ((candidates.Count > 0 && (candidates[0].controlFlags & 桸脟實鳮褆莆拁袸) != 0ul) && enterPressed)
                {
                    candidates.Clear();
                }
                if (candidates.Count > 0)
                {
                    UiControl chosen = candidates[0];
                    // A lone candidate is used whichever key was pressed. With several, the last
                    // one carrying the bit for that key wins. If none carries it, ScreenHandler gets
                    // event 91 or 92 instead.
                    if (candidates.Count > 1)
                    {
                        chosen = null;
                        if (escapePressed)
                        {
                            for (int l = candidates.Count - 1; l >= 0; l--)
                            {
                                if ((candidates[l].controlFlags & FlagEscapeButton) != 0ul)
                                {
                                    chosen = candidates[l];
                                    break;
                                }
                            }
                        }
                        else if (enterPressed)
                        {
                            for (int m = candidates.Count - 1; m >= 0; m--)
                            {
                                if ((candidates[m].controlFlags & FlagEnterButton) != 0ul)
                                {
                                    chosen = candidates[m];
                                    break;
                                }
                            }
                        }
                    }
                    GameLog.RecordCode(5135);
                    if (chosen != null)
                    {
                        // Event 103 is sent for Escape and 104 for Enter. When both keys arrive in
                        // one frame, the choice above and this event follow Escape. The default
                        // action below runs only if the listener returns 0.
                        if (chosen.eventListener.HandleEvent(escapePressed ? ((GameEvent)103) : ((GameEvent)104), GameDefinitions.EventChannel.洑貍堚詀笨莞颤癍, null, (int)chosen.uiElementId, null) == 0)
                        {
                            // The first flag that matches, in this order, picks the action. Each
                            // action is called with (chosen, true, -1).
                            if ((chosen.controlFlags & 瀆綌刵筊孴嵞飦涉) != 0ul)
                            {
                                this.熱硙涜莀蟖専郙岽(chosen, true, -1);
                            }
                            else if ((chosen.controlFlags & 桸脟實鳮褆莆拁袸) != 0ul)
                            {
                                this.财鄹趇鰦鋴蒣啽苦(chosen, true, -1);
                            }
                            else if ((chosen.controlFlags & 嬕鬱鹑粇残恈鳗樹) != 0ul)
                            {
                                this.蛊旹浲貲敥摹蜮帧(chosen, true, -1);
                            }
                            else if ((chosen.controlFlags & 洏幹墼鐛閍遨晙湇) != 0ul)
                            {
                                // For 洏幹墼鐛閍遨晙湇, Escape passes the string from 缝珫拇忐棜踞葢讛 to PrintNotification
                                // instead of calling 诞汪獍雮浱巽烹浲.
                                if (enterPressed)
                                {
                                    this.诞汪獍雮浱巽烹浲(chosen, true, -1);
                                }
                                else
                                {
                                    DeveloperConsole.PrintNotification(GUIWindow.缝珫拇忐棜踞葢讛(), true, 0u, 0u);
                                }
                            }
                            else
                            {
                                // A button with none of those action flags only prints a
                                // notification that contains its uiElementId.
                                DeveloperConsole.PrintNotification(愰檫緼泬瘫咒驶鹤.韡埨娔钏磕痟写攤() + chosen.uiElementId.ToString() + 鋀褴氉昫戱養逩岚.蝠銜嵐劝貮轞锪砹(), true, 0u, 0u);
                            }
                        }
                    }
                    else if (ScreenHandler != null)
                    {
                        ScreenHandler.HandleEvent(enterPressed ? ((GameEvent)91) : ((GameEvent)92), GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, 0, null);
                    }
                    GameLog.RecordCode(5153);
                }
                else if (this.focusElement != null && this.focusElement.controlType == ElementKind.志遂漬巋髿蝫啜李 && (this.focusElement.controlFlags & FlagMultiline) != 0ul)
                {
                    if (enterPressed)
                    {
                        this.focusElement.controlText += 嗫匝韃鶓軒少昮帋.鼬斜湒瀋恋哻洖蟩();
                    }
                }
                else if (ScreenHandler != null)
                {
                    // Event 91 is sent for Enter and 92 for Escape. Here Enter wins when both are
                    // pressed.
                    ScreenHandler.HandleEvent(enterPressed ? ((GameEvent)91) : ((GameEvent)92), GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, 0, null);
                }
                GameLog.RecordCode(5161);
            }
            else if (escapePressed && DeveloperConsole.IsConsoleVisible())
            {
                // When the console is open, Escape only hides it and reaches no UI element.
                DeveloperConsole.Hide();
            }
            GameLog.RecordCode(5165);
            if (!DeveloperConsole.IsConsoleVisible())
            {
                // Tab moves focus only when some element already has focus. Shift+Tab calls
                // 鵝娍騖褣湞枀鶸设 and Tab alone calls 蜏订僴槓偖驘縎捰.
                if (this.focusElement != null && KeyInput.WasKeyPressed(UnityEngine.KeyCode.Tab))
                {
                    if (KeyInput.IsKeyHeld(UnityEngine.KeyCode.RightShift) || KeyInput.IsKeyHeld(UnityEngine.KeyCode.LeftShift))
                    {
                        this.鵝娍騖褣湞枀鶸设();
                    }
                    else
                    {
                        this.蜏订僴槓偖驘縎捰();
                    }
                }
                GameLog.RecordCode(5177);
                // Typing reaches the focused field only if the field is in group currentGroup and is
                // of kind 志遂漬巋髿蝫啜李 or 鞽豇龁驐做炊煵捞.
                if (this.focusElement != null && this.focusElement.controlGroup == this.currentGroup && (this.focusElement.controlType == ElementKind.志遂漬巋髿蝫啜李 || this.focusElement.controlType == ElementKind.鞽豇龁驐做炊煵捞))
                {
                    string composition;
                    // The typed characters are returned, and the IME composition string comes back
                    // through the out parameter.
                    string typed = Util.Global.儾謔繤鲎慻蓴釿馇(out composition);
                    if (!pasted)
                    {
                        if (typed != "")
                        {
                            for (int n = 0; n < typed.Length; n++)
                            {
                                char c = typed[n];
                                // Control characters and the backtick are never appended, and a
                                // backspace removes one character. Example: "x" with typed "ab\bc"
                                // becomes "xa", then "xab", then "xa", then "xac".
                                if (!char.IsControl(c) && c != '`')
                                {
                                    this.focusElement.controlText += c.ToString();
                                }
                                if (c == '\b' && this.focusElement.controlText.Length > 0)
                                {
                                    this.focusElement.controlText = this.focusElement.controlText.Substring(0, this.focusElement.controlText.Length - 1);
                                }
                            }
                            // ScreenHandler is told once per frame whenever typed is non-empty,
                            // even if every character was filtered out.
                            if (ScreenHandler != null)
                            {
                                ScreenHandler.HandleEvent(GameEvent.閩媉陊閨龀漸迫摟, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)this.focusElement.uiElementId, null);
                            }
                        }
                        // A pending composition is sent separately, wrapped in 蓘蘛鮍蒼遭漗榨椧, so it
                        // never becomes part of controlText.
                        if (composition != "" && ScreenHandler != null)
                        {
                            ScreenHandler.HandleEvent(GameEvent.煂硍鹟陲骵諀薛頁, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, null, (int)this.focusElement.uiElementId, new 蓘蘛鮍蒼遭漗榨椧(composition));
                        }
                    }
                }
            }
            GameLog.RecordCode(5235);
            // Tasks and the console update run only on frames that neither returned early nor
            // threw before this point.
            this.UpdateRunningTasks();
            GameLog.RecordCode(5237);
            DeveloperConsole.Instance.Update();
            GameLog.RecordCode(5239);
        }
        catch (System.Exception e)
        {
            // Any exception ends this frame's handling where it was thrown and never leaves
            // Update. It is logged only when AppInstance exists.
            if (AppController.AppInstance != null)
            {
                AppController.AppInstance.ReportError(5243, e.ToString());
            }
        }
    }
    public GameDefinitions.UiElementId 鍙憅鋟樎秵籰竸潝()
    {
        // Returns the stored 靰槈剅罴邙舮钫膖 as is.
        return this.靰槈剅罴邙舮钫膖;
    }
    public UiControl[] 涫堖劖貒籱陂員猨(uint groupId)
    {
        // Matches keep uiElements order and need an exact group match, so a groupId of 0 returns
        // only group-zero elements.
        System.Collections.Generic.List<UiControl> matches = new System.Collections.Generic.List<UiControl>();
        foreach (UiControl element in this.uiElements)
        {
            if (element.controlGroup == groupId)
            {
                matches.Add(element);
            }
        }
        // No match returns null, not an empty array, so callers must check for null.
        if (matches.Count <= 0)
        {
            return null;
        }
        return matches.ToArray();
    }
    /// <summary>
    /// This counts lockCount down by one on each element, stopping at zero.
    /// </summary>
    public void 锌砟玧堁关菷徟钟()
    {
        foreach (UiControl element in this.uiElements)
        {
            if (element.lockCount > 0)
            {
                element.lockCount--;
            }
        }
    }
}
