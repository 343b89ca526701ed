/*
 * Stores the typed name under "kullaniciadi", sets the "girisekrani" flag and loads the main menu;
 * the saved name is mirrored onto two labels each frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class plaka1 : MonoBehaviour
{
	public Text gostermelik_plaka;

	public Text gostermelik_plaka2;

	public Text plaka;

	public GameObject kapatilacak;

	public virtual void Start()
	{
		Debug.Log(PlayerPrefs.GetString("kullaniciadi"));
		// GetFloat returns 0 for a missing key, so this screen is shown until some Baslatma has
		// written the flag as 1, after which it jumps to the main menu.
		if (PlayerPrefs.GetFloat("girisekrani") == 1f)
		{
			kapatilacak.SetActive(true);
			Application.LoadLevel("AnaMenu");
		}
	}

	public virtual void Update()
	{
		gostermelik_plaka.text = PlayerPrefs.GetString("kullaniciadi");
		gostermelik_plaka2.text = PlayerPrefs.GetString("kullaniciadi");
	}

	public virtual void Baslatma()
	{
		kapatilacak.SetActive(true);
		PlayerPrefs.SetString("kullaniciadi", this.plaka.text);
		PlayerPrefs.SetFloat("girisekrani", 1f);
		Debug.Log(PlayerPrefs.GetString("kullaniciadi"));
		Application.LoadLevel("AnaMenu");
	}
}
