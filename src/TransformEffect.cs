/*
 * Waits afterTime seconds in a coroutine, then each frame moves this object halfway toward
 * showDialog's position.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TransformEffect : MonoBehaviour {
    
    public float afterTime;
    public bool isTimeCome;
    public GameObject showDialog;
	// Use this for initialization
	void Start () {
        StartCoroutine(WaitForTransform());
	}
	
	// Update is called once per frame
	void Update () {
        if(isTimeCome) {
            // The fixed factor 0.5 halves the remaining distance every frame, so the speed depends
            // on the frame rate and the object closes in on the target without passing it.
            transform.position = Vector3.Lerp(transform.position, showDialog.transform.position, 0.5f);
        }
	}

    IEnumerator WaitForTransform() {
        yield return new WaitForSeconds(afterTime);
        isTimeCome = true;
    }
}
