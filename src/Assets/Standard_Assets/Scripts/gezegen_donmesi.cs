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
		float num = base.gameObject.transform.eulerAngles.y + 1f * Time.deltaTime * hiz;
		Vector3 eulerAngles = base.gameObject.transform.eulerAngles;
		eulerAngles.y = num;
		base.gameObject.transform.eulerAngles = eulerAngles;
	}
}
