/*
 * Saves the chosen control mode under the PlayerPrefs key Option, then loads the Levels scene.
 */
using UnityEngine;

public class optionsScript : MonoBehaviour {
 

void Start () {

}

public void onClickkTilt(){
	
	PlayerPrefs.SetString("Option", "Tilt");

	Application.LoadLevel("Levels");
}


public void onClickkSteer(){
	PlayerPrefs.SetString("Option", "Steer");
    Application.LoadLevel("Levels");
}

}
