/*
 * Handles taps on scene objects that carry this script: the object's transform name picks the
 * action, such as loading a scene, opening a banner or store link, quitting, or building a share
 * link. The share text uses the static score in the "Easy" scene and the saved "high" value in
 * "Menu1". In the "Menu" scene, Update also starts a looping pulse on the object once.
 */
using UnityEngine;

public class Onmouse : MonoBehaviour {
	/// <summary>
	/// Set to 0 in Start and to 1 once the looping pulse starts, so Update starts it only once.
	/// </summary>
	public 	int flag;
	/// <summary>
	/// Static, so every instance reads the same value when share text is built.
	/// </summary>
	public 	static int score;
	//to allow sharing thru twitter
	public 	string shareUrl;

	public 	string AppId = "YOUR_FACEBOOK_APP_ID";
	/// <summary>
	/// Built from the static share fields below; the Facebook click rebuilds it so the current text
	/// is used.
	/// </summary>
	public 	string shareUrlf ="https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link="+Link+"&picture="+ImageLink+"&name="+Name+"&caption="+Caption+"&description="+Description+"&redirect_uri=https%3A%2F%2Fwww.facebook.com";

	//to share details of game
	public 	static string Link="https://play.google.com/store/apps/details?id=com.example.slots";
	public 	static string ImageLink="http://images.example/slots.png";
	public 	static string Name="1x bet slots";
	public 	static string Caption=" ";
	/// <summary>
	/// Concatenated once, when the class is initialised, so it holds the score at that moment until
	/// the Facebook click reassigns it.
	/// </summary>
	public 	static string Description="Hey i have scored "+score+ " in 1x bet slots.Click here to play it.";
	// Use this for initialization
	void Start () {
	// Every instance resets the saved "banner" key to 0 when it starts.
	PlayerPrefs.SetInt("banner",0);
		flag =0;
		//modify below text as u need 
		shareUrl = "https://twitter.com/intent/tweet?text=Hey i have scored "+score+ " in 1x bet slots! . Click here to play it.&url=https://play.google.com/store/apps/details?id=com.example.slots";
	}
	
	// Update is called once per frame
	void Update () {
		if(flag==0)
		{
			if(Application.loadedLevelName=="Menu")
			{
	
		// Loops with a 1 second delay, so the object keeps pulsing as an attract effect.
		iTween.PunchScale(this.gameObject,iTween.Hash("x",0.08,"y",0.08,
		"time",1,
		"easeType","easeInOutBack",
			"LoopType","loop","delay",1));

		flag=1;
			}
		}

	}

	void OnMouseDown()
	{
			
	
		// Every tap gets this small pulse, whatever the name matches below.
		iTween.PunchScale(this.gameObject,iTween.Hash("x",0.15, "y",0.15));
	
		if(this.transform.name=="Play")
		{
			Application.LoadLevel("Main Menu");
		}

		if(this.transform.name=="Play 4 Real")
		{
			Application.LoadLevel("Play 4 Real");
		}
		if(this.transform.name=="bannerleft")
		{
		
			Application.OpenURL("http://ads.partner-one.example/redirect.aspx?pid=PARTNER_ID&bid=BANNER_ID&lpid=PAGE_ID");

		}
		if(this.transform.name=="bannerright")
		{
			
			Application.OpenURL("http://play.partner-two.example/redirect.aspx?pid=PARTNER_ID&bid=BANNER_ID");
			
		}
		if(this.transform.name=="Menu")
		{
			Application.LoadLevel("Menu");		
		}
		// Loads the same scene as "Play 4 Real".
		if(this.transform.name=="RealCasino")
		{
			Application.LoadLevel("Play 4 Real");		
		}
		if(this.transform.name=="Facebook")
		{
		// A share opens only in "Easy" or "Menu1"; in any other scene the tap only pulses.
		if(Application.loadedLevelName=="Easy"){
				Description="Hey i have scored "+score+ " in 1x bet slots.Click here to get it on your andoid.";
			shareUrlf="https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link="+Link+"&picture="+ImageLink+"&name="+Name+"&caption="+Caption+"&description="+Description+"&redirect_uri=https%3A%2F%2Fwww.facebook.com";
				// Only spaces are encoded, e.g. "i have" becomes "i%20have".
				shareUrlf = shareUrlf.Replace(" ","%20");
				Application.OpenURL(shareUrlf);
		}
			if(Application.loadedLevelName=="Menu1"){
				// GetInt returns 0 if no "high" key has been saved yet.
				Description="Hey My HighScore is "+PlayerPrefs.GetInt("high")+  " in 1x bet slots.Click here to get it on your andoid.";
				shareUrlf="https://www.facebook.com/dialog/feed?_path=feed&app_id=YOUR_FACEBOOK_APP_ID&link="+Link+"&picture="+ImageLink+"&name="+Name+"&caption="+Caption+"&description="+Description+"&redirect_uri=https%3A%2F%2Fwww.facebook.com";
				shareUrlf = shareUrlf.Replace(" ","%20");
				Application.OpenURL(shareUrlf);
			}
		}
		if(this.transform.name=="Exit")
		{
			
			Application.Quit();
		}
		if(this.transform.name=="Twitter")
		{
			if(Application.loadedLevelName=="Easy"){
	shareUrl = "https://twitter.com/intent/tweet?text=Hey i have scored "+score+ " in 1x bet slots! . Click here to play it.&url=https://play.google.com/store/apps/details?id=com.example.slots";
				shareUrl = shareUrl.Replace(" ","%20");
				Application.OpenURL(shareUrl);
			}
			if(Application.loadedLevelName=="Menu1"){
				shareUrl = "https://twitter.com/intent/tweet?text=Hey My HighScore is "+PlayerPrefs.GetInt("high")+ " in 1x bet slots. Click here to play it.&url=https://play.google.com/store/apps/details?id=com.example.slots";
				shareUrl = shareUrl.Replace(" ","%20");
				Application.OpenURL(shareUrl);
			}
		}
		if(this.transform.name=="Rate")
		{
			
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.slots");
		}
		
	}
	}
