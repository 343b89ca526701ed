/*
 * Shows the saved "ArkaCam" string on two labels every frame; Baslatma stores the input field's
 * text under that key and sets the "girisekrani" flag that plaka1 checks.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class ARKACAMYAZI : MonoBehaviour
{
	public Text gostermelik_arkacam;

	public Text gostermelik_arkacam2;

	public Text arkacamTextInput;

	public virtual void Update()
	{
		gostermelik_arkacam.text = PlayerPrefs.GetString("ArkaCam");
		gostermelik_arkacam2.text = PlayerPrefs.GetString("ArkaCam");
	}

	public virtual void Baslatma()
	{
		PlayerPrefs.SetString("ArkaCam", arkacamTextInput.text);
		PlayerPrefs.SetFloat("girisekrani", 1f);
		Debug.Log(PlayerPrefs.GetString("ArkaCam"));
	}
}
