// A plain stand-in for the Unity engine: only what the menu's scripts and the example call.
global using Vector3 = System.Numerics.Vector3;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine.UI { }

namespace UnityEngine {

    public class Transform {
        public Vector3 position;
        public Vector3 localScale = Vector3.One;
    }

    public class Animator {
        public bool enabled = true;
    }

    public class GameObject {
        public Transform transform = new();
        public List<object> components = new();
        public bool activeSelf = true;

        public void SetActive(bool value) {
            activeSelf = value;
        }

        public T GetComponentInChildren<T>(bool includeInactive = false) {
            // Unity also searches child objects and returns null when nothing matches, but this
            // stub checks only this object's own list, and First throws when it holds no T.
            return includeInactive || activeSelf ? components.OfType<T>().First() : default;
        }
    }

    public class MonoBehaviour {
        public Transform transform = new();
        bool started;
        Dictionary<IEnumerator, float> waits = new();

        public void StartCoroutine(IEnumerator routine) {
            waits.Remove(routine);
            if(routine.MoveNext()) {
                waits[routine] = ((WaitForSeconds)routine.Current).seconds;
            }
        }

        void Call(string name) {
            GetType().GetMethod(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(this, null);
        }

        internal void Frame() {
            if(!started) {
                started = true;
                Call("Awake");
                Call("Start");
            }
            Call("Update");
            foreach(var routine in waits.Keys.ToList()) {
                if((waits[routine] -= Time.deltaTime) <= 0) {
                    StartCoroutine(routine);
                }
            }
        }
    }

    public class WaitForSeconds(float seconds) {
        public float seconds = seconds;
    }

    public static class Time {
        /// <summary>
        /// This value is fixed in this stub, whereas in Unity it is the measured length of the last
        /// frame.
        /// </summary>
        public static float deltaTime = 1f / 60;
    }

    public static class Input {
        public static bool clicked;

        public static bool GetMouseButtonDown(int button) {
            return button == 0 && clicked;
        }
    }

    public static class Engine {

        public static void Frame(bool clicked, params MonoBehaviour[] scene) {
            Input.clicked = clicked;
            foreach(var script in scene) {
                script.Frame();
            }
        }
    }
}
