/*
 * Base class for UI panels, giving child lookups by path and tween-driven animations: a slide-in
 * along either axis, pop in and out by scaling, and an endless pulsing scale. Each animation first
 * calls initWidget if needed, which caches the RectTransform and its starting anchored position.
 * Easing.motion calls back with each value and a done flag; Destroyed, set in OnDestroy, makes
 * every callback return, so tweens still running after destruction change nothing.
 */
using UnityEngine;
using UnityEngine.UI;

/******************************************************************************/
/******************************************************************************/
/******************************************************************************/
public class uiWidget: MonoBehaviour
{
	protected RectTransform RT;
	private Vector2 origin;
	private bool Initialized;
	private bool DestroyAfter;
	protected bool Destroyed;
	private bool StopFlash;
	private float ScaleDelay;
	private float ScaleDelta;
	private Handlers.Simple PopInHdl;
	private Handlers.Simple PopOutHdl;
	/// <summary>
	/// Set by popIn and cleared by popOut; subclasses test it to ignore buttons while the panel is
	/// hidden or closing.
	/// </summary>
	protected bool Active;

	/**************************************************************************/
	protected void initWidget()
	{
		RT = base.gameObject.GetComponent<RectTransform>();
		// The saved origin supplies the fixed coordinate for the slide methods.
		origin = RT.anchoredPosition;

		Initialized = true;
		DestroyAfter = false;
		Destroyed = false;
		StopFlash = false;
		ScaleDelay = 0.4f;
		ScaleDelta = 0.2f;
	}

	/**************************************************************************/
	public void OnDestroy()
	{ Destroyed = true; }

	/**************************************************************************/
	protected GameObject getObj(string name)
	{
		// The name is a path below this widget, such as "Stats/Label1".
		return transform.Find(name).gameObject;
	}

	/**************************************************************************/
	protected Text getText(string name)
	{
		return transform.Find(name).GetComponent<Text>();
	}

	/**************************************************************************/
	protected Image getImage(string name)
	{
		return transform.Find(name).GetComponent<Image>();
	}

	/******************************************************************************/
	/******************************************************************************/
	/******************************************************************************/
	public void slideInX(float x0, float x1, float delay)
	{
		if(!Initialized) initWidget();
		// The other axis is reset to its starting value before the tween begins.
		RT.anchoredPosition = new Vector2(x0, origin.y);

		Easing.motion(Easing.quadOut, slideSomeX, x0, x1, delay);
		gameObject.SetActive(true);
	}

	/**************************************************************************/
	private void slideSomeX(float x, bool done)
	{
		if(Destroyed) return;

		Vector2 v = RT.anchoredPosition;
		RT.anchoredPosition = new Vector3(x, v.y);
	}

	/******************************************************************************/
	/******************************************************************************/
	/******************************************************************************/
	public void slideInY(float y0, float y1, float delay)
	{
		if(!Initialized) initWidget();
		RT.anchoredPosition = new Vector3(origin.x, y0);

		Easing.motion(Easing.quadOut, slideSomeY, y0, y1, delay);
		gameObject.SetActive(true);
	}

	/**************************************************************************/
	private void slideSomeY(float y, bool done)
	{
		if(Destroyed) return;

		Vector3 v = RT.anchoredPosition;
		RT.anchoredPosition = new Vector3(v.x, y);
	}

	/******************************************************************************/
	/******************************************************************************/
	/******************************************************************************/
	public void popIn()
	{
		if(!Initialized) initWidget();
		// Starts at one tenth of full size and grows to full size.
		gameObject.transform.localScale = new Vector3(0.1f,0.1f,1);

		Easing.motion(Easing.quadInOut, popInSome, 0.1f,1,0.4f,0.25f);
		gameObject.SetActive(true);

		Active = true;
	}

	/**************************************************************************/
	private void popInSome(float scale, bool done)
	{
		if(Destroyed) return;

		transform.localScale = new Vector3(scale,scale,1);
	}

	/******************************************************************************/
	/******************************************************************************/
	/******************************************************************************/
	public void popOut(bool destroy=false, Handlers.Simple popouthandler=null)
	{
		// A second call before the next popIn is ignored, so the handler and the destruction
		// happen only once.
		if(!Active) return;
		Active = false;

		if(!Initialized) initWidget();
		gameObject.transform.localScale = new Vector3(1,1,1);

		Easing.motion(Easing.quadInOut, popOutSome, 1,0.1f,0.4f,-0.25f);

		DestroyAfter = destroy;
		PopOutHdl = popouthandler;
	}

	/**************************************************************************/
	private void popOutSome(float scale, bool done)
	{
		if(Destroyed) return;

		transform.localScale = new Vector3(scale,scale,1);

		if(done) // DONE
		{
			// The handler runs before the object is destroyed or hidden.
			if(PopOutHdl != null)
			    PopOutHdl();

			if(DestroyAfter)
				GameObject.Destroy(gameObject);
			else
				gameObject.SetActive(false);
		}
	}

	/******************************************************************************/
	/******************************************************************************/
	/******************************************************************************/
	public void flashScale(float delta=0.2f, float delay=0.4f)
	{
		if(!Initialized) initWidget();
		StopFlash = false;
		ScaleDelta = delta;
		ScaleDelay = delay;

		gameObject.transform.localScale = new Vector3(1,1,1);
		// The first leg grows from 1 toward 1+delta using half of ScaleDelay; flashScaleOut and
		// flashScaleIn then hand off to each other, swinging between 1+delta and 1-delta with the
		// full ScaleDelay, for example 1.2 and 0.8 with the defaults.
		Easing.motion(Easing.quadInOut, flashScaleOut,1,1+ScaleDelta,ScaleDelay*0.5f);
	}

	/**************************************************************************/
	public void stopFlashScale()
	{
		gameObject.transform.localScale = new Vector3(1,1,1);
		// The next pending callback sees the flag and returns without starting another leg, so the
		// pulse chain ends.
		StopFlash = true;
	}

	/**************************************************************************/
	private void flashScaleOut(float scale, bool done)
	{
		if(Destroyed || StopFlash) return;
		// Unlike the pop animations, the pulse also scales z.
		transform.localScale = new Vector3(scale,scale,scale);

		if(done)
		{
			Easing.motion(Easing.quadInOut, flashScaleIn, scale,1-ScaleDelta,ScaleDelay);
		}
	}

	/**************************************************************************/
	private void flashScaleIn(float scale, bool done)
	{
		if(Destroyed || StopFlash) return;
		transform.localScale = new Vector3(scale,scale,scale);

		if(done)
		{
			Easing.motion(Easing.quadInOut, flashScaleOut, scale,1+ScaleDelta,ScaleDelay);
		}
	}
}
