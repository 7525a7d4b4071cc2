using UnityEngine;

/// <summary>
/// Drives one float from Val1 toward Val2 over Duration seconds through an easing formula.
/// </summary>
public class EaseMotion
{
	protected Easing.EaseCallback Callback;
	protected Easing.EaseFormula Ease;

	protected float CurrentTime;
	protected float Duration;
	protected float Val1,Val2;
	protected float Delta;
	protected float Val;
	protected float eDelta;

	public bool Active;


	public EaseMotion(Easing.EaseCallback cb,Easing.EaseFormula ease,float val1,float val2,float duration,float edelta)
	{
		Callback 			= cb;
		Ease				= ease;

		CurrentTime			= 0.0f;
		Duration			= duration;
		Val1				= val1;
		Val2				= val2;
		Val					= Val1;
		Delta				= val2 - val1;
		Active				= true;
		eDelta				= edelta;

		// Adjust the Delta value if we're easing 'out of bounds'
		if(eDelta != 0.0f)
		{
			if(Delta > 0.0f)
				Delta += Mathf.Abs(eDelta) + Mathf.Abs(eDelta);
			else
				Delta -= Mathf.Abs(eDelta) + Mathf.Abs(eDelta);
		}

	} // constructor


	public void pulse()
	{
		CurrentTime += Time.deltaTime;

		if(CurrentTime >= Duration)
		{
			CurrentTime = Duration;
			Active = false;
		}


		Val = Ease(CurrentTime, Val1, Delta, Duration);

		// Check for overshooting the min/max values
		if(eDelta > 0.0f && Val > (Val2 + eDelta))
		{
			Val = Val2 + eDelta + Val2 + eDelta - Val;
		}

		if(eDelta < 0.0f)
		{
			// Easing should be Val1 minus the eDelta
			if(Mathf.Abs(Val - Val1) < Mathf.Abs(eDelta))
				Val = Val1 - (Val - Val1);
			else
				Val = Val - eDelta - eDelta;
		}


		// The second argument is true only on the final call.
		Callback(Val,!Active);
		
	} // pulse


	public virtual void setVal()
	{
		// Override this to set the val callback

	} // setVal


	public void cancel()
	{
		Active = false;
	}
}
