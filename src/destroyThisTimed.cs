/*
 * Removes its game object destroyTime seconds after Start runs.
 */
using System;
using UnityEngine;

[System.Serializable]
public class destroyThisTimed : MonoBehaviour
{
	/// <summary>
	/// Read once in Start, so later changes have no effect.
	/// </summary>
	public float destroyTime = 5f;

	public virtual void Start()
	{
		Destroy(gameObject, destroyTime);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
