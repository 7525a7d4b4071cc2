using UnityEngine;

/// <summary>
/// Delegate signatures shared by Clock events and other callers.
/// </summary>
public class Handlers
{

	// Simple callback to be invoked
	public delegate void Simple();


	// Simple vector2 callback
	public delegate void Vec2(Vector2 val);

	// Simple vector3 callback
	public delegate void Vec3(Vector3 val);

	// Simple Integer Callback
	public delegate void Int(int val);

	// Simple float callback
	public delegate void Float(float val);

	// Simple Bool
	public delegate void Bool(bool val);

	// GO
	public delegate void GO(GameObject val);

	// String
	public delegate void Str(string val);

}
