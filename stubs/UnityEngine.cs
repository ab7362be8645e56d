// Stand-in for the Unity engine: the members the scripts call, plus what the host or a test sets.
// The main camera looks straight at the screen, one unit a pixel, so a ray keeps its screen point.
using System.Collections.Generic;
using System.Globalization;

namespace UnityEngine
{
    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    public class Transform
    {
        public Vector3 position;
        public GUIText guiText = new GUIText();
    }

    public class GUIText
    {
        public string text;
    }

    public struct Vector3
    {
        public float x, y, z;
    }

    public struct Vector2
    {
        public float x, y;

        public override string ToString() =>
            string.Format(CultureInfo.InvariantCulture, "({0:F1}, {1:F1})", x, y);
    }

    public static class Screen
    {
        public static int width, height;
    }

    public enum TouchPhase { Began, Moved }

    public struct Touch
    {
        public Vector2 position;
        public TouchPhase phase;
    }

    public static class Input
    {
        public static List<Touch> touches = new List<Touch>();
        public static int touchCount => touches.Count;
        public static Touch GetTouch(int index) => touches[index];
    }

    public struct Ray
    {
        public Vector3 origin;
    }

    public class Camera
    {
        public static Camera main = new Camera();

        public Ray ScreenPointToRay(Vector2 position) =>
            new Ray { origin = new Vector3 { x = position.x, y = position.y } };
    }

    public class Collider
    {
        public string name;
        public float xMin, yMin, xMax, yMax;
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public static class Physics
    {
        public static List<Collider> colliders = new List<Collider>();

        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            Vector3 p = ray.origin;
            // Unlike Unity's 3D cast, this only tests the origin's x and y against each rectangle,
            // edges included, taking the first match in list order.
            hit = new RaycastHit { collider = colliders.Find(c => p.x >= c.xMin && p.x <= c.xMax && p.y >= c.yMin && p.y <= c.yMax) };
            return hit.collider != null;
        }
    }

    public static class Application
    {
        public static string loadedLevel;
        public static bool quitCalled;

        /// <summary>
        /// Unity quits or loads a scene; these only record the call.
        /// </summary>
        public static void Quit() => quitCalled = true;
        public static void LoadLevel(string name) => loadedLevel = name;
    }
}
