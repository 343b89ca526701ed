/*
 * Shows the splash scene for three seconds, then loads "ilkEkran"; Start runs as a coroutine.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class SplashEkran : MonoBehaviour
{
	public GameObject loading_resim;

	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(3f);
		Application.LoadLevel("ilkEkran");
	}

	public virtual void Update()
	{
	}
}
