// Stand-in for the Unity engine: animation, sound, cameras, renderers, lights, particles and GUIStyle. Nothing is drawn
// or played; each prints what a player would see or hear: animations and sounds by clip name, cameras and objects
// switched on or off, particles emitted.
using System.Collections.Generic;

namespace UnityEngine
{
    public class AnimationClip : Object
    {
        public float length = 1f;
        /// <summary>Stand-in only: the local Euler angles the clip turns its object to when it starts; null leaves it as it is.</summary>
        public Vector3? pose;
    }

    public class AnimationState
    {
        internal AnimationClip clip;
        internal bool playing;
        internal float start;

        public float speed = 1f;
        public string name { get { return clip.name; } }
        public float length { get { return clip.length; } }

        internal float End { get { return speed > 0f ? start + length / speed : float.PositiveInfinity; } }
        internal bool Running { get { return playing && Time.time < End - 1E-05f; } }
    }

    public class Animation : Behaviour
    {
        Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();

        internal override void OnCloned(Component original)
        {
            states = new Dictionary<string, AnimationState>();
            foreach (KeyValuePair<string, AnimationState> s in ((Animation)original).states)
                states[s.Key] = new AnimationState { clip = s.Value.clip, speed = s.Value.speed };
        }

        public AnimationState this[string name] { get { states.TryGetValue(name, out AnimationState s); return s; } }
        public void AddClip(AnimationClip clip, string newName) { states[newName] = new AnimationState { clip = clip }; }

        public bool isPlaying
        {
            get { foreach (AnimationState s in states.Values) if (s.Running) return true; return false; }
        }

        /// <summary>Plays the clip and stops the others; a clip already playing goes on without starting over.</summary>
        public bool Play(string animation)
        {
            if (!states.TryGetValue(animation, out AnimationState s))
            {
                Debug.LogWarning("The animation state " + animation + " could not be played because it couldn't be found!");
                return false;
            }
            bool running = s.Running;
            foreach (AnimationState other in states.Values) if (other != s) other.playing = false;
            if (!running) Begin(s, Time.time, "");
            return true;
        }

        /// <summary>Plays the clip once every clip now playing has ended.</summary>
        public void PlayQueued(string animation)
        {
            float end = Time.time;
            foreach (AnimationState s in states.Values) if (s.Running) end = Mathf.Max(end, s.End);
            if (end <= Time.time || !states.ContainsKey(animation)) Play(animation);
            else Begin(states[animation], end, " (queued)");
        }

        void Begin(AnimationState s, float start, string note)
        {
            s.playing = true;
            s.start = start;
            EngineHost.Print("anim", s.name + note);
            if (s.clip.pose.HasValue) transform.localEulerAngles = s.clip.pose.Value;
        }

        public void Stop() { foreach (AnimationState s in states.Values) s.playing = false; }
        public void Stop(string name) { if (states.TryGetValue(name, out AnimationState s)) s.playing = false; }
    }

    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1f;
        public float pitch = 1f;

        public void Play() { if (clip != null) EngineHost.Print("sound", clip.name); playingFrame = Time.frameCount; }
        /// <summary>A stand-in clip plays for one frame: it counts as playing until the next frame starts.</summary>
        public bool isPlaying { get { return playingFrame == Time.frameCount && clip != null; } }
        public void Stop() { if (clip != null && isPlaying) EngineHost.Print("sound", clip.name + " stop"); playingFrame = -1; }
        public void PlayOneShot(AudioClip oneShot) { if (oneShot != null) EngineHost.Print("sound", oneShot.name); }
        private int playingFrame = -1;
    }

    public partial class Camera : Behaviour
    {
        public float fieldOfView = 60f;

        /// <summary>The first enabled camera tagged "MainCamera".</summary>
        public static Camera main
        {
            get
            {
                foreach (Camera c in FindObjectsOfType<Camera>()) if (c.enabled && c.CompareTag("MainCamera")) return c;
                return null;
            }
        }

        internal override void OnEnabledChanged() { EngineHost.Print("camera", name + (enabled ? " on" : " off")); }

        /// <summary>The camera rendering now (set during OnPreRender / OnPostRender), null otherwise.</summary>
        public static Camera current;
        public bool orthographic;
        public float orthographicSize = 5f;
        public float depth;
        public int cullingMask = -1;
        Rect? viewRect;
        /// <summary>The part of the screen it draws to; the whole screen until set.</summary>
        public Rect pixelRect
        {
            get { return viewRect ?? new Rect(0f, 0f, Screen.width, Screen.height); }
            set { viewRect = value; }
        }
        public float aspect { get { return (float)Screen.width / Screen.height; } }
    }

    public partial class Renderer : Component
    {
        bool shown = true;

        public bool enabled
        {
            get { return shown; }
            set
            {
                if (shown == value) return;
                shown = value;
                EngineHost.Print(value ? "show" : "hide", name);
            }
        }

        public Material[] sharedMaterials = new Material[0];
    }

    public partial class MeshRenderer : Renderer
    {
    }

    public partial class Light : Behaviour
    {
    }

    public class ParticleSystem : Component
    {
        public void Stop() { }
        public void Emit(int count) { EngineHost.Print("emit", name + " " + count); }
    }

    public class GUIStyle
    {
    }
}
