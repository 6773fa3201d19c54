/*
 * Pitches the object with vertical mouse movement, clamped between the two limits.
 */
using UnityEngine;

public class CameraMovement : MonoBehaviour
{
	public float sensitivity = 2f;
	public float minYRotation = -40f;
	public float maxYRotation = 40f;

	private float rotationY = 0f;

	void Update()
	{
		rotationY += Input.GetAxis("Mouse Y") * sensitivity;
		rotationY = Mathf.Clamp(rotationY, minYRotation, maxYRotation);
		// Negated because a positive X rotation pitches down in Unity.
		transform.localEulerAngles = new Vector3(-rotationY, 0f, 0f);
	}
}
