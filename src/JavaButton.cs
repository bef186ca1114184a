/*
 * Shows hoverTex on this object's GUITexture while the mouse is held down on it, and normalTex
 * again on release.
 */
using System;
using UnityEngine;

[Serializable]
public class JavaButton : MonoBehaviour {
	
	public Texture2D normalTex;
	public Texture2D hoverTex;

    public virtual void OnMouseDown() {
        Debug.Log("clicked");
        GetComponent<GUITexture>().texture = hoverTex;
    }
    public virtual void OnMouseUp() {
        Debug.Log("clicked");
        GetComponent<GUITexture>().texture = normalTex;
    }
    public virtual void Main() {
    }
}
