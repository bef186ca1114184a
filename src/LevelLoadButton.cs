/*
 * Draws a boxed "Level 1" button on each GUI pass; clicking it loads the "Main" scene.
 */
using UnityEngine;
using System;

[Serializable]
public class LevelLoadButton : MonoBehaviour {
	
	
    public virtual void OnGUI() {
        GUI.Box(new Rect(10, 10, 100, 90), "Load Level");
        if (GUI.Button(new Rect(20, 40, 80, 20), "Level 1")) Application.LoadLevel("Main");
    }
    public virtual void Main() {
    }
}
