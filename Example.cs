/*
 * Puts a follower and a CameraClippnig on one camera transform, adds colliders at the z positions
 * given as arguments, then prints distance.
 */
using UnityEngine;

var camera = new Transform();
var follow = new SmoothFollowArrow1 { transform = camera, target = new Transform() };
new CameraClippnig { transform = camera };
foreach (var z in args)
	new Collider { transform = new Transform { position = new(0, 0, float.Parse(z)) } };
Time.deltaTime = 1 / 60f;
follow.SendMessage("Awake");
follow.SendMessage("Start");
// 600 frames of 1/60 s simulate ten seconds.
for (int frame = 0; frame < 600; frame++)
	follow.SendMessage("LateUpdate");
Console.WriteLine(follow.distance);
