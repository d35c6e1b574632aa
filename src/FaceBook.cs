/*
 * Builds a Facebook feed-share URL from static settings and the current ScoreNew.points, then
 * opens it in the browser when this object is clicked. The static fields are shared by every
 * instance.
 */
using UnityEngine;

public class facebook : MonoBehaviour 
{
	static public float y;
	static public string AppId = "YOUR_FACEBOOK_APP_ID";
	static public string Link = "https://play.google.com/store/apps/details?id=com.Tallavel.Hot_Air_Helicopter_Game";
	static public string ImageLink = "http://images.example/share.png";
	static public string Name = "Hot Air Helicopter Game";
	static public string Caption = " ";
	/// <summary>
	/// Set once, when the class is first used, so the score in it is whatever ScoreNew.points held
	/// at that moment.
	/// </summary>
	static public string Description = 
		"Hey i have scored "
			+ScoreNew.points+
			" in Hot Air Helicopter Game."+
			"Click here to play it.";
	static public string 
	shareUrl = "https://www.facebook.com/dialog/feed?_path=feed&app_id="
			+AppId+
			"&link="+
			Link+
			"&picture="+
			ImageLink+
			"&name="+
			Name+
			"&caption="+
			Caption+
			"&description="+
			Description+
			"&redirect_uri=https%3A%2F%2Fwww.facebook.com";
	
	void Start () 
	{
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	void OnMouseDown()
	{
		 // Rebuilt on each click so the link carries the latest ScoreNew.points.
		 Description = 
			"Hey i have scored "
			+ScoreNew.points+
			" in Hot Air Helicopter Game."+
			"Click here to play it.";
	  shareUrl = "https://www.facebook.com/dialog/feed?_path=feed&app_id="
			+AppId+
			"&link="+
			Link+
			"&picture="+
			ImageLink+
			"&name="+
			Name+
			"&caption="+
			Caption+
			"&description="+
			Description+
			"&redirect_uri=https%3A%2F%2Fwww.facebook.com";
		 // Spaces in the name and description become %20 before the URL is opened.
		 shareUrl = shareUrl.Replace(" ","%20");
		print(ScoreNew.points);
		Application.OpenURL(shareUrl);
	}
		
	
	
}
