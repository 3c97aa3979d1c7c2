// Plays the menu's scripts for 180 frames; arguments: --switch-user, and the frames with a click.
using System;
using System.Linq;
using UnityEngine;

// Sets the static switch-user flag, builds a logo with an Animator, a hidden background and three
// menu scripts, then steps the scripts frame by frame and prints their state after each frame.
InitMenuScript.isSwitchUser = args.Contains("--switch-user");
var logo = new GameObject { components = { new Animator() } };
var background = new GameObject { activeSelf = false };
var intro = new HideLogo { logo = logo, logo1 = new GameObject { components = { new Animator() } }, finalBackground = background };
var button = new ScaleObject();
var panel = new TransformEffect { afterTime = 1, showDialog = new GameObject { transform = { position = new Vector3(4, 2, 0) } } };
for(int frame = 1; frame <= 180; frame++) {
    // A frame counts as clicked when its number appears among the arguments, and the scripts then
    // run in the order given.
    Engine.Frame(args.Contains(frame.ToString()), intro, button, panel);
    Console.WriteLine($"frame {frame}: logo {logo.activeSelf}, animating {logo.GetComponentInChildren<Animator>(true).enabled}, background {background.activeSelf}, button {button.transform.localScale.X:F2}, panel {panel.transform.position}");
}
