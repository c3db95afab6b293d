// Stand-in for the Unity engine's scene loading. Scene files are not part of the project: the host
// (example or test) builds each scene's objects in its sceneLoaded handler. It is not Unity; see README.md.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode
    {
        Single,
        Additive
    }

    public struct Scene
    {
        public string name { get; internal set; }
        public int buildIndex { get; internal set; }
    }

    public static class SceneManager
    {
        internal static readonly List<string> buildIndexes = new List<string>();
        internal static Scene active = new Scene { name = "", buildIndex = -1 };
        internal static string pending;

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        // Takes effect at the end of the current frame, or at the start of the next one.
        public static void LoadScene(string sceneName)
        {
            pending = sceneName.Substring(sceneName.LastIndexOf('/') + 1);
        }

        public static void LoadScene(int sceneBuildIndex)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= buildIndexes.Count)
                Debug.Log("Scene with build index " + sceneBuildIndex + " couldn't be loaded");
            else
                pending = buildIndexes[sceneBuildIndex];
        }

        public static Scene GetActiveScene()
        {
            return active;
        }

        internal static void LoadPending()
        {
            string sceneName = pending;
            pending = null;
            Player.DestroyScene();
            if (!buildIndexes.Contains(sceneName))
                buildIndexes.Add(sceneName);
            active = new Scene { name = sceneName, buildIndex = buildIndexes.IndexOf(sceneName) };
            if (sceneLoaded != null)
                sceneLoaded(active, LoadSceneMode.Single);
        }

        internal static void Reset()
        {
            buildIndexes.Clear();
            active = new Scene { name = "", buildIndex = -1 };
            pending = null;
            sceneLoaded = null;
        }
    }
}
