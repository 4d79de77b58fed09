/*
 * Opens a store listing whenever the assigned button is pressed; the handler is attached in Start.
 */
using UnityEngine;

public class moregames_airplants : MonoBehaviour {
	public tk2dButton button;
	// Use this for initialization
	void Start () {
		button.ButtonPressedEvent += moregames;	
	}
	

	void moregames(tk2dButton source){
		Debug.Log ("moregames!!!");
		try{
		Application.OpenURL("market://details?id=com.example.airplaneflightsimulator");
		}
		catch{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.airplaneflightsimulator");
		}
	}
	
	
	
}
