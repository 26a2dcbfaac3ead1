using UnityEngine;

public class camera : MonoBehaviour {

	// Use this for initialization
	void Awake () {
	// Only the "Play 4 Real" scene runs portrait at 9:16; every other scene is landscape 16:9.
	if (Application.loadedLevelName == "Play 4 Real"){
			Screen.orientation = ScreenOrientation.Portrait;
			GetComponent<Camera>().aspect = 0.5625f;
		}else
		{
			Screen.orientation = ScreenOrientation.Landscape;
			GetComponent<Camera>().aspect = 1.7777777777777777777777777777778f;
		}
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
