/*
 * Button handlers that load scene build index 1 asynchronously or quit the application.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class MainMenu : MonoBehaviour
{
    public void PlayGame()
    {
        SceneManager.LoadSceneAsync(1);
    }
    public void QUITGAME()
    {
        Application.Quit();
    }
}
