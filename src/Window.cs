using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Window : MonoBehaviour
{
    //主教材窗口页面
    public GameObject pp;
    
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    /// <summary>
    /// Hides the panel by moving it far off screen rather than deactivating it, so its scripts keep
    /// running.
    /// </summary>
    public void Move()
    {

        pp.transform.position = new Vector3(1111, 1111, 1111);

    }
}
