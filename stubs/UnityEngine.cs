// A plain stand-in for the Unity engine, which no registry serves here: it holds the scene as a
// list of live GameObjects and only the members that the project calls. It is not the engine.
using System.Collections.Generic;

namespace UnityEngine {

    public class Object {

        public static void Destroy(Object obj)
        {
            GameObject.scene.Remove(obj as GameObject);
        }
    }

    public class GameObject : Object {

        internal static readonly List<GameObject> scene = new List<GameObject>();

        public string name;
        public string tag;

        public GameObject(string name)
        {
            this.name = name;
            scene.Add(this);
        }

        public GameObject gameObject
        {
            get { return this; }
        }

        public static GameObject[] FindGameObjectsWithTag(string tag)
        {
            return scene.FindAll(go => go.tag == tag).ToArray();
        }
    }
}
