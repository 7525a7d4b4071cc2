/*
 * Moves three child layers of this object sideways at different rates as the view scrolls. init
 * must run before update: it registers the component in Game.Parallax, finds the children named
 * Back, Field and Front, places Front and caches each layer's local position. update then rewrites
 * only the x of those cached positions, so the y and z set in init are kept.
 */
using UnityEngine;

public class GameParallax : MonoBehaviour
{ 
	private Transform Back;
	private Transform Field;
	private Transform Front;
	private Vector3 PosBack;
	private Vector3 PosField;
	private Vector3 PosFront;

	public GameParallax()
	{

	}

	public void init()
	{
	    Game.Parallax = this;

	    Back  = this.transform.Find("Back");
	    Field = this.transform.Find("Field");
	    Front = this.transform.Find("Front");
	    
	    // Front starts half of Game.Cam.Height plus 0.1 below the parent origin; a height of 10
	    // gives y = -5.1.
	    Front.localPosition = new Vector3(0,-Game.Cam.Height*0.5f-0.1f,0);
	    
	    PosBack  = Back.localPosition;
	    PosField = Field.localPosition;
	    PosFront = Front.localPosition;
    }

	public void update(float scrollx)
	   {
	    // For scrollx 8 the layers sit at x 2, 0 and -2, so Back and Front drift in opposite
	    // directions around a fixed Field.
	    this.PosBack.x  = scrollx * 0.25f;
	    this.PosField.x = scrollx * 0f;
	    this.PosFront.x = scrollx * -0.25f;
	    
	    this.Back.localPosition = this.PosBack;	
	    this.Field.localPosition = this.PosField;
	    this.Front.localPosition = this.PosFront;
	  }

}
