using UnityEngine;
using UnityEngine.UI;

public class AspectRatioScript : MonoBehaviour
{
    
    public float targetAspect;

    void Start()
    {
        //set the main Camera view to the right size regardless of player platform
        float constantAspect = ((float)Screen.width / Screen.height);
       
        var scaleheight = constantAspect / targetAspect;
        Camera camera = GetComponent<Camera>();
     
        // Wider screens are left unchanged, so zoom only ever grows.
        if (scaleheight < 1.0f) 
        {
            // Dividing by a ratio below 1 enlarges the ortho half-height; e.g. 1.5 screen vs 1.777
            // target gives 0.844, so size 5 becomes about 5.93.
            camera.orthographicSize = camera.orthographicSize / scaleheight;
        }
    }
}
