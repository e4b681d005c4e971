using UnityEngine;

public class PlayPS : MonoBehaviour
{
    bool isPlay = false;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update ()
    {
        // Arms once the counter differs from its target, so reaching it again plays exactly once.
        if(AnimScript.count!=AnimScript.countZ)
        {
            isPlay = true;
        }
        if (AnimScript.count == AnimScript.countZ && isPlay == true)
        {
            this.transform.GetComponent<ParticleSystem>().Play();
            this.transform.GetComponent<AudioSource>().Play();
            // Disarm until the counter moves away and returns.
            isPlay = false;
        }
    }
}
