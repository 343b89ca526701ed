/*
 * Swaps a label's text and plays a voice clip for the language stored under "DilAyari" (1 Turkish,
 * 2 English, 3 Brazilian), but only in a frame where that setting has changed.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class Coklu_dil : MonoBehaviour
{
	public Text uiTextDosyasi;

	[Multiline]
	public string metinTR;

	public AudioClip sesTR;

	[Multiline]
	public string metinENG;

	public AudioClip sesENG;

	[Multiline]
	public string metinBRA;

	public AudioClip sesBRA;

	public AudioClip sesGlobal;

	public AudioClip sesEfekt;

	/// <summary>
	/// -1 differs from codes 1–3 and from the 0 that GetInt returns for a missing key, so the first
	/// Update always runs once; with no key, the text stays and only sesGlobal and sesEfekt play.
	/// </summary>
	private int sonDil = -1;

	public virtual void Update()
	{
		if (PlayerPrefs.GetInt("DilAyari") == sonDil)
		{
			return;
		}
		sonDil = PlayerPrefs.GetInt("DilAyari");
		if (PlayerPrefs.GetInt("DilAyari") == 1)
		{
			uiTextDosyasi.text = metinTR;
			GetComponent<AudioSource>().PlayOneShot(sesTR);
		}
		if (PlayerPrefs.GetInt("DilAyari") == 2)
		{
			uiTextDosyasi.text = metinENG;
			GetComponent<AudioSource>().PlayOneShot(sesENG);
		}
		if (PlayerPrefs.GetInt("DilAyari") == 3)
		{
			uiTextDosyasi.text = metinBRA;
			GetComponent<AudioSource>().PlayOneShot(sesBRA);
		}
		GetComponent<AudioSource>().PlayOneShot(sesGlobal);
		GetComponent<AudioSource>().PlayOneShot(sesEfekt);
	}
}
