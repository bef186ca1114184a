/*
 * Activates one of four scene objects named Player1 to Player4, chosen by the number saved under
 * "selectedPlayer", and deactivates the other three together with their children. A value above 4
 * or below 0 matches no branch, so all four are left as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class CharaterSpawner : MonoBehaviour {
	
	public GameObject player01Prefab;
	public GameObject player02Prefab;
	public GameObject player03Prefab;
	public GameObject player04Prefab;
	
	public int savedPlayer;
	
	
    public virtual void Awake() {
        // PlayerPrefs.GetInt returns 0 when the key was never saved, for example when this scene
        // is started without CharacterSelect; the branch for 0 treats that the same as 1.
        savedPlayer = PlayerPrefs.GetInt("selectedPlayer");
        // GameObject.Find only returns active objects, so all four must be active when Awake runs,
        // or the field is null.
        player01Prefab = GameObject.Find("Player1");
        player02Prefab = GameObject.Find("Player2");
        player03Prefab = GameObject.Find("Player3");
        player04Prefab = GameObject.Find("Player4");
        if (savedPlayer == 0) {
            player01Prefab.SetActiveRecursively(true);
            player02Prefab.SetActiveRecursively(false);
            player03Prefab.SetActiveRecursively(false);
            player04Prefab.SetActiveRecursively(false);
        }
        else if (savedPlayer == 1) {
            player01Prefab.SetActiveRecursively(true);
            player02Prefab.SetActiveRecursively(false);
            player03Prefab.SetActiveRecursively(false);
            player04Prefab.SetActiveRecursively(false);
        }
        else if (savedPlayer == 2) {
            player02Prefab.SetActiveRecursively(true);
            player01Prefab.SetActiveRecursively(false);
            player03Prefab.SetActiveRecursively(false);
            player04Prefab.SetActiveRecursively(false);
        }
        else if (savedPlayer == 3) {
            player03Prefab.SetActiveRecursively(true);
            player01Prefab.SetActiveRecursively(false);
            player02Prefab.SetActiveRecursively(false);
            player04Prefab.SetActiveRecursively(false);
        }
        else if (savedPlayer == 4) {
            player04Prefab.SetActiveRecursively(true);
            player01Prefab.SetActiveRecursively(false);
            player02Prefab.SetActiveRecursively(false);
            player03Prefab.SetActiveRecursively(false);
        }
    }
    public virtual void Main() {
    }
}
