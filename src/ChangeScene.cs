using UnityEngine;
using UnityEngine.SceneManagement;
/// <summary>
/// Loads a fixed stage by build index, so the scene order in Build Settings decides which stage
/// comes next.
/// </summary>
public class ChangeScene : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {

    }
    
    /// <summary>
    /// Changes the scene to the scene with build index 1.
    /// </summary>
    public void changeScene()
    {
        SceneManager.LoadScene(1);
    }
}
