/*
 * Spins this object about its Y axis at hiz degrees per second; for example, hiz 30 turns it 60°
 * in 2 s.
 */
using System;
using UnityEngine;

[Serializable]
public class gezegen_donmesi : MonoBehaviour
{
	public float hiz;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		Vector3 eulerAngles = gameObject.transform.eulerAngles;
		eulerAngles.y += 1f * Time.deltaTime * hiz;
		gameObject.transform.eulerAngles = eulerAngles;
	}
}
