using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using UnityEngine;

// The console's command handler, moved here unchanged from src/DevConsole.cs, and the UI camera's command handler
// from src/ConsoleUiMembers.cs. They call members of the UI manager and the UI camera that still wait in
// src/UiPending.cs (the download 肋猳畴钪圆絋煙姕, the camera's command handler 銫媒熖康司韞馪蝬). This file comes into
// the build with them; its members then go back.
public partial class 壆廒葕彻馑漳搛劔
{
    public override void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry entry, string[] args) {
        switch (entry.Id) {
        case 蓀蕂煜沪驆疱闬繨.CommandId.Help: {
            Print(ConsoleText.HelpHeader());
            if (currentNamespace == "") {
                foreach (CommandEntry command in commands) {
                    if (command.Enabled) {
                        Print(ConsoleText.HelpIndent() + command.Name);
                    }
                }
                break;
            }
            // Inside a namespace, help lists that namespace's commands together with all global
            // ones.
            string prefix = currentNamespace + ConsoleText.NamespaceSeparator();
            foreach (CommandEntry command in commands) {
                if (command.Enabled) {
                    if (command.Name.IndexOf(prefix) == 0 || command.Name.IndexOf(':') < 0) {
                        Print(ConsoleText.HelpIndent() + command.Name);
                    }
                }
            }
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.HelpAll: {
            Print(ConsoleText.HelpAllHeader());
            foreach (CommandEntry command in commands) {
                if (command.Enabled) {
                    Print(ConsoleText.HelpIndent() + command.Name);
                }
            }
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.Clear:
            ClearLines();
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Find:
            Search(args.Length > 1 ? args[1] : "", true);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Close:
            Hide();
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Namespaces:
            foreach (string name in namespaces) {
                Print(name);
            }
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.CreateVar: {
            if (args.Length > 3) {
                蓀蕂煜沪驆疱闬繨.VariableType type;
                if (args[2] == ConsoleText.TypeBool()) {
                    type = 蓀蕂煜沪驆疱闬繨.VariableType.Bool;
                } else if (args[2] == ConsoleText.TypeInt()) {
                    type = 蓀蕂煜沪驆疱闬繨.VariableType.Int;
                } else if (args[2] == ConsoleText.TypeFloat()) {
                    type = 蓀蕂煜沪驆疱闬繨.VariableType.字鲵唧萺虹牰羝雴;
                } else if (args[2] == ConsoleText.TypeLong()) {
                    type = 蓀蕂煜沪驆疱闬繨.VariableType.Long;
                } else if (args[2] == ConsoleText.TypeString()) {
                    type = 蓀蕂煜沪驆疱闬繨.VariableType.String;
                } else if (args[2] == ConsoleText.TypeColor()) {
                    type = 蓀蕂煜沪驆疱闬繨.VariableType.Color;
                } else if (args[2] == ConsoleText.TypeVector()) {
                    type = 蓀蕂煜沪驆疱闬繨.VariableType.Vector;
                } else {
                    Print(ConsoleText.UnknownType() + args[2]);
                    return;
                }
                string value = args[3];
                if (value[0] == '\\') {
                    // Trim removes backslashes from both ends of the value, not only the leading
                    // one.
                    value = value.Trim(new char[]{'\\'});
                }
                ConsoleVar variable = CreateVar(args[1], type, value);
                // A new variable already took the value as its default. An existing one has the
                // value set explicitly.
                if (!varCreated) {
                    variable.SetValue(value, true);
                }
                // Inside a script, creation prints nothing and the hook does not run.
                if (scriptDepth != 0) {
                    break;
                }
                Print(variable.Describe());
                RunHook(ConsoleText.HookCreateVar());
                return;
            }
            Print(ConsoleText.CreateVarUsage());
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.Set: {
            if (args.Length == 1) {
                Print(ConsoleText.SetUsage());
                return;
            }
            ConsoleVar variable = null;
            int index = 0;
            // A numeric argument is always treated as a list number, so a variable whose name
            // parses as a number cannot be reached by name here.
            if (恬竫吭鮋誘籫聥宵.蕹澛馃洒鋈韡雼躯(args[1], out index)) {
                variable = FindVarByIndex(index);
            } else {
                variable = FindVar(args[1]);
            }
            if (variable == null) {
                Print(ConsoleText.UnknownVar() + args[1]);
                return;
            }
            if (variable.HasFlag(1u)) {
                Print(ConsoleText.VarLocked());
                return;
            }
            if (args.Length > 2) {
                variable.SetValue(args[2], true);
                // The hook runs only for top-level sets, and not for names that begin with '$'.
                if (scriptDepth == 0 && variable.GetName()[0] != '$') {
                    RunHook(ConsoleText.HookSetVar());
                }
                if (variable.GetName() == ConsoleText.VarLayoutA() || variable.GetName() == ConsoleText.VarLayoutB()) {
                    UiLayout.Rebuild();
                }
                break;
            }
            Print(variable.Describe());
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.ListVars: {
            foreach (KeyValuePair<string, ConsoleVar> pair in Vars) {
                // Every list number is cleared first, so numbers from an earlier listing cannot
                // reach the set command.
                pair.Value.ListIndex = -1;
            }
            if (args.Length < 2) {
                Print(ConsoleText.ListVarsUsage());
                return;
            }
            int number = 1;
            foreach (KeyValuePair<string, ConsoleVar> pair in Vars) {
                ConsoleVar variable = pair.Value;
                // Numbers start at 1 and go only to variables whose name starts with the prefix
                // and that have flag bit 1.
                if (variable.HasFlag(1u) && variable.GetName().IndexOf(args[1]) == 0) {
                    Print(number.ToString() + ConsoleText.IndexSeparator() + variable.Describe());
                    variable.ListIndex = number++;
                }
            }
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.Alias: {
            if (args.Length < 2) {
                Print(ConsoleText.AliasUsage1());
                Print(ConsoleText.AliasUsage2());
                Print(ConsoleText.AliasUsage3());
                return;
            }
            // One argument removes the alias; two or more define or replace it.
            if (args.Length < 3) {
                string name = args[1];
                if (aliases.ContainsKey(name)) {
                    aliases.Remove(name);
                    Print(ConsoleText.AliasRemoved() + name, 0ul, 0x40FFFFFFu);
                    return;
                }
                Print(ConsoleText.AliasUnknown() + name, 0ul, 0x40FFFFFFu);
                return;
            }
            string aliasName = args[1];
            // The alternate quote is turned into a real quote, so an alias body can hold quoted
            // arguments.
            string script = args[2].Replace(ConsoleText.AltQuote(), ConsoleText.Quote());
            if (aliases.ContainsKey(aliasName)) {
                aliases.Remove(aliasName);
                Print(ConsoleText.AliasReplaced() + aliasName, 0ul, 0x40FFFFFFu);
            }
            aliases.Add(aliasName, script);
            Print(ConsoleText.AliasAdded() + aliasName + ConsoleText.AliasAddedMiddle() + script + ConsoleText.AliasAddedEnd(), 0ul, 0x40FFFFFFu);
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.Open:
            if (args.Length > 1) {
                繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肋猳畴钪圆絋煙姕(args[1], "", true, 0u);
                if (繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇 == null) {
                    break;
                }
                繂瞁夎躖粢閁昃鳳.凃砟麤娞袪牰眜窇.潠殧閾箦缉颽睖鰗(播坫匟栚晷雷瘁夵.粹蚤勵榫食毒槊牳, 蓀蕂煜沪驆疱闬繨.湜葩厙淳頀转垹脝.輢湄砅終島蛑饻詖, null, 0, null);
                return;
            }
            Print(ConsoleText.OpenUsage());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Echo: {
            string text = "";
            for (int i = 1; i < args.Length; i++) {
                text = text + args[i] + ConsoleText.Separator();
            }
            Print(text);
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.Notify: {
            string text = "";
            for (int i = 1; i < args.Length; i++) {
                text = text + args[i] + ConsoleText.Separator();
            }
            桾祮峿眾洩蛎诈撊(text, true, 0u, 0u);
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.Crosshair:
            // Any other argument count resets both coordinates to the default.
            if (args.Length == 3) {
                CrosshairX.SetValue(args[1], true);
                CrosshairY.SetValue(args[2], true);
            } else {
                CrosshairX.SetValue(ConsoleText.CrosshairDefault(), true);
                CrosshairY.SetValue(ConsoleText.CrosshairDefault(), true);
            }
            RunHook(ConsoleText.HookCrosshair());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.DumpLog:
            try {
                string path = Application.persistentDataPath + ConsoleText.DumpFileName();
                // The dump appends, so repeated dumps add to the same file.
                using (StreamWriter writer = new StreamWriter(path, true)) {
                    foreach (簛鍏鰿阎挱绛奪嗛 line in lines) {
                        writer.WriteLine(line.壢蕔冚讻壽瞪紑碩);
                    }
                }
                Print(ConsoleText.DumpDone() + path);
            } catch (Exception e) {
                Print(ConsoleText.DumpFailed() + e.ToString());
            }
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Fullscreen:
            ToggleFullscreen(entry.Id.ToString());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.ScreenInfo:
            PrintScreenInfo();
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Cleanup:
            恬竫吭鮋誘籫聥宵.坎疁孑僩瓱慺巩駭();
            Print(ConsoleText.CleanupDone());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.FpsDisplay:
            if (args.Length > 1) {
                FpsMode = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]);
            }
            恬竫吭鮋誘籫聥宵.噚科逭墠腟皐睒葻(ConsoleText.CmdShowFps(), FpsMode);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.CacheInfo:
            PrintCacheInfo();
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.ClearCache: {
            string label = ConsoleText.ClearCacheLabel();
            bool cleared = Caching.ClearCache();
            Print(label + cleared.ToString());
            ExecuteScript(ConsoleText.CmdCacheInfo());
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.TouchPad:
            if (touch_pad_t.me == null) {
                Print(ConsoleText.TouchPadMissing());
                return;
            }
            if (args.Length >= 5) {
                touch_pad_t.me.set_params(恬竫吭鮋誘籫聥宵.埛孔瘻囚囙径摤覃(args[1]), 恬竫吭鮋誘籫聥宵.埛孔瘻囚囙径摤覃(args[2]), 恬竫吭鮋誘籫聥宵.埛孔瘻囚囙径摤覃(args[3]), 恬竫吭鮋誘籫聥宵.埛孔瘻囚囙径摤覃(args[4]));
            } else {
                Print(ConsoleText.TouchPadUsage() + 1f + ConsoleText.TouchPadUsage2() + 50f + ConsoleText.TouchPadUsage3() + 0.3f + ConsoleText.TouchPadUsage4() + 0.25f + ConsoleText.BracketClose());
            }
            Print(ConsoleText.TouchMinVelocity() + touch_pad_t.me.min_velocity);
            Print(ConsoleText.TouchAccelHoriz() + touch_pad_t.me.accel_horiz);
            Print(ConsoleText.TouchAccelFactor() + touch_pad_t.me.accel_factor);
            Print(ConsoleText.TouchSlowDelay() + touch_pad_t.me.slow_delay);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.DebugOptionA:
            if (args.Length > 1) {
                繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionA = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]) != 0;
            }
            Print(ConsoleText.OptionALabel() + 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionA.ToString());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.DebugOptionB:
            if (args.Length > 1) {
                繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionB = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]) != 0;
            }
            Print(ConsoleText.OptionBLabel() + 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionB.ToString());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.DebugOptionC:
            if (args.Length > 1) {
                繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionC = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]) != 0;
            }
            Print(ConsoleText.OptionCLabel() + 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionC.ToString());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.DebugOptionD:
            if (args.Length > 1) {
                繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionD = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]) != 0;
            }
            Print(ConsoleText.OptionDLabel() + 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionD.ToString());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.DebugOptionE:
            if (args.Length > 1) {
                繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionE = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]) != 0;
            }
            Print(ConsoleText.OptionELabel() + 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionE.ToString());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.DebugOptionF:
            if (args.Length > 1) {
                繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionF = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]) != 0;
            }
            Print(ConsoleText.OptionFLabel() + 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionF.ToString());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.DebugOptionG:
            if (args.Length > 1) {
                // Unlike the other options, a negative number turns this one off.
                繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionG = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]) > 0;
            }
            Print(ConsoleText.OptionGLabel() + 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugOptionG.ToString());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.FileTest:
            TestFileAccess(Application.dataPath + ConsoleText.TestFileData(), true);
            TestFileAccess(Application.streamingAssetsPath + ConsoleText.TestFileStreaming(), true);
            TestFileAccess(Application.persistentDataPath + ConsoleText.TestFilePersistent(), true);
            TestFileAccess(Application.temporaryCachePath + ConsoleText.TestFileTemp(), true);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.RunInBackground: {
            if (args.Length > 1) {
                Application.runInBackground = args[1] == ConsoleText.TrueValue();
            }
            string label = ConsoleText.RunInBackgroundLabel();
            bool state = Application.runInBackground;
            Print(label + state.ToString());
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.MaskBit: {
            if (args.Length < 2) {
                Print(ConsoleText.MaskUsage());
                return;
            }
            int bit = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]);
            if (args.Length > 2) {
                int value = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[2]);
                // C# uses only the low 5 bits of a uint shift count, so bit 33 acts on bit 1.
                恬竫吭鮋誘籫聥宵.奯挥塦铲儺箐砳捄(ref 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugMask, 1u << bit, value != 0);
            }
            Print(ConsoleText.MaskBitLabel() + bit + ConsoleText.MaskBitState() + ((繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.DebugMask & (1u << bit)) != 0 ? ConsoleText.OnText() : ConsoleText.OffText()));
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.ToggleObject: {
            GameObject target = GameObject.Find(ConsoleText.ToggleObjectName());
            if (args.Length > 1) {
                target.SetActive(恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]) != 0);
            }
            string label = ConsoleText.ToggleObjectLabel();
            bool active = target.activeSelf;
            Print(label + active.ToString());
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.FeatureEnable:
            if (args.Length > 1) {
                // Any value other than the false text enables it.
                FeatureSwitch.SetEnabled(args[1] != ConsoleText.FalseValue());
                return;
            }
            Print(ConsoleText.FeatureLabel() + (FeatureSwitch.IsEnabled() ? ConsoleText.OnText() : ConsoleText.OffText()));
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.FeatureActive:
            // With no argument this deactivates.
            FeatureSwitch.SetActive(args.Length > 1 && args[1] != ConsoleText.FalseValue());
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Launch:
            if (args.Length < 2) {
                Print(ConsoleText.LaunchUsage());
                return;
            }
            Print(ConsoleText.LaunchLabel() + args[1]);
            恬竫吭鮋誘籫聥宵.恞沾彔讝藳隂毕脴(args[1], args.Length > 2 ? args[2] == ConsoleText.TrueValue() : false);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.FrameRate:
            if (args.Length > 1) {
                Application.targetFrameRate = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]);
                if (args.Length > 2) {
                    QualitySettings.vSyncCount = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[2]);
                }
            }
            Print(ConsoleText.FrameRateLabel() + Application.targetFrameRate);
            Print(ConsoleText.VSyncLabel() + QualitySettings.vSyncCount);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Resolution: {
            if (args.Length < 3) {
                Print(ConsoleText.ResolutionUsage());
                Print(ConsoleText.WindowSizeLabel() + 恬竫吭鮋誘籫聥宵.痾鋫槐鹁甒鐉墒湡() + ConsoleText.SizeSeparator() + 恬竫吭鮋誘籫聥宵.灦趄堧凾晑杋缂忂());
                return;
            }
            int width = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]);
            int height = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[2]);
            // The current fullscreen state is kept when no third argument is given.
            bool fullScreen = args.Length > 3 ? args[3] == ConsoleText.TrueValue() : Screen.fullScreen;
            Print(ConsoleText.SetResolutionLabel() + width + ConsoleText.SizeSeparator() + height + ConsoleText.ResolutionFullscreenLabel() + fullScreen.ToString());
            Screen.SetResolution(width, height, fullScreen);
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.Viewport: {
            if (args.Length < 3) {
                Print(ConsoleText.ViewportUsage());
                Print(ConsoleText.ViewportWindowLabel() + 恬竫吭鮋誘籫聥宵.痾鋫槐鹁甒鐉墒湡() + ConsoleText.SizeSeparator() + 恬竫吭鮋誘籫聥宵.灦趄堧凾晑杋缂忂());
                return;
            }
            int width = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]);
            int height = 恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[2]);
            Print(ConsoleText.ViewportLabel() + width + ConsoleText.SizeSeparator() + height);
            Camera camera = 皤衹禁嘙蛌埔逭栽.檥粢捾識阸襫儔炩.GetComponent<Camera>();
            camera.pixelRect = new Rect(0f, 0f, (float)width, (float)height);
            // Integer division: a height of 601 gives an orthographic size of 300.
            camera.orthographicSize = (float)(height / 2);
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.PixelScale:
            if (args.Length >= 2) {
                皤衹禁嘙蛌埔逭栽.PixelScale = 恬竫吭鮋誘籫聥宵.埛孔瘻囚囙径摤覃(args[1]);
                return;
            }
            Print(ConsoleText.PixelScaleLabel() + 皤衹禁嘙蛌埔逭栽.PixelScale);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.UiScale:
            if (args.Length >= 2) {
                皤衹禁嘙蛌埔逭栽.UiScale = 恬竫吭鮋誘籫聥宵.埛孔瘻囚囙径摤覃(args[1]);
                return;
            }
            Print(ConsoleText.UiScaleLabel() + 皤衹禁嘙蛌埔逭栽.UiScale);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.SystemInfo:
            PrintSystemInfo();
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.CameraInfo:
            if (args.Length > 1) {
                if (args[1] == ConsoleText.MainCameraName()) {
                    PrintCameraInfo(ConsoleText.MainCameraName(), Camera.main);
                    return;
                }
                // A camera name other than the two known ones prints nothing.
                if (!(args[1] == ConsoleText.CurrentCameraName())) {
                    break;
                }
                PrintCameraInfo(ConsoleText.CurrentCameraName(), Camera.current);
                return;
            }
            PrintCameraInfo(ConsoleText.MainCameraName(), Camera.main);
            PrintCameraInfo(ConsoleText.CurrentCameraName(), Camera.current);
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.RunTools:
            Tools.Run();
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Quit:
            恬竫吭鮋誘籫聥宵.Quit();
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Level:
            if (args.Length < 2) {
                Print(ConsoleText.LevelLabel() + 恬竫吭鮋誘籫聥宵.碾綃焐琡翃籍角繠(ConsoleText.LevelPrefKey(), 0));
                return;
            }
            繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.SetLevel(恬竫吭鮋誘籫聥宵.彶縂駑浵讌猞纳稟(args[1]));
            break;
        case 蓀蕂煜沪驆疱闬繨.CommandId.Markers: {
            int count = 0;
            for (int i = 0; i < 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.Markers.Count; i++) {
                Marker marker = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.Markers[i];
                if (marker.IsActive()) {
                    Print(string.Concat(new string[]{count.ToString(), ConsoleText.IndexSeparator(), marker.X.ToString(), ConsoleText.Separator(), marker.Y.ToString(), ConsoleText.Separator(), marker.GetColor().ToString()}));
                    count++;
                }
            }
            // The total counts inactive markers too, while the numbers above count only active
            // ones.
            Print(ConsoleText.MarkerCountLabel() + 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.Markers.Count);
            break;
        }
        case 蓀蕂煜沪驆疱闬繨.CommandId.Server:
            StartServer(args.Length > 1 ? args[1] : null);
            break;
        }
    }
}

/// <summary>The UI camera's console command handler: its commands go to the camera in the scene.</summary>
public partial class 蛧嵬氕奎汙茊偬跲 : 滬陟趁魨磄賳祐鴃
{
	public override void ExecuteCommand(壆廒葕彻馑漳搛劔.CommandEntry command, string[] args)
	{
		皤衹禁嘙蛌埔逭栽.檥粢捾識阸襫儔炩.銫媒熖康司韞馪蝬(command, args);
	}
}
