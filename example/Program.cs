// The start: does the engine's part.
using UnityEngine;

T Add<T>() where T : Component, new() => new GameObject().AddComponent<T>();

var marble = Add<MarbleControl>().gameObject.AddComponent<Collider>();
var destructor = Add<TimeDestructor>();
destructor.time = 1;
// Start is called by hand because nothing here runs the engine's loop; the 1500 ms sleep below
// outlasts time 1.
destructor.Start();
Add<PickUpTime>().OnTriggerEnter(marble);
Add<PickUpTimeEnd>().OnTriggerEnter(marble);
// Set before Update so that the gate removes itself.
MarbleGame.redgateOn = 1;
Add<RedGateDestroy>().Update();
Thread.Sleep(1500);
Console.WriteLine($"TimeLeft {MarbleGame.TimeLeft} {MarbleGameEnd.TimeLeft}, in scene {GameObject.scene.Count}");
