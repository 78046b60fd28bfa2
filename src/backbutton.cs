/*
 * Button handlers that asynchronously load scene build index 1 to play again, or index 0 to
 * return.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class backbutton : MonoBehaviour
{
    public void playagain()
    {
        SceneManager.LoadSceneAsync(1);
    }
    public void gobacktomainmenu()
    {
        SceneManager.LoadSceneAsync(0);
    }
}
