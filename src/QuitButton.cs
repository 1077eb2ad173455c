/*
 * Provides a public method that quits the running application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class QuitButton : MonoBehaviour
{
    public void QuitTheGame()
    {
        Application.Quit();
    }
}
