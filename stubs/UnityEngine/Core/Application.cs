// Stand-in for Unity's Application, PlayerPrefs, Screen, Resources and SceneManager (not Unity): plain state kept
// for the run; scenes load through the host's builders at the end of the frame.
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine.Events;

namespace UnityEngine
{
    public static class Application
    {
        static string dataPath;
        internal static int quitCalls;

        public static string persistentDataPath
        {
            get
            {
                if (dataPath == null)
                {
                    // Each run gets a fresh, randomly named temp folder, unlike Unity, which
                    // returns a fixed per-application folder.
                    dataPath = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
                    Directory.CreateDirectory(dataPath);
                }
                return dataPath;
            }
            internal set => dataPath = value;
        }

        public static void Quit()
        {
            // Only counts the call in this stub; Unity closes the player here.
            quitCalls++;
        }

        static void ResetStandIn()
        {
            dataPath = null;
            quitCalls = 0;
        }
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Held in memory only, unlike Unity, whose PlayerPrefs are saved to disk and survive
        /// between runs.
        /// </summary>
        static readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            return values.TryGetValue(key, out var v) && v is int i ? i : defaultValue;
        }

        public static float GetFloat(string key)
        {
            return GetFloat(key, 0f);
        }

        public static float GetFloat(string key, float defaultValue)
        {
            return values.TryGetValue(key, out var v) && v is float f ? f : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static void SetFloat(string key, float value)
        {
            values[key] = value;
        }

        public static void DeleteAll()
        {
            values.Clear();
        }

        static void ResetStandIn()
        {
            values.Clear();
        }
    }

    public static class Screen
    {
        internal static Resolution[] available;
        static Resolution current;

        public static int width => current.width;
        public static int height => current.height;
        public static bool fullScreen { get; set; }

        public static Resolution currentResolution => current;

        public static Resolution[] resolutions => (Resolution[])available.Clone();

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            // Takes effect at once in this stub, whereas Unity applies a resolution change later,
            // at the end of the frame.
            current = new Resolution { width = width, height = height };
            fullScreen = fullscreen;
        }

        static void ResetStandIn()
        {
            available = new[]
            {
                new Resolution { width = 1280, height = 720 },
                new Resolution { width = 1920, height = 1080 }
            };
            current = available[1];
            fullScreen = true;
        }

        static Screen()
        {
            ResetStandIn();
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();
        internal static string folder;

        public static Object Load(string path)
        {
            return Load<Object>(path);
        }

        public static T Load<T>(string path) where T : Object
        {
            if (assets.TryGetValue(path, out var asset))
            {
                return asset as T;
            }
            string dir = folder ?? FindFolder();
            if (dir == null)
            {
                return null;
            }
            string full = Path.Combine(dir, path);
            var parent = Path.GetDirectoryName(full);
            if (!Directory.Exists(parent))
            {
                return null;
            }
            foreach (var file in Directory.GetFiles(parent, Path.GetFileName(full) + ".*"))
            {
                Object loaded = FromFile<T>(file, Path.GetFileName(path));
                if (loaded != null)
                {
                    assets[path] = loaded;
                    return loaded as T;
                }
            }
            return null;
        }

        static Object FromFile<T>(string file, string name) where T : Object
        {
            string ext = Path.GetExtension(file).ToLowerInvariant();
            // Only audio files are loaded in this stub; any other asset type gives null, unlike
            // Unity.
            if ((typeof(T) == typeof(Object) || typeof(T) == typeof(AudioClip)) && (ext == ".wav" || ext == ".ogg" || ext == ".mp3"))
            {
                return AudioClip.FromFile(file, name);
            }
            return null;
        }

        /// <summary>The project's Resources/ folder, above the program or the working folder.</summary>
        static string FindFolder()
        {
            foreach (var start in new[] { AppContext.BaseDirectory, Directory.GetCurrentDirectory() })
            {
                for (var dir = new DirectoryInfo(start); dir != null; dir = dir.Parent)
                {
                    string candidate = Path.Combine(dir.FullName, "Resources");
                    if (Directory.Exists(candidate) && File.Exists(Path.Combine(dir.FullName, "README.md")))
                    {
                        return folder = candidate;
                    }
                }
            }
            return null;
        }

        static void ResetStandIn()
        {
            assets.Clear();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single
    }

    public struct Scene
    {
        internal Scene(string name)
        {
            this.name = name;
        }

        public string name { get; }
    }

    public static class SceneManager
    {
        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene()
        {
            return Engine.activeScene;
        }

        public static void LoadScene(string sceneName)
        {
            Engine.pendingScene = sceneName;
        }

        internal static void RaiseSceneLoaded(Scene scene)
        {
            sceneLoaded?.Invoke(scene, LoadSceneMode.Single);
        }

        static void ResetStandIn()
        {
            sceneLoaded = null;
        }
    }
}
