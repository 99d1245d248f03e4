// The start: plays the scene in the Unity engine's place, one frame of a second for each argument.
using System;
using UnityEngine;

// Builds a scene with Earth 40 units from Sun, runs OnStart's Start once, then plays each argument
// as one frame: every script gets Update before any gets LateUpdate, and the positions are
// printed.
var sun = new GameObject("Sun");
var earth = new GameObject("Earth");
earth.transform.position = new(40, 0, 0);
var camera = new GameObject("Camera");
new GameObject("Info1");
var chase = new Chase();
var onStart = new OnStart();
MonoBehaviour[] scripts = { new Rotation { transform = earth.transform, center = sun, rotationSpeed = 20, movementSpeed = 40 }, chase, onStart };

onStart.SendMessage("Start");
Console.WriteLine($"Info1 shown: {GameObject.Find("Info1") != null}");
foreach (var word in args) {
  // A or D stays held for this frame only, and any other word clears it.
  Input.held = word is "A" or "D" ? Enum.Parse<KeyCode>(word) : null;
  if (word == "reset") chase.Camera_Reset(sun);
  else if (Input.held == null) chase.Chase_Planet(GameObject.Find(word));
  foreach (var script in scripts) script.SendMessage("Update");
  foreach (var script in scripts) script.SendMessage("LateUpdate");
  Console.WriteLine($"{word}: Earth {earth.transform.position} turned {earth.transform.eulerAngles.y:0}, camera {camera.transform.position}");
}
