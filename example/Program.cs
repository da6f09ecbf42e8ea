/*
 * Replays a round from the command line: it hits the target once per argument, shows the pop-up,
 * plays 19 frames, loses, calls TryAgain and prints the state along the way.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

// Each argument is the tag of an object that hits the punch target.
var scene = new Scene();
foreach (var tag in args)
{
    scene.Hit(tag);
}
// GetInt gives 0 while the key is unset.
var punches = "Punches: " + PlayerPrefs.GetInt("Punches");
Console.WriteLine(punches);
scene.Popup.ShowAchive(new(), punches, new());
scene.Play(19);
Console.WriteLine("Pop-up ends at " + scene.Popup.transform.position);
scene.Lose();
scene.Menu.TryAgain();
Console.WriteLine($"Ball at {scene.Control.transform.position}, RingRadius {scene.Settings.RingRadius}, Speed {scene.Settings.Speed}, Lost {scene.Settings.Lost}, rings {scene.Spawner.transform.children.Count}, PlayerControl enabled {scene.Control.enabled}, {scene.Menu.transform.Find("Score").GetComponent<Text>().text}");
