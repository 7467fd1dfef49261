/*
 * When an object named Buggy enters the trigger, stores a fuel bonus of 45 in PlayerPrefs, removes
 * the pickup, spawns gm one unit above it and plays the pickup sound there.
 */
using System;
using UnityEngine;

[System.Serializable]
public class fuelBehavior : MonoBehaviour
{
	public GameObject gm;
	public Vector3 oneVector;
	public AudioClip pickup;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		Debug.Log("you are here in buggy behavior");
		if (other.transform.name == "Buggy")
		{
			oneVector = new Vector3(transform.position.x, (transform.position.y + 1), transform.position.z);
			// Overwrites any earlier fuel_bonus value rather than adding to it.
			PlayerPrefs.SetInt("fuel_bonus", 45);
			Debug.Log("fuel found");
			// Destroy takes effect at the end of the frame, so transform.rotation is still
			// readable below.
			Destroy(transform.gameObject);
			Instantiate(gm, oneVector, transform.rotation);
			AudioSource.PlayClipAtPoint(pickup, oneVector);
		}
	}

	public virtual void Main()
	{
	}
}
