// Example host: plays the Unity engine's part for the two scripts (builds the scene, calls Start, then each frame the trigger and Update).
using System;
using UnityEngine;

int frames = int.Parse(args[0]);
// Default 0 never matches, since frames count from 1, so nothing triggers.
int triggerFrame = args.Length > 1 ? int.Parse(args[1]) : 0;
GameObject colidiObject = new GameObject();
Colidi colidi = colidiObject.AddComponent<Colidi>();
GameObject cameraObject = new GameObject();
cameraObject.transform.position = new Vector3(0, 0, -10);
CameraPrisionersGame camera = cameraObject.AddComponent<CameraPrisionersGame>();
camera.player = colidiObject;
colidi.Start();
camera.Start();
for (int frame = 1; frame <= frames; frame++)
{
	if (frame == triggerFrame)
	{
		colidi.OnTriggerEnter2D(null);
	}
	colidi.Update();
	// Called after colidi.Update, so the camera follows this frame's position.
	camera.Update();
	Vector3 p = colidiObject.transform.position;
	Vector3 c = cameraObject.transform.position;
	Console.WriteLine($"{frame} ({p.x:F2}, {p.y:F2}) ({c.x:F2}, {c.y:F2}, {c.z:F2})");
}
