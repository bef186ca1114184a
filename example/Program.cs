// Plays the Unity engine's part: builds the scenes in code, feeds typed input and sends the scripts their messages.
using UnityEngine;

public static class Program {
    public static void Load(string level) {
        // Clearing first drops every object of the previous level. The static scene list is the
        // only record of what exists.
        GameObject.scene.Clear();
        Application.loadedLevelName = level;
        // Each level gets the same four players. PlayerN covers x 100N to 100N+80 and y 100 to 300
        // at distance 10, so a click at 350 150 lands on Player3 and one at 250 lands on Player2.
        for (int n = 1; n <= 4; n++) {
            var collider = new GameObject("Player" + n).AddComponent<Collider>();
            collider.rect = new Rect(100 * n, 100, 80, 200);
            collider.distance = 10;
        }
        if (level == "Select") {
            new GameObject("Camera").AddComponent<Camera>();
            new GameObject("Select").AddComponent<CharacterSelect>();
            new GameObject("Menu").AddComponent<LevelLoadButton>();
            var button = new GameObject("Button").AddComponent<JavaButton>();
            button.normalTex = new Texture2D { name = "normal" };
            button.hoverTex = new Texture2D { name = "hover" };
            button.gameObject.AddComponent<GUITexture>().texture = button.normalTex;
        } else if (level == "Main") {
            new GameObject("Spawner").AddComponent<CharaterSpawner>();
            new GameObject("Wiper").AddComponent<DeleteAllPrefab>();
        }
        // Awake reaches every object, active or not, only after the whole level exists.
        GameObject.scene.ForEach(o => o.SendMessage("Awake"));
    }

    // Lines: "click X Y" (mouse released there), "esc", "press" or "release" (mouse down or up on the button).
    public static void Frame(string line) {
        var words = line.Split(' ');
        bool click = words[0] == "click";
        if (click) Input.mousePosition = new Vector3(float.Parse(words[1]), float.Parse(words[2]), 0);
        // Any line that is not a click resets both clicks to null, so a click lasts one frame;
        // mousePosition keeps its last value.
        Input.mouseButtonUp = click ? 0 : null;
        GUI.click = click ? Input.mousePosition : null;
        Input.keyDown = line == "esc" ? KeyCode.Escape : null;
        if (line is "press" or "release") GameObject.Find("Button")?.SendMessage(line == "press" ? "OnMouseDown" : "OnMouseUp");
        // All Update calls finish before any OnGUI. Active is checked as the loop reaches each
        // object.
        foreach (var message in new[] { "Update", "OnGUI" })
            foreach (var o in GameObject.scene) if (o.active) o.SendMessage(message);
        // A requested level loads only after both passes, so the scene list is never cleared while
        // they walk it.
        if (Application.levelToLoad is string level) {
            Application.levelToLoad = null;
            Load(level);
        }
    }

    public static string Status() {
        var players = GameObject.scene.Where(o => o.active && o.name.StartsWith("Player")).Select(o => o.name);
        var button = GameObject.scene.SelectMany(o => o.components).OfType<GUITexture>().Select(t => ", button " + t.texture.name);
        return $"{Application.loadedLevelName}: {string.Join(" ", players)}{string.Concat(button)}, selectedPlayer {PlayerPrefs.GetInt("selectedPlayer")}";
    }

    public static void Main() {
        Load("Select");
        string line;
        // Quit is checked before reading, so the quitting frame still prints its status.
        while (!Application.quit && (line = Console.ReadLine()) != null) {
            Frame(line);
            Console.WriteLine(Status());
        }
    }
}
