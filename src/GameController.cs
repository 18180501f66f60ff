/*
 * Keeps the player and a score, and stops play by zeroing Time.timeScale.
 */
using System.Collections;
using UnityEngine;

public class GameController : MonoBehaviour
{
    public GameObject player;
    public int score;

    public void Score()
    {
        score++;
    }

    /// <summary>
    /// As an iterator, the body runs only when the routine is advanced, as StartCoroutine does, and
    /// not on a bare call.
    /// </summary>
    public IEnumerator GameOver()
    {
        Time.timeScale = 0f;
        yield break;
    }
}
