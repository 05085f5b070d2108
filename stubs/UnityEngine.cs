// Stand-in for the Unity engine: the members that src/ calls, holding only the scene's state.
using System.Collections.Generic;

namespace UnityEngine {
    public struct Vector3 {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    }

    // Euler angles, which add up exactly for turns about one axis, the only kind src/ makes.
    public struct Quaternion {
        public Vector3 eulerAngles;
        public static Quaternion identity => default;
        public static Quaternion Euler(float x, float y, float z) => new Quaternion { eulerAngles = new Vector3(x, y, z) };
    }

    public class Transform {
        public Vector3 position;
        public Quaternion rotation;
        public void Rotate(float x, float y, float z) {
            rotation.eulerAngles.x += x;
            rotation.eulerAngles.y += y;
            rotation.eulerAngles.z += z;
        }
    }

    public class Object {
        public string name;
        public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) {
            GameObject clone = new GameObject(original.name + "(Clone)");
            clone.transform.position = position;
            clone.transform.rotation = rotation;
            return clone;
        }
        /// <summary>
        /// Removes the object at once, while Unity defers destruction to the end of the frame; a
        /// component passed here becomes null by the cast and nothing is removed, unlike Unity,
        /// which destroys it.
        /// </summary>
        public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
    }

    public class MonoBehaviour : Object { }

    public class GameObject : Object {
        public static readonly List<GameObject> scene = new List<GameObject>();
        public readonly Transform transform = new Transform();
        public bool activeSelf = true;
        public GameObject(string name) { this.name = name; scene.Add(this); }
        public GameObject gameObject => this;
        public void SetActive(bool value) => activeSelf = value;
    }

    public static class Application {
        public static bool quitAsked;
        public static void Quit() => quitAsked = true;
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        public static string sceneAsked;
        public static void LoadScene(string sceneName) => sceneAsked = sceneName;
    }
}
