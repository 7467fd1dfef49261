/*
 * Removes its own game object 1.5 seconds after Start runs.
 */
using System;
using UnityEngine;

[System.Serializable]
public class destroyBonus : MonoBehaviour
{
	public virtual void Start()
	{
		Destroy(gameObject, 1.5f);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
