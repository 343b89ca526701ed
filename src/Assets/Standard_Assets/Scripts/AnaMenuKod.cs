/*
 * Drives the main menu: buttons load the drift, race-track or off-road scenes and show a loading
 * object, switch between the main, settings and about panels, quit, play a click sound, or open an
 * external web page.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class AnaMenuKod : MonoBehaviour
{
	public AudioClip sesEfekt;

	public GameObject yenioyun_panel;

	public GameObject yukleniyore;

	public GameObject AnaMenu;

	public GameObject Ayarlar;

	public GameObject Hakkinda;

	/// <summary>
	/// Only one of the three panels is active at a time, and the menu opens on the main one.
	/// </summary>
	public virtual void Start()
	{
		AnaMenu.SetActive(true);
		Ayarlar.SetActive(false);
		Hakkinda.SetActive(false);
	}

	public virtual void driftmodu()
	{
		Application.LoadLevel("drift");
		yukleniyore.SetActive(true);
	}

	public virtual void yarispisti()
	{
		Application.LoadLevel("yarispisti");
		yukleniyore.SetActive(true);
	}

	public virtual void offroad()
	{
		Application.LoadLevel("offroad");
		yukleniyore.SetActive(true);
	}

	public virtual void ayarlarr()
	{
		AnaMenu.SetActive(false);
		Ayarlar.SetActive(true);
		Hakkinda.SetActive(false);
	}

	public virtual void hakkinda2()
	{
		AnaMenu.SetActive(false);
		Ayarlar.SetActive(false);
		Hakkinda.SetActive(true);
	}

	public virtual void anamenudon()
	{
		AnaMenu.SetActive(true);
		Ayarlar.SetActive(false);
		Hakkinda.SetActive(false);
	}

	public virtual void Cikis()
	{
		Application.Quit();
	}

	public virtual void ButonSesi()
	{
		// Needs an AudioSource on this same object; PlayOneShot lets quick clicks overlap instead
		// of cutting each other off.
		GetComponent<AudioSource>().PlayOneShot(sesEfekt);
	}

	public virtual void faceboook()
	{
		Application.OpenURL("http://facebook.com/examplegamestudio");
	}
}
