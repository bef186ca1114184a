/*
 * Lets the player pick one of four characters by clicking them, and quits on Escape. A left-button
 * release casts a ray from the main camera through the cursor, and the hit collider's name gives a
 * number from 1 to 4. That number is saved under "selectedPlayer" and the "Main" scene is loaded,
 * where CharaterSpawner reads it back.
 */
using UnityEngine;
using System;

[Serializable]
public class CharacterSelect : MonoBehaviour {
	
	public int selectedPlayer;


    public virtual void Update() {
        if (Input.GetKeyDown(KeyCode.Escape)) Application.Quit();
        if (Input.GetMouseButtonUp(0)) {
            Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
            // Colliders farther than 1000 units along the ray are ignored.
            if (Physics.Raycast(ray, out RaycastHit hit, 1000)) {
                if (hit.collider.name == "Player1") SelectedCharacter1();
                if (hit.collider.name == "Player2") SelectedCharacter2();
                if (hit.collider.name == "Player3") SelectedCharacter3();
                if (hit.collider.name == "Player4") SelectedCharacter4();
            }
        }
    }
    /// <summary>
    /// The four selection methods differ only in the number they store.
    /// </summary>
    public virtual void SelectedCharacter1() {
        selectedPlayer = 1;
        PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
        Application.LoadLevel("Main");
    }
    public virtual void SelectedCharacter2() {
        selectedPlayer = 2;
        PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
        Application.LoadLevel("Main");
    }
    public virtual void SelectedCharacter3() {
        selectedPlayer = 3;
        PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
        Application.LoadLevel("Main");
    }
    public virtual void SelectedCharacter4() {
        selectedPlayer = 4;
        PlayerPrefs.SetInt("selectedPlayer", selectedPlayer);
        Application.LoadLevel("Main");
    }
    public virtual void Main() {
    }
}
