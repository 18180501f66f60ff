/*
 * Builds a scene with a game controller, a main camera, a "Player" object at height 10 and a
 * zombie at (3, 0, 5). It then steps frames by hand, sending Update and then FixedUpdate, until
 * Time.timeScale drops to zero.
 */
#:project ../src/Game.csproj
using UnityEngine;

var camera = new GameObject();
var game = camera.AddComponent<GameController>();
Camera.main = camera.AddComponent<Camera>();
game.player = new GameObject { tag = "Player" };
game.player.transform.position = new Vector3(0f, 10f, 0f);

var zombie = new GameObject();
zombie.transform.position = new Vector3(3f, 0f, 5f);
zombie.AddComponent<Rigidbody>();
zombie.AddComponent<Animator>();
zombie.AddComponent<ZombieScript>();
zombie.SendMessage("Start");

for (var frame = 0; Time.timeScale > 0f; frame++)
{
    zombie.SendMessage("Update");
    zombie.SendMessage("FixedUpdate");
    // This stands in for physics contact: when the zombie is within one unit of the player, it
    // receives OnCollisionEnter.
    if ((zombie.transform.position - game.player.transform.position).magnitude < 1f)
        zombie.SendMessage("OnCollisionEnter", new Collision { gameObject = game.player });
    if (frame % 50 == 0 || Time.timeScale == 0f) Console.WriteLine($"frame {frame}: zombie at {zombie.transform.position}");
}
