// A plain stand-in for the Unity engine, with only the members these scripts call; example/Program.cs plays the host.
namespace UnityEngine;

public class Component {
    public GameObject gameObject;
    public string name => gameObject.name;
    public T GetComponent<T>() where T : Component => gameObject.components.OfType<T>().FirstOrDefault();
}

public class MonoBehaviour : Component {}

public class GameObject {
    public static List<GameObject> scene = new();
    public string name;
    public bool active = true;
    public List<Component> components = new();

    public GameObject(string name) { this.name = name; scene.Add(this); }

    public T AddComponent<T>() where T : Component, new() {
        var component = new T { gameObject = this };
        components.Add(component);
        return component;
    }

    public static GameObject Find(string name) => scene.Find(o => o.active && o.name == name);
    public void SetActiveRecursively(bool state) => active = state;

    public void SendMessage(string method) {
        // Only public methods are found here, and a missing one is skipped silently; Unity's
        // SendMessage also reaches non-public methods.
        foreach (var c in components) c.GetType().GetMethod(method)?.Invoke(c, null);
    }
}

// A box seen from the camera: the screen rect it covers and its distance from the camera.
public class Collider : Component {
    public Rect rect;
    public float distance;
}

public class Camera : Component {
    /// <summary>
    /// This takes the first Camera found, unlike Unity, which returns the enabled camera tagged
    /// MainCamera.
    /// </summary>
    public static Camera main => GameObject.scene.SelectMany(o => o.components).OfType<Camera>().FirstOrDefault();
    public Ray ScreenPointToRay(Vector3 point) => new(point);
}

// A ray from origin straight into the screen.
public record struct Ray(Vector3 origin);
public struct RaycastHit { public Collider collider; }

public static class Physics {
    public static bool Raycast(Ray ray, out RaycastHit hit, float maxDistance) {
        hit.collider = GameObject.scene.Where(o => o.active).SelectMany(o => o.components).OfType<Collider>()
            .Where(c => c.rect.Contains(ray.origin) && c.distance <= maxDistance).MinBy(c => c.distance);
        return hit.collider != null;
    }
}

public enum KeyCode { Escape }
public record struct Vector3(float x, float y, float z);

public static class Input {
    public static KeyCode? keyDown;
    public static int? mouseButtonUp;
    public static Vector3 mousePosition;
    public static bool GetKeyDown(KeyCode key) => keyDown == key;
    public static bool GetMouseButtonUp(int button) => mouseButtonUp == button;
}

public static class PlayerPrefs {
    /// <summary>
    /// Values live only in memory for the process, unlike Unity, which keeps them between runs.
    /// </summary>
    static Dictionary<string, int> values = new();
    public static void SetInt(string key, int value) => values[key] = value;
    public static int GetInt(string key) => values.GetValueOrDefault(key);
    public static void DeleteAll() => values.Clear();
}

public static class Application {
    public static string loadedLevelName, levelToLoad;
    public static bool quit;
    public static void LoadLevel(string name) => levelToLoad = name;
    public static void Quit() => quit = true;
}

public static class Debug {
    public static void Log(object message) => Console.WriteLine(message);
}

public class Texture2D { public string name; }
public class GUITexture : Component { public Texture2D texture; }

public record struct Rect(float x, float y, float width, float height) {
    public bool Contains(Vector3 point) => point.x >= x && point.x < x + width && point.y >= y && point.y < y + height;
}

public static class GUI {
    public static Vector3? click;
    public static void Box(Rect position, string text) => Console.WriteLine($"[{text}]");
    public static bool Button(Rect position, string text) {
        Box(position, text);
        return click is Vector3 point && position.Contains(point);
    }
}
