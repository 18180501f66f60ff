/*
 * Moves one zombie: while climbing it rises straight up, and on reaching the player's height it
 * switches to running toward the player. Start must run first to cache the Rigidbody, the main
 * camera's GameController and the player. Hitting a brick or zombie drops and scores it; touching
 * the player ends the game.
 */
using UnityEngine;

public class ZombieScript : MonoBehaviour
{
    public Transform target;
    public GameObject player;

    public Transform zombieTransform;
    public Transform playerTransform;
    public GameController gameController;

    private Rigidbody zombieRb;

    public bool zombieClimb = true;    
    public bool zombieRun = true;  

    private void Start()
    {
        zombieTransform = gameObject.transform;
        zombieRb = gameObject.GetComponent<Rigidbody>();
        gameController = Camera.main.GetComponent<GameController>();

        GetComponent<Animator>().speed = Config.zombieSpeedClimbAnimatorSpeed;

        player = gameController.player;
        playerTransform = player.transform;
    }

    private void Update()
    {
        if (zombieRun && zombieClimb)
        {
            zombieRb.velocity = new Vector3(0f, Config.zombieSpeedClimb, 0f);
        }
        else if (zombieRun && !zombieClimb)
        {
            // LookAt comes first so transform.forward points at the target when velocity is set.
            transform.LookAt(target.position);
            zombieRb.velocity = transform.forward * Config.zombieSpeedRun;
        }

        // This fires only once, because it clears zombieClimb. Copying the player's z lines the
        // zombie up in depth before it runs.
        if (gameObject.transform.position.y >= player.transform.position.y && zombieClimb)
        {
            GetComponent<Animator>().SetBool("climb", false);
            GetComponent<Animator>().speed = Config.zombieSpeedRunAnimatorSpeed;
            target = playerTransform;
            zombieTransform.position = new Vector3(zombieTransform.position.x, zombieTransform.position.y, target.position.z);
            zombieClimb = false;
        }
    }
    private void OnCollisionEnter(Collision collision)
    {
        if (zombieRun && (collision.gameObject.tag == "Brick" || collision.gameObject.tag == "Zombie"))
        {
            // Clearing zombieRun stops Update from setting velocity, so gravity makes the zombie
            // fall. Only the contact that knocks a running zombie down scores.
            zombieRun = false;
            zombieRb.useGravity = true;
            gameController.Score();
        }

        if (collision.gameObject.tag == "Player")
        {
            Hit();
        }
    }

    private void Hit()
    {
        GetComponent<Animator>().SetBool("hit", true);
        // The coroutine runs on this zombie, so Unity stops it if this object is destroyed or
        // deactivated.
        StartCoroutine(gameController.GameOver());
    }
}
