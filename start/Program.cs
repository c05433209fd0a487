// The host's part: builds in code what a scene would hold, then runs the engine's frames with the input it is given.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace Start
{
    public static class Program
    {
        /// <summary>The scenes the start can build, by name; each takes the arguments after the scene name.</summary>
        public static readonly Dictionary<string, Action<string[]>> Scenes = new Dictionary<string, Action<string[]>>();

        public static int Main(string[] args)
        {
            if (args.Length == 0 || !Scenes.ContainsKey(args[0]))
            {
                Console.Error.WriteLine("usage: start SCENE [options] [input-file]; scenes: " + string.Join(", ", Scenes.Keys));
                return 2;
            }
            List<string> rest = new List<string>(args);
            rest.RemoveAt(0);
            TextReader input = Console.In;
            if (rest.Count > 0 && File.Exists(rest[rest.Count - 1]))
            {
                input = File.OpenText(rest[rest.Count - 1]);
                rest.RemoveAt(rest.Count - 1);
            }
            EngineHost.Reset(0, Path.Combine(Path.GetTempPath(), "game-start"));
            Scenes[args[0]](rest.ToArray());
            Run(input);
            return 0;
        }

        /// <summary>One line a frame: the keys and buttons held in it; an empty line is a frame without input; "wait N" runs N frames.
        /// In a line, "at X Y" moves the mouse to X, Y (pixels, from the bottom left), "click X Y" moves it there and holds
        /// the left button this frame, "wheel N" turns the wheel by N, "type TEXT" types the rest of the line and "copy TEXT"
        /// puts it on the clipboard, as if copied elsewhere.</summary>
        public static void Run(TextReader input)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out int n))
                {
                    Input.Hold(new string[0]);
                    for (int i = 0; i < n; i++) Frame();
                    continue;
                }
                Input.Hold(Pointer(line, words));
                Frame();
                Input.inputString = "";
                Input.mouseScrollDelta = Vector2.zero;
            }
            Input.Hold(new string[0]);
            SceneEnd?.Invoke();
        }

        /// <summary>Set by a scene whose scripts time themselves by the wall clock: each frame then lasts at least the
        /// engine's frame time, as it would at the game's frame rate.</summary>
        public static bool RealTime;

        static void Frame()
        {
            System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
            EngineHost.Frame();
            int left = (int)(EngineHost.FrameTime * 1000f - clock.ElapsedMilliseconds);
            if (RealTime && left > 0) System.Threading.Thread.Sleep(left);
        }

        /// <summary>Takes the mouse, wheel and typed text of a frame's line into the input; returns the keys held.</summary>
        static List<string> Pointer(string line, string[] words)
        {
            List<string> keys = new List<string>();
            for (int i = 0; i < words.Length; i++)
            {
                string w = words[i];
                if (w == "type" || w == "copy")
                {
                    int at = line.IndexOf(w + " ", StringComparison.Ordinal);
                    string text = at >= 0 ? line.Substring(at + w.Length + 1) : "";
                    if (w == "type") Input.inputString = text;
                    else GUIUtility.systemCopyBuffer = text;
                    break;
                }
                if ((w == "at" || w == "click") && i + 2 < words.Length && float.TryParse(words[i + 1], out float x) && float.TryParse(words[i + 2], out float y))
                {
                    Input.mousePosition = new Vector3(x, y, 0f);
                    if (w == "click") keys.Add("mouse0");
                    i += 2;
                    continue;
                }
                if (w == "wheel" && i + 1 < words.Length && float.TryParse(words[i + 1], out float n))
                {
                    Input.mouseScrollDelta = new Vector2(0f, n);
                    i++;
                    continue;
                }
                keys.Add(w);
            }
            return keys;
        }

        /// <summary>What the scene prints when the input ends.</summary>
        public static Action SceneEnd;
    }
}
