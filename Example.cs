/*
 * Runs two spawned players, the first local and the second not, one frame per line of standard
 * input: Update goes to active objects, FixedUpdate to players, and each player then moves by
 * velocity times 0.02 and prints its state.
 */
using UnityEngine;

// The engine's and the network's part: a frame a line read.
CharacterController[] players = { Spawn(true), Spawn(false) };
while (Console.ReadLine() is string line)
{
	string[] words = line.Split(' ');
	// An axis sums every word naming it with spaces as underscores, so "Mouse X" on "Mouse_X=1
	// Mouse_X=0.5" gives 1.5.
	Input.GetAxis = axis => words.Sum(word => word.StartsWith(axis.Replace(' ', '_') + "=") ? float.Parse(word[(axis.Length + 1)..]) : 0f);
	Input.GetKey = Input.GetKeyDown = key => words.Contains(key.ToString());
	foreach (GameObject gameObject in GameObject.scene.Where(found => found.activeSelf))
	{
		gameObject.SendMessage("Update");
	}
	foreach (CharacterController player in players)
	{
		Rigidbody body = player.GetComponent<Rigidbody>();
		player.gameObject.SendMessage("FixedUpdate");
		player.transform.position += body.velocity * 0.02f;
		Console.WriteLine($"at {player.transform.position} moving {body.velocity} facing {player.transform.localEulerAngles.y} looking {player.playerCamera.transform.localEulerAngles.x} shown {player.GetComponent<MeshRenderer>().enabled}");
	}
}

CharacterController Spawn(bool isLocalPlayer)
{
	CharacterController player = new() { isLocalPlayer = isLocalPlayer, playerCamera = new(), groundLayer = new() { value = 1 } };
	// While inactive, this camera object is skipped by the Update pass in the frame loop.
	new GameObject { activeSelf = false, components = { player.playerCamera, new CameraMovement() } };
	new GameObject { tag = "Player", components = { new Rigidbody(), new MeshRenderer(), player } };
	player.gameObject.SendMessage("Awake");
	player.gameObject.SendMessage("Start");
	return player;
}
