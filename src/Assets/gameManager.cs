/*
 * Stops the game by freezing time, which ends Program's frame loop.
 */
using UnityEngine;

public class gameManager : MonoBehaviour
{
    public void EndGame()
    {
        Time.timeScale = 0f;
    }
}
