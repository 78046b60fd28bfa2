// Stand-in for the Unity player.
using UnityEngine;
using static System.Reflection.BindingFlags;
using static UnityEngine.SceneManagement.SceneManager;

public class Player
{
    static MonoBehaviour[] scripts;

    static void Call(string method, System.Reflection.BindingFlags visibility = NonPublic)
    {
        foreach (var script in scripts)
            script.GetType().GetMethod(method, visibility | Instance, [])?.Invoke(script, null);
    }

    public static MonoBehaviour Load(int buildIndex)
    {
        scripts = buildIndex == 0 ? [new MainMenu()] : [new Clicker { moneyText = new(), endscreen_lose = new(), endscreen_win = new(), bar = new() }, new backbutton()];
        requested = null;
        // Only Start is called here; Unity also calls Awake and OnEnable when a scene loads.
        Call("Start");
        return scripts[0];
    }

    public static void Frame(float deltaTime)
    {
        if (requested is int buildIndex)
            Load(buildIndex);
        Time.deltaTime = deltaTime;
        Call("Update");
    }

    public static void Main()
    {
        Load(0);
        var last = DateTime.Now;
        var shown = "";
        for (var read = Task.Run(Console.ReadLine); !Application.quit;)
        {
            Frame((float)(DateTime.Now - last).TotalSeconds);
            last = DateTime.Now;
            var screen = scripts[0] is Clicker game ? $"bar {Math.Max(0, game.bar.fillAmount):F1} lose {game.endscreen_lose.active} win {game.endscreen_win.active} {game.moneyText.text}" : "Menu";
            if (screen != shown)
                Console.WriteLine(shown = screen);
            if (read.Wait(16))
            {
                if (read.Result == null)
                    return;
                Call(read.Result, Public);
                read = Task.Run(Console.ReadLine);
            }
        }
    }
}
