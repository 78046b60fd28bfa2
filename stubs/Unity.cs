// Stand-in for the parts of Unity that src/ calls.
namespace UnityEngine
{
    public class MonoBehaviour { }
    public class GameObject { public bool active; public void SetActive(bool value) => active = value; }
    public class Time { public static float deltaTime; }
    /// <summary>
    /// Quit only sets a flag here, while Unity closes the player.
    /// </summary>
    public class Application { public static bool quit; public static void Quit() => quit = true; }
}
namespace UnityEngine.UI { public class Image { public float fillAmount = 1; } }
namespace UnityEngine.SceneManagement { public class SceneManager { public static int? requested; public static void LoadSceneAsync(int index) => requested = index; } }
namespace TMPro { public class TMP_Text { public string text; } }
