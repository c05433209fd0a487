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

        /// <summary>One line a frame: the keys and buttons held in it; an empty line is a frame without input; "wait N" runs N frames.</summary>
        public static void Run(TextReader input)
        {
            string line;
            while ((line = input.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length == 2 && words[0] == "wait" && int.TryParse(words[1], out int n))
                {
                    Input.Hold(new string[0]);
                    EngineHost.Frames(n);
                    continue;
                }
                Input.Hold(words);
                EngineHost.Frame();
            }
            Input.Hold(new string[0]);
            SceneEnd?.Invoke();
        }

        /// <summary>What the scene prints when the input ends.</summary>
        public static Action SceneEnd;
    }
}
