/*
 * Holds one static flag, which the example sets from its arguments before any frame runs.
 */
using UnityEngine;

public class InitMenuScript : MonoBehaviour {

    public static bool isSwitchUser;
}
