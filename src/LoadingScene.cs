using UnityEngine;
using UnityEngine.SceneManagement;

/// <summary>
/// The loading step of scene "测试": opens the scene that Globe.nextSceneName names.
/// </summary>
public class LoadingScene : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        SceneManager.LoadScene(Globe.nextSceneName);
    }
}
