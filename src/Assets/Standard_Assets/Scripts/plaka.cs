/*
 * Stores the typed name under "kullaniciadi", sets the "girisekrani" flag and loads the main menu,
 * while both labels show the saved name every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class plaka : MonoBehaviour
{
	public Text gostermelik_plaka;

	public Text gostermelik_plaka2;

	public Text c;

	public virtual void Start()
	{
		Debug.Log(PlayerPrefs.GetString("kullaniciadi"));
	}

	public virtual void Update()
	{
		gostermelik_plaka.text = PlayerPrefs.GetString("kullaniciadi");
		gostermelik_plaka2.text = PlayerPrefs.GetString("kullaniciadi");
	}

	public virtual void Baslatma()
	{
		PlayerPrefs.SetString("kullaniciadi", c.text);
		PlayerPrefs.SetFloat("girisekrani", 1f);
		Debug.Log(PlayerPrefs.GetString("kullaniciadi"));
		Application.LoadLevel("AnaMenu");
	}
}
