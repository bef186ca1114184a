/*
 * Clears every saved PlayerPrefs entry, including "selectedPlayer", every frame.
 */
using System;
using UnityEngine;

[Serializable]
public class DeleteAllPrefab : MonoBehaviour {
    public virtual void Update() => PlayerPrefs.DeleteAll();
    public virtual void Main() {
    }
}
