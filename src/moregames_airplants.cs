using UnityEngine;

public class moregames_airplants : MonoBehaviour {
	public tk2dButton button;
	// Use this for initialization
	void Start () {
		button.ButtonPressedEvent += moregamesg;	
	}
	

	void moregamesg(tk2dButton evt){
		Debug.Log ("moregames!!!");
		try{
		// The market scheme targets the store app; if it throws, the web store page opens.
		Application.OpenURL("market://details?id=com.example.airplaneflightsimulator");
		}
		catch{
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.airplaneflightsimulator");
		}
	}
	
	
	
}
