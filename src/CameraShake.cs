using UnityEngine;

/// <summary>
/// Shakes the camera it sits on: for the given time each frame puts it at a random offset around
/// its rest position, then puts it back there.
/// </summary>
public class CameraShake : MonoBehaviour {

	public float Amplitude = 0.1f;

	bool Shaking;
	float TimeLeft;
	Vector3 Origin;		// rest position
	Vector3 Shaken;		// position written on the last frame

	public void StartCameraShake(float duration) {
		if (!Shaking) {
			Shaking = true;
			Origin = transform.localPosition;
			Shaken = Origin;
		}
		// A shake started during another one extends it; the rest position stays.
		TimeLeft = Mathf.Max(TimeLeft, duration);
	}

	void Update() {
		if (!Shaking) {
			return;
		}
		// GameCam moves the camera while it follows a target: that position is the new rest one.
		if (transform.localPosition != Shaken) {
			Origin = transform.localPosition;
		}

		TimeLeft -= Time.deltaTime;
		if (TimeLeft <= 0f) {
			Shaking = false;
			TimeLeft = 0f;
			transform.localPosition = Origin;
			return;
		}

		Shaken = Origin + new Vector3(Random.Range(-Amplitude, Amplitude), Random.Range(-Amplitude, Amplitude), 0f);
		transform.localPosition = Shaken;
	}
}
