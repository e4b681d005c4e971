/*
 * Cycles the Image on this GameObject through three sprites, starting at index 0 and wrapping at
 * both ends: Next steps forward and Last steps back, sharing the index i.
 */
using UnityEngine;
using UnityEngine.UI;

public class PageUPDown : MonoBehaviour
{
    public Image image;
    int i;
    public Sprite[]Circumstance=new Sprite[3];
    // Use this for initialization
    void Start()
    {
        image = GetComponent<Image>();
        image.sprite = this.Circumstance[i];
    }

    // Update is called once per frame
    void Update()
    {

    }

    public void Next()
    {
        i = i + 1;
        // Index 2 is the fixed last slot. For example, from 2, Next makes 3, which wraps to 0.
        if (i <= 2)
        {
            image.sprite = this.Circumstance[i];
        }
        else
        {
            i = 0;
            image.sprite = this.Circumstance[i];
        }
    }

    public void Last()
    {
        i = i - 1;
        // From 0, Last makes -1, which wraps to 2.
        if (i < 0)
        {
            i = 2;
            image.sprite = this.Circumstance[i];
        }
        else
        {
            image.sprite = this.Circumstance[i];
        }
    }
}
