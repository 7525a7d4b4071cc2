using UnityEngine;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public class InputManager
{

	/// <summary>
	/// loc is the raw screen position, or for moves the drag delta; uiloc is centred and scaled to
	/// a 1136-wide reference.
	/// </summary>
	public delegate void EvtCallback(Vector2 loc,Vector2 uiloc);


	// Scrolling stuff
	private Vector2 ScrollLoc;
	private int ScrollCount;
	private Vector2 InputPos;
	private Vector3 MousePos;
	private Vector2 MouseDelta;
	private bool InputDown;
	private float TimeDown;
	private bool HoldFired;
	private bool DownMoved;
	public float TimeForScroll;
	public float TimeForHold;

	// Editor testing?
	private bool UseMouse=false;


	// Callbacks
	public EvtCallback TapCallback;
	public EvtCallback MoveCallback;
	public EvtCallback DownCallback;
	public EvtCallback UpCallback;
	public EvtCallback HoldCallback;


	private float ScaleFactor;
	private float ScreenMX;
	private float ScreenMY;


	public InputManager()
	{
		UseMouse = Application.isEditor;
		InputPos = new Vector2(0.0f,0.0f);
		// Starting point for mouse deltas, so the first editor frame yields a delta measured from
		// this point.
		MousePos = new Vector3(568.0f,320.0f,0.0f);
		MouseDelta = new Vector2(0.0f,0.0f);
		TimeDown = 0.0f;
		InputDown = false;
		ScrollLoc = new Vector2(0.0f,0.0f);
		ScrollCount = 0;
		TapCallback = null;
		MoveCallback = null;
		DownCallback = null;
		UpCallback = null;
		HoldCallback = null;
		TimeForScroll = 0.1f;
		TimeForHold = 0.5f;
		HoldFired = false;
		DownMoved = false;
		// e.g. on a 2272-pixel-wide screen the factor is 0.5, so offsets are halved into the 1136
		// reference.
		ScaleFactor = 1136.0f / Screen.width;
		ScreenMX = Screen.width * 0.5f;
		ScreenMY = Screen.height * 0.5f;

	} // constructor


	public void pulse()
	{
		// Figure out mouse stuff if we're using it to simulate
		if(UseMouse)
		{

			MouseDelta.x = Input.mousePosition.x - MousePos.x;
			MouseDelta.y = Input.mousePosition.y - MousePos.y;
			MousePos = Input.mousePosition;
		}

		bool mouseHeld = Input.GetMouseButton(0) && UseMouse;
		bool touching = Input.touchCount > 0;

		if(touching)
			InputPos = Input.GetTouch(0).position;
		else if(UseMouse)
			InputPos = new Vector2(MousePos.x,MousePos.y);


		Vector2 dragDelta;
		Touch touch;

		if(InputDown)
		{
			// If it's still down we don't care
			if(touching || mouseHeld)
			{
				// Set the down counter
				TimeDown += Time.deltaTime;
			}
			else
			{
				InputDown = false;

				if(UpCallback != null)
					UpCallback(InputPos,screenToGUI(InputPos));

				// Fire an event for a tap if it did not move and the button-down time
				// was less than the hold point
				if(!DownMoved && TimeDown < TimeForHold)
				{
					if(TapCallback != null)
						TapCallback(InputPos,screenToGUI(InputPos));
				}
			}

		}
		else
		{
			// Else check to see if it is now going down
			if(touching || mouseHeld)
			{
				InputDown = true;
				TimeDown = 0.0f;
				DownMoved = false;
				HoldFired = false;

				// Let someone know
				if(DownCallback != null)
					DownCallback(InputPos,screenToGUI(InputPos));
			}
		}



		// If the button started more than 'TimeForScroll' ago we wanna check for movement
		if(TimeDown >= TimeForScroll)
		{

			if(Input.touchCount == 1 || mouseHeld)
			{
				dragDelta = new Vector2(0.0f,0.0f);

				if(!mouseHeld)
				{
					touch = Input.GetTouch(0);
					// The first frame of a touch drag has no previous sample, so its delta stays
					// zero.
					if(ScrollCount > 0)
					{
						dragDelta.x = touch.position.x - ScrollLoc.x;
						dragDelta.y = touch.position.y - ScrollLoc.y;
					}

					// Get ready for next time
					ScrollLoc.x = touch.position.x;
					ScrollLoc.y = touch.position.y;

					++ScrollCount;
				}
				else
				{
					dragDelta.x = MouseDelta.x;
					dragDelta.y = MouseDelta.y;
				}


				// Fire a hold if it's been down long enough without moving
				if(!DownMoved && !HoldFired && dragDelta.magnitude < 10.0f && TimeDown >= TimeForHold)
				{
					HoldFired = true;
					if(HoldCallback != null)
						HoldCallback(InputPos,screenToGUI(InputPos));
				}


				if(dragDelta.magnitude > 0.0f)
				{
					DownMoved = true;

					if(MoveCallback != null)
						MoveCallback(dragDelta,screenToGUI(InputPos));
				}

			}
		}


		// Is there finger gone?
		if(Input.touchCount == 0 && ScrollCount > 0)
			ScrollCount = 0;


	} // pulse


	private Vector2 screenToGUI(Vector2 pos)
	{
		Vector2 vec;

		vec = new Vector2(0.0f,0.0f);
		vec.x = (pos.x - ScreenMX) * ScaleFactor;
		vec.y = (pos.y - ScreenMY) * ScaleFactor;

		return(vec);
	}


	// Given a touch position, find out if its over GUI
	public static bool posOverGUI(Vector2 pos)
	{
		// Cast a ray from the position
		PointerEventData pe = new PointerEventData(EventSystem.current);
		pe.position = pos;
		List<RaycastResult> listRRs = new List<RaycastResult>();
		EventSystem.current.RaycastAll(pe, listRRs);

		return(listRRs.Count > 0);

	} // posOverGUI

}
