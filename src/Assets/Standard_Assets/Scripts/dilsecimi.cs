/*
 * First-run language picker: each button saves a language code under "DilAyari" and loads the
 * plate entry scene; once a code exists, Update activates kapatilacak and skips straight there.
 */
using System;
using UnityEngine;

[Serializable]
public class dilsecimi : MonoBehaviour
{
	public GameObject kapatilacak;

	public virtual void Update()
	{
		if (PlayerPrefs.HasKey("DilAyari"))
		{
			kapatilacak.SetActive(true);
			Application.LoadLevel("plaka_girmeEkrani");
		}
	}

	public virtual void TurkceButon()
	{
		PlayerPrefs.SetInt("DilAyari", 1);
		Application.LoadLevel("plaka_girmeEkrani");
	}

	public virtual void IngilizceButon()
	{
		PlayerPrefs.SetInt("DilAyari", 2);
		Application.LoadLevel("plaka_girmeEkrani");
	}

	public virtual void BrazilButon()
	{
		PlayerPrefs.SetInt("DilAyari", 3);
		Application.LoadLevel("plaka_girmeEkrani");
	}
}
