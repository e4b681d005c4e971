using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Ui_SecondCtroller : MonoBehaviour
{
    public GameObject Red;
    private bool IsRed;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }
    public void ChangeScene()
    {
        SceneManager.LoadScene(2);

    }
    public void RedC()
    {
        // Starts false, so the first call shows Red and the next one hides it.
        IsRed = !IsRed;
        if (IsRed==true) {
            Red.SetActive(true);
        }
        if (IsRed==false) {
            Red.SetActive(false);
        }
    }
}
