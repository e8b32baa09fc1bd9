// Plays the Unity player's part.
using UnityEngine;

var move = new MoveSimple();
move.transform.position = new(0, 0, 5);
bool touch = args is ["IPhonePlayer", ..];
if (touch)
    Application.platform = RuntimePlatform.IPhonePlayer;
move.Awake();
foreach (var frame in args[(touch ? 1 : 0)..])
{
    var xy = frame.Split(',');
    Input.mousePosition = new(float.Parse(xy[0]), float.Parse(xy[1]), 0);
    Input.leftButtonDown = !touch;
    Input.touches = touch ? [new(Input.mousePosition, TouchPhase.Began)] : [];
    move.Update();
    Debug.Log(move.transform.position);
}
