/*
 * Hides both logos and shows the final background when InitMenuScript.isSwitchUser is set, then
 * stops the logos' animators 2.5 seconds after Start.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class HideLogo : MonoBehaviour {

    public GameObject logo;
    public GameObject logo1;
    public GameObject finalBackground;

    // Use this for initialization
    public void Awake() {
        // Checked in Awake and again in Start, so the switch-user layout is in place before the
        // first frame is drawn.
        if(InitMenuScript.isSwitchUser) {
            logo.SetActive(false);
            logo1.SetActive(false);
            finalBackground.SetActive(true);
        }
    }

    void Start () {
        if(InitMenuScript.isSwitchUser) {
            logo.SetActive(false);
            logo1.SetActive(false);
            finalBackground.SetActive(true);
        }

        StartCoroutine(HideLogoDesign());
    }
	
	// Update is called once per frame
	void Update () {
	    
	}

    IEnumerator HideLogoDesign() {
        yield return new WaitForSeconds(2.5f);
        // Passing true finds the Animator even when the logo is inactive, as it is for a switched
        // user.
        logo.GetComponentInChildren<Animator>(true).enabled = false;
        logo1.GetComponentInChildren<Animator>(true).enabled = false;
    }
}
