// Stand-in for the Unity engine's assets, sound, colours, maths and the device services the game
// asks for (URLs, vibration, battery, input, the log). It is not Unity: art and sound are blank
// placeholders, and what the device would do is printed as one line.
using System;

namespace UnityEngine
{
    public class Sprite
    {
        public string name;
    }

    public class AudioClip
    {
        public string name;
        public float length;
    }

    public static class Resources
    {
        /// <summary>
        /// Every asset is a blank placeholder named as asked: a sprite with no pixels, or a silent
        /// clip one second long.
        /// </summary>
        public static T Load<T>(string path) where T : class
        {
            if (string.IsNullOrEmpty(path)) return null;
            if (typeof(T) == typeof(AudioClip)) return new AudioClip { name = path, length = 1f } as T;
            if (typeof(T) == typeof(Sprite)) return new Sprite { name = path } as T;
            return null;
        }
    }

    /// <summary>
    /// Plays from Play or PlayOneShot until the clip's end in simulated time, or Stop or Pause.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        bool playing;
        float startTime;
        double startedAt;
        double oneShotEnd = double.MinValue;

        public bool isPlaying => (playing && clip != null && Elapsed() < clip.length) || EngineLoop.now < oneShotEnd;

        public float time
        {
            get => playing ? Elapsed() : startTime;
            set
            {
                startTime = value;
                startedAt = EngineLoop.now;
            }
        }

        float Elapsed()
        {
            return startTime + (float)(EngineLoop.now - startedAt);
        }

        public void Play()
        {
            // Playing again starts over; after a pause it goes on from where it stopped.
            if (playing) startTime = 0;
            startedAt = EngineLoop.now;
            playing = true;
        }

        public void PlayOneShot(AudioClip oneShot)
        {
            oneShotEnd = EngineLoop.now + oneShot.length;
        }

        public void Pause()
        {
            if (playing) startTime = Elapsed();
            playing = false;
        }

        public void Stop()
        {
            playing = false;
            startTime = 0;
            oneShotEnd = double.MinValue;
        }
    }

    public class Animator : Behaviour
    {
    }

    public static class Application
    {
        public static string persistentDataPath;

        public static void OpenURL(string url)
        {
            Console.WriteLine("(device) opens " + url);
        }
    }

    public static class Handheld
    {
        public static void Vibrate()
        {
            Console.WriteLine("(device) vibrates");
        }
    }

    public static class SystemInfo
    {
        /// <summary>
        /// Unknown, as on a desktop.
        /// </summary>
        public static float batteryLevel => -1f;
    }

    public static class Input
    {
        /// <summary>
        /// Nothing is held down.
        /// </summary>
        public static bool GetButton(string buttonName) => false;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>
        /// The max is excluded.
        /// </summary>
        public static int Range(int min, int max) => random.Next(min, max);
    }

    public static class Mathf
    {
        public static float Clamp01(float value) => Math.Clamp(value, 0f, 1f);

        public static float PingPong(float t, float length)
        {
            float repeated = t - MathF.Floor(t / (length * 2)) * length * 2;
            return length - Math.Abs(repeated - length);
        }

        public static int RoundToInt(float f) => (int)Math.Round(f);
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static Color black => new Color(0, 0, 0, 1);
        internal static Color white => new Color(1, 1, 1, 1);

        /// <summary>
        /// t is clamped to 0..1.
        /// </summary>
        public static Color Lerp(Color from, Color to, float t)
        {
            t = Mathf.Clamp01(t);
            return new Color(from.r + (to.r - from.r) * t, from.g + (to.g - from.g) * t,
                from.b + (to.b - from.b) * t, from.a + (to.a - from.a) * t);
        }

        /// <summary>
        /// Approximate, as in Unity: colours this close count as equal.
        /// </summary>
        public static bool operator ==(Color x, Color y)
        {
            float dr = x.r - y.r, dg = x.g - y.g, db = x.b - y.b, da = x.a - y.a;
            return dr * dr + dg * dg + db * db + da * da < 9.99999944E-11f;
        }

        public static bool operator !=(Color x, Color y) => !(x == y);

        public override bool Equals(object other) => other is Color color && this == color;

        public override int GetHashCode() => HashCode.Combine(r, g, b, a);
    }

    public struct Color32
    {
        public byte r, g, b, a;

        public Color32(byte r, byte g, byte b, byte a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }

        public static implicit operator Color(Color32 c) => new Color(c.r / 255f, c.g / 255f, c.b / 255f, c.a / 255f);
    }
}
