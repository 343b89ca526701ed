/*
 * Pauses and resumes play: the pause menu freezes time and mutes all audio, and each way out of it
 * restores the time scale and volume to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class OyuniciMenu : MonoBehaviour
{
	public GameObject DuraklatmaMenusuu;

	public string mapadi;

	public virtual void DuraklatmaMenusu()
	{
		DuraklatmaMenusuu.SetActive(true);
		AudioListener.volume = 0f;
		Time.timeScale = 0f;
	}

	public virtual void AnaMenu()
	{
		// Time scale and listener volume are global and carry over scene loads, so they are reset
		// here or the next scene would start frozen and silent.
		Application.LoadLevel("AnaMenu");
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
	}

	public virtual void YenidenBaslat()
	{
		Application.LoadLevel(mapadi);
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
	}

	public virtual void DevamEt()
	{
		DuraklatmaMenusuu.SetActive(false);
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
	}

	public virtual void Update()
	{
		if (Input.GetAxis("anamenu") == 1f)
		{
			DuraklatmaMenusuu.SetActive(true);
			AudioListener.volume = 0f;
			Time.timeScale = 0.001f;
		}
	}
}
