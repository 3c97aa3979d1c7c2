/*
 * Grows the object's scale for ten frames after each left click, and a new click restarts the
 * count.
 */
using UnityEngine;
using UnityEngine.UI;

public class ScaleObject : MonoBehaviour {

    private int scalingFramesLeft;


    private void Start () {

    }

    private void Update () {
        if(Input.GetMouseButtonDown(0)) {
            scalingFramesLeft = 10;
        }

        if(scalingFramesLeft > 0) {
            // At 60 fps the factor is about 0.33, so the scale grows by about 17% each frame.
            transform.localScale = Vector3.Lerp(transform.localScale, transform.localScale * 1.5f, Time.deltaTime * 20);
            scalingFramesLeft--;
        }
	}
}
