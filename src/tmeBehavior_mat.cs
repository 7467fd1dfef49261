/*
 * Logs and removes this pickup when an object named Buggy enters its trigger.
 */
using System;
using UnityEngine;

[System.Serializable]
public class tmeBehavior_mat : MonoBehaviour
{
	public Vector3 oneVector;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// The string comparison is exact and case-sensitive, so an object named "Buggy (Clone)"
		// does not match.
		if (other.transform.name == "Buggy")
		{
			oneVector = new Vector3(transform.position.x, (transform.position.y + 1), transform.position.z);
			Debug.Log("tme_mat found");
			Destroy(transform.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}
