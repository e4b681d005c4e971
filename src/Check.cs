using UnityEngine;

/// <summary>
/// Keeps the Mistake message in step with whether OrderCube has produced an output, rechecked every
/// frame.
/// </summary>
public class Check : MonoBehaviour
{
    /// <summary>
    /// Whether check the result
    /// </summary>
    public static bool isCheck = true;
    /// <summary>
    /// The message of Mistake
    /// </summary>
    public GameObject Mistake;
    /// <summary>
    /// The message of Right
    /// </summary>
    public GameObject Right;
    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        //Show the Mistake message while there is no output
        if (isCheck)
        {
            // Only a null output counts as missing; any assigned value hides the message.
            if (OrderCube.OutPutC == null)
            {
                Mistake.SetActive(true);     
            }
            else
            {
                // Hiding it here lets the message disappear once output appears.
                Mistake.SetActive(false);
            }
        }
    }
}
