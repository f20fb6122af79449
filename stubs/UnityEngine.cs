// A plain stand-in for the Unity engine, which is not rebuilt here: one scene of named objects and
// only the engine calls that the scripts, the example and the tests make.
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class GameObject
    {
        static readonly List<GameObject> scene = new List<GameObject>();
        public readonly Transform transform;
        public string tag = "Untagged";
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            transform = new Transform { name = name };
            scene.Add(this);
        }

        public GameObject gameObject => this;

        public void SetActive(bool value) => activeSelf = value;

        // Like the engine, Find sees only active objects.
        public static GameObject Find(string name) => scene.Find(o => o.activeSelf && o.transform.name == name);

        public static void Destroy(GameObject obj) => scene.Remove(obj);
    }

    public class Transform
    {
        public string name;
    }

    public class MonoBehaviour
    {
        // Runs the script's method of that name, private ones too, as the engine runs Start and Update.
        public void SendMessage(string methodName) =>
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(this, BindingFlags.DoNotWrapExceptions, null, null, null);
    }
}
