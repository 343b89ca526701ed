/*
 * Saves the chosen language code under "DilAyari" without leaving the scene; a Coklu_dil in the
 * scene picks it up on its next Update.
 */
using System;
using UnityEngine;

[Serializable]
public class dilsecimi_ayarlardan : MonoBehaviour
{
	public virtual void TurkceButon()
	{
		PlayerPrefs.SetInt("DilAyari", 1);
	}

	public virtual void IngilizceButon()
	{
		PlayerPrefs.SetInt("DilAyari", 2);
	}

	public virtual void BrazilButon()
	{
		PlayerPrefs.SetInt("DilAyari", 3);
	}
}
