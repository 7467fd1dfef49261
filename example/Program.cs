/*
 * Builds a few objects whose scripts only queue until the first Engine.Step starts them. It then
 * fires triggers by hand, with a Rock before the Buggy. It prints the stored bonuses, then steps
 * the clock to show which objects drop out of Engine.scene.
 */
using System;
using System.Linq;
using UnityEngine;

// Plays the engine's part: one scene, its scripts started, the Buggy driven over each pickup, the clock run.
var buggy = new GameObject("Buggy").AddComponent<Collider>();
var rock = new GameObject("Rock").AddComponent<Collider>();
var fuel = new GameObject("Fuel").AddComponent<fuelBehavior>();
fuel.transform.position = new Vector3(2, 0, 5);
var effect = new GameObject("Effect");
effect.AddComponent<destroyBonus>();
fuel.gm = effect;
fuel.pickup = new AudioClip { name = "fuel-sound" };
var time = new GameObject("Time").AddComponent<tmeBehavior>();
time.transform.position = new Vector3(-4, 0, 9);
time.gm = effect;
time.pickup = new AudioClip { name = "time-sound" };
var fuelMat = new GameObject("FuelMat").AddComponent<FuelMatPickup>();
var timeMat = new GameObject("TimeMat").AddComponent<tmeBehavior_mat>();
new GameObject("Timed").AddComponent<destroyThisTimed>().destroyTime = 3f;
// Runs Start on every script queued by AddComponent so far, then moves the clock to 0.5.
Engine.Step(0.5f);
fuel.OnTriggerEnter(rock);
fuel.OnTriggerEnter(buggy);
time.OnTriggerEnter(buggy);
fuelMat.OnTriggerEnter(buggy);
timeMat.OnTriggerEnter(buggy);
// A key never set reads as 0.
Console.WriteLine($"fuel_bonus {PlayerPrefs.GetInt("fuel_bonus")}, time_bonus {PlayerPrefs.GetInt("time_bonus")}");
for (var step = 0; step < 6; step++)
{
	Engine.Step(0.5f);
	Console.WriteLine($"{Engine.time} s: {string.Join(", ", Engine.scene.Select(obj => obj.name))}");
}
