using UnityEngine;

public class main_menu : MonoBehaviour 
{
	/// <summary>
	/// 0 until the looping pulse has been started once.
	/// </summary>
	public int flag; 
	// Use this for initialization
	void Start () 
	{
		flag = 0;
	}
	
	
	// Update is called once per frame
	void Update () 
	{
		
		if(flag==0)
		{
		// Starts the looping pulse on the first frame only; flag stops it being added again every
		// frame.
		iTween.PunchScale(this.gameObject, iTween.Hash("x",0.05f,"y",0.05f,"time",1,"easeType","easeInOutBack", "LoopType","loop","delay",1));
			flag = 1;
		}
	}

	void OnMouseDown()

	{
		iTween.PunchScale(gameObject, iTween.Hash("x",0.2f,"y",0.2f));
		Application.LoadLevel ("menu");
	}
}
