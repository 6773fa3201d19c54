/*
 * Drives a networked player's rigidbody from keyboard input, yaws it with horizontal mouse
 * movement and jumps when a downward ground raycast succeeded. Only the local player's instance
 * reads input; Update sets the speed and grounded flag that FixedUpdate and later jumps use.
 */
using Mirror;
using UnityEngine;

public class CharacterController : NetworkBehaviour
{
	public float speed = 5f;
	public float jumpForce = 8f;
	public float rotationSpeed = 3f;
	public float raycastDistance = 0.1f;
	public bool isGrounded;
	public LayerMask groundLayer;
	public Camera playerCamera;
	private Rigidbody rb;

	private void Awake()
	{
		rb = GetComponent<Rigidbody>();
	}

	private void Start()
	{
		if (isLocalPlayer)
		{
			playerCamera.gameObject.SetActive(value: true);
		}
	}

	private void FixedUpdate()
	{
		foreach (GameObject gameObject in GameObject.FindGameObjectsWithTag("Player"))
		{
			gameObject.GetComponent<MeshRenderer>().enabled = true;
		}
		if (isLocalPlayer)
		{
			float horizontal = Input.GetAxis("Horizontal");
			float vertical = Input.GetAxis("Vertical");
			Vector3 vector = new Vector3(horizontal, 0f, vertical);
			vector = transform.TransformDirection(vector.normalized);
			// Keeps the current vertical velocity so gravity and jumps survive the horizontal
			// overwrite.
			rb.velocity = vector * speed + new Vector3(0f, rb.velocity.y, 0f);
		}
	}

	private void Update()
	{
		if (!isLocalPlayer)
		{
			return;
		}
		if (Input.GetKey(KeyCode.LeftShift))
		{
			speed = 20f;
		}
		else
		{
			speed = 12f;
		}
		if (Input.GetKeyDown(KeyCode.Space) && isGrounded)
		{
			// Jump strength scales with speed: 8 × 12 / 10 adds 9.6 upward, or 16 while sprinting.
			rb.velocity += Vector3.up * (jumpForce * speed / 10f);
			isGrounded = false;
		}
		float rotation = Input.GetAxis("Mouse X") * rotationSpeed;
		transform.Rotate(Vector3.up * rotation);
		if (Physics.Raycast(new Ray(transform.position, Vector3.down), raycastDistance, groundLayer))
		{
			isGrounded = true;
		}
		else
		{
			isGrounded = false;
		}
	}
}
