// Stand-in for the Unity engine: the frame loop, the scene, Resources, the scene manager,
// Application and Debug.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine.AI;

namespace UnityEngine
{
    internal static class SceneObjects
    {
        internal static readonly List<GameObject> roots = new List<GameObject>();
        internal static string activeScene = "";

        /// <summary>Every object in the scene, parents before their children.</summary>
        internal static IEnumerable<GameObject> AllObjects()
        {
            Stack<Transform> stack = new Stack<Transform>();
            for (int i = roots.Count - 1; i >= 0; i--) stack.Push(roots[i].transform);
            while (stack.Count > 0)
            {
                Transform t = stack.Pop();
                yield return t.gameObject;
                for (int i = t.children.Count - 1; i >= 0; i--) stack.Push(t.children[i]);
            }
        }
    }

    public partial class Object
    {
        /// <summary>The components of that type on the scene's active objects.</summary>
        public static T[] FindObjectsOfType<T>() where T : class
        {
            return SceneObjects.AllObjects().ToList().Where(g => g.activeInHierarchy)
                .SelectMany(g => g.components.ToList()).Where(c => !c.destroyed).OfType<T>().ToArray();
        }
    }

    /// <summary>The host calls Frame once a frame.</summary>
    public static class PlayerLoop
    {
        internal static readonly List<Object> pendingDestroys = new List<Object>();
        internal static string pendingScene;
        private static HashSet<(Collider, Collider)> touching = new HashSet<(Collider, Collider)>();

        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            Time.time += deltaTime;
            foreach (NavMeshAgent agent in Object.FindObjectsOfType<NavMeshAgent>()) agent.Step(deltaTime);
            Touch();
            for (MonoBehaviour[] waiting; (waiting = Behaviours().Where(b => !b.started).ToArray()).Length > 0;)
                foreach (MonoBehaviour b in waiting)
                {
                    b.started = true;
                    b.Receive("Start", Array.Empty<object>());
                }
            foreach (MonoBehaviour b in Behaviours().ToArray()) if (!b.destroyed) b.Receive("Update", Array.Empty<object>());
            foreach (Object o in pendingDestroys.ToArray()) DestroyNow(o);
            pendingDestroys.Clear();
            if (pendingScene != null) LoadPendingScene();
        }

        private static IEnumerable<MonoBehaviour> Behaviours()
        {
            return Object.FindObjectsOfType<MonoBehaviour>().Where(b => b.enabled);
        }

        /// <summary>
        /// For every pair of colliders of different root objects that newly overlap: OnTriggerEnter
        /// when one is a trigger, else OnCollisionEnter, to both objects.
        /// </summary>
        private static void Touch()
        {
            Collider[] colliders = Object.FindObjectsOfType<Collider>();
            HashSet<(Collider, Collider)> now = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < colliders.Length; i++)
                for (int j = i + 1; j < colliders.Length; j++)
                {
                    Collider a = colliders[i], b = colliders[j];
                    // Unity sends these messages only when at least one side has a Rigidbody, and
                    // it also sends Stay and Exit messages. Here no Rigidbody is needed and only
                    // Enter is sent.
                    if (Root(a) == Root(b) || Vector3.Distance(a.transform.position, b.transform.position) >= a.radius + b.radius) continue;
                    now.Add((a, b));
                    if (touching.Contains((a, b)) || touching.Contains((b, a))) continue;
                    if (a.isTrigger || b.isTrigger)
                    {
                        a.gameObject.SendMessage("OnTriggerEnter", b);
                        b.gameObject.SendMessage("OnTriggerEnter", a);
                    }
                    else
                    {
                        a.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = b.gameObject });
                        b.gameObject.SendMessage("OnCollisionEnter", new Collision { gameObject = a.gameObject });
                    }
                }
            touching = now;
        }

        private static Transform Root(Component c)
        {
            Transform t = c.transform;
            while (t.parent != null) t = t.parent;
            return t;
        }

        private static void DestroyNow(Object o)
        {
            if (o.destroyed) return;
            if (o is Component c)
            {
                c.destroyed = true;
                c.gameObject.components.Remove(c);
                return;
            }
            GameObject g = (GameObject)o;
            if (g.transform.parent != null) g.transform.parent.children.Remove(g.transform);
            else SceneObjects.roots.Remove(g);
            MarkDestroyed(g);
        }

        private static void MarkDestroyed(GameObject g)
        {
            g.destroyed = true;
            foreach (Component c in g.components) c.destroyed = true;
            foreach (Transform child in g.transform.children) MarkDestroyed(child.gameObject);
        }

        private static void LoadPendingScene()
        {
            string name = pendingScene;
            pendingScene = null;
            foreach (GameObject g in SceneObjects.roots.ToArray()) MarkDestroyed(g);
            SceneObjects.roots.Clear();
            touching.Clear();
            SceneObjects.roots.AddRange(TextFormat.Read(Path.Combine(AppContext.BaseDirectory, "Scenes", name + ".scene")));
            SceneObjects.activeScene = name;
        }
    }

    public static class Resources
    {
        private static readonly Dictionary<string, GameObject> loaded = new Dictionary<string, GameObject>();

        /// <summary>The prefab at Resources/PATH.prefab, not in the scene; null when there is none.</summary>
        public static Object Load(string path)
        {
            if (!loaded.TryGetValue(path, out GameObject prefab))
            {
                string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".prefab");
                prefab = File.Exists(file) ? TextFormat.Read(file)[0] : null;
                loaded[path] = prefab;
            }
            return prefab;
        }
    }

    /// <summary>
    /// Reads the text format of prefabs and scenes: one object a line, "NAME [#TAG] [@X,Y,Z] [:
    /// COMPONENT COMPONENT(FIELD=VALUE,...) ...]", two spaces of indent for a child.
    /// </summary>
    internal static class TextFormat
    {
        private static Dictionary<string, Type> types;

        internal static List<GameObject> Read(string file)
        {
            List<GameObject> roots = new List<GameObject>();
            List<GameObject> path = new List<GameObject>();
            Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();
            List<(Component, FieldInfo, string)> links = new List<(Component, FieldInfo, string)>();
            foreach (string line in File.ReadAllLines(file))
            {
                string text = line.Trim();
                if (text.Length == 0 || text.StartsWith("#")) continue;
                int depth = (line.Length - line.TrimStart(' ').Length) / 2;
                string[] parts = text.Split(':', 2);
                string[] head = parts[0].Split(' ', StringSplitOptions.RemoveEmptyEntries);
                GameObject g = new GameObject(head[0]);
                foreach (string word in head.Skip(1))
                {
                    if (word.StartsWith("#")) g.tag = word.Substring(1);
                    else g.transform.localPosition = ParsePosition(word.Substring(1));
                }
                if (parts.Length > 1)
                    foreach (string word in parts[1].Split(' ', StringSplitOptions.RemoveEmptyEntries))
                        AddComponent(g, word, links);
                path.RemoveRange(depth, path.Count - depth);
                if (depth == 0) roots.Add(g);
                else g.transform.SetParent(path[depth - 1].transform, false);
                path.Add(g);
                named.TryAdd(g.name, g);
            }
            foreach ((Component c, FieldInfo f, string value) in links)
            {
                GameObject target = named[value];
                f.SetValue(c, f.FieldType == typeof(GameObject) ? target : target.GetComponent(f.FieldType));
            }
            return roots;
        }

        private static Vector3 ParsePosition(string text)
        {
            float[] v = text.Split(',').Select(s => float.Parse(s, CultureInfo.InvariantCulture)).ToArray();
            return new Vector3(v[0], v[1], v[2]);
        }

        private static void AddComponent(GameObject g, string word, List<(Component, FieldInfo, string)> links)
        {
            int open = word.IndexOf('(');
            string typeName = open < 0 ? word : word.Substring(0, open);
            if (!Types().TryGetValue(typeName, out Type type)) throw new FormatException("No component named " + typeName);
            Component c = g.AddComponent(type);
            if (open < 0) return;
            foreach (string pair in word.Substring(open + 1).TrimEnd(')').Split(','))
            {
                string[] kv = pair.Split('=', 2);
                FieldInfo f = type.GetField(kv[0], BindingFlags.Instance | BindingFlags.Public);
                if (f == null) throw new FormatException(typeName + " has no field " + kv[0]);
                if (f.FieldType == typeof(GameObject) || f.FieldType.IsSubclassOf(typeof(Component))) links.Add((c, f, kv[1]));
                else if (f.FieldType == typeof(Texture2D)) f.SetValue(c, new Texture2D { name = kv[1] });
                else f.SetValue(c, Convert.ChangeType(kv[1], f.FieldType, CultureInfo.InvariantCulture));
            }
        }

        /// <summary>The component classes of the engine and of the game's assembly, by name.</summary>
        private static Dictionary<string, Type> Types()
        {
            if (types != null) return types;
            List<Assembly> assemblies = new List<Assembly> { typeof(Object).Assembly };
            try { assemblies.Add(Assembly.Load("Assembly-CSharp")); }
            catch (FileNotFoundException) { }
            types = new Dictionary<string, Type>();
            foreach (Type t in assemblies.SelectMany(a => a.GetTypes()))
                if (t.IsSubclassOf(typeof(Component))) types.TryAdd(t.Name, t);
            return types;
        }
    }

    public enum SystemLanguage
    {
        English,
        Russian
    }

    public static class Application
    {
        /// <summary>Russian when the current UI culture is Russian, else English.</summary>
        public static SystemLanguage systemLanguage
        {
            // Unity has one value for each of many languages, while this stub has only these two,
            // so every other language reads as English.
            get { return CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "ru" ? SystemLanguage.Russian : SystemLanguage.English; }
        }

        /// <summary>
        /// This stub gives the working directory, unlike Unity, which gives a folder kept for the
        /// application, so saves go wherever the host was started.
        /// </summary>
        public static string persistentDataPath { get { return Directory.GetCurrentDirectory(); } }

        /// <summary>
        /// Unity opens the address in a browser, while this stub only prints it.
        /// </summary>
        public static void OpenURL(string url) { Console.WriteLine("Open URL: " + url); }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }

        public static void LogException(Exception e)
        {
            // Only the first line of the stack trace is printed, where Unity's console keeps the
            // whole trace.
            Console.WriteLine(e.GetType().Name + ": " + e.Message + " " + e.StackTrace?.Split('\n')[0].Trim());
        }

        /// <summary>
        /// The body is empty, so nothing is drawn, whereas Unity draws the line in the Scene view.
        /// </summary>
        public static void DrawRay(Vector3 start, Vector3 direction, Color color) { }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class HideInInspector : Attribute
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name;
    }

    public static class SceneManager
    {
        /// <summary>The scene is loaded at the end of the frame, from Scenes/NAME.scene.</summary>
        public static void LoadScene(string sceneName) { PlayerLoop.pendingScene = sceneName; }

        public static Scene GetActiveScene() { return new Scene { name = SceneObjects.activeScene }; }
    }
}
