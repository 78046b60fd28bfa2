/*
 * Runs a timed click challenge: the first AddMoney call starts a countdown from max_time, Update
 * drains the bar each frame, and reaching 50 clicks before it expires shows the win screen,
 * otherwise the lose screen.
 */
using UnityEngine;
using TMPro;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Clicker : MonoBehaviour
{
    public TMP_Text moneyText;
    public GameObject endscreen_lose;
    public GameObject endscreen_win;

    public Image bar;

    void Start()
    {
        time_remaining = max_time;
        endscreen_win.SetActive(false);
    }

    private float time_remaining; // Tracks the time remaining
    public float max_time = 5f; // Maximum time in seconds
    private int piso;

    private bool timerStarted = false;

    void Update()
    {
        if (timerStarted)
        {
            // Update time
            if (time_remaining > 0)
            {
                time_remaining -= Time.deltaTime;
                bar.fillAmount = time_remaining / max_time;
            }
            else
            {
                endscreen_lose.SetActive(true);
                timerStarted = false;
            }
        }

        // Runs after the countdown branch, so a frame where time expires turns the timer off first
        // and the win check is skipped.
        if (timerStarted && piso >= 50)
        {
            endscreen_win.SetActive(true);
            timerStarted = false;
        }
    }

    public void AddMoney()
    {
        // Only the first click starts the timer; later clicks, even after the round ends, still
        // raise the score but cannot restart it.
        if (!timerStarted && piso == 0)
        {
            timerStarted = true;
        }

        piso += 1;
        moneyText.text = "Score: " + piso.ToString();
    }
}
