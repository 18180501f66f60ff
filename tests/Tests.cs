/*
 * xUnit tests that rebuild the example scene for each test and advance frames by sending Update
 * and then FixedUpdate. They check the climb and the run, scoring and knock-down on contact, and
 * that touching the player freezes play.
 */
#:package xunit.v3@3.2.2
#:project ../src/Game.csproj
using UnityEngine;
using Xunit;

public class ZombieTests
{
    GameController game;
    GameObject zombie = new();

    public ZombieTests()
    {
        // Time.timeScale is static, so a test that zeroes it would otherwise freeze the tests
        // after it.
        Time.timeScale = 1f;
        var camera = new GameObject();
        game = camera.AddComponent<GameController>();
        Camera.main = camera.AddComponent<Camera>();
        game.player = new GameObject { tag = "Player" };
        game.player.transform.position = new Vector3(0f, 10f, 0f);
        zombie.transform.position = new Vector3(3f, 0f, 5f);
        zombie.AddComponent<Rigidbody>();
        zombie.AddComponent<Animator>();
        zombie.AddComponent<ZombieScript>();
        zombie.SendMessage("Start");
    }

    Vector3 Frames(int count)
    {
        for (var i = 0; i < count; i++) { zombie.SendMessage("Update"); zombie.SendMessage("FixedUpdate"); }
        return zombie.transform.position;
    }

    [Fact]
    public void ZombieClimbsToThePlayerThenRunsAtHim()
    {
        var climbed = Frames(250);
        // 250 frames of 0.02 s make 5 s, after which the zombie must stand at the player's height
        // of 10 with x and z unchanged.
        Assert.Equal((3f, 10f, 5f), (climbed.x, MathF.Round(climbed.y), climbed.z));
        var ran = Frames(5);
        Assert.Equal((0f, true), (ran.z, ran.x < 3f));
    }

    [Theory]
    [InlineData("Brick", 1)]
    [InlineData("Zombie", 1)]
    [InlineData("Wall", 0)]
    public void BrickOrZombieContactScoresAndKnocksTheZombieDown(string tag, int points)
    {
        var height = Frames(1).y;
        var contact = new Collision { gameObject = new GameObject { tag = tag } };
        zombie.SendMessage("OnCollisionEnter", contact);
        // A scoring contact must leave the zombie lower after 50 frames; a non-scoring contact
        // must not.
        Assert.Equal(points == 1, Frames(50).y < height);
        // Repeating the same contact must not score again, so the score stays at the points value.
        zombie.SendMessage("OnCollisionEnter", contact);
        Assert.Equal(points, game.score);
    }

    [Fact]
    public void TouchingThePlayerStopsPlay()
    {
        var position = Frames(1);
        zombie.SendMessage("OnCollisionEnter", new Collision { gameObject = game.player });
        Assert.Equal(position, Frames(10));
        Assert.Equal(0f, Time.timeScale);
    }
}
