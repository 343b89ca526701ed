/*
 * Paints tipo's material a chosen colour and saves a colour code under "renk" (1 white through 8
 * black), which renkAlma reads to repaint the object in later scenes.
 */
using System;
using UnityEngine;

[Serializable]
public class RenkVerme : MonoBehaviour
{
	public GameObject tipo;

	public virtual void beyaz()
	{
		// Reading .material gives this renderer its own material instance, so only tipo changes
		// colour, not other objects that share the material.
		tipo.GetComponent<Renderer>().material.color = Color.white;
		PlayerPrefs.SetInt("renk", 1);
	}

	public virtual void gri()
	{
		tipo.GetComponent<Renderer>().material.color = Color.gray;
		PlayerPrefs.SetInt("renk", 2);
	}

	public virtual void turkuvaz()
	{
		tipo.GetComponent<Renderer>().material.color = Color.cyan;
		PlayerPrefs.SetInt("renk", 3);
	}

	public virtual void sari()
	{
		tipo.GetComponent<Renderer>().material.color = Color.yellow;
		PlayerPrefs.SetInt("renk", 4);
	}

	public virtual void yesil()
	{
		tipo.GetComponent<Renderer>().material.color = Color.green;
		PlayerPrefs.SetInt("renk", 5);
	}

	public virtual void mavi()
	{
		tipo.GetComponent<Renderer>().material.color = Color.blue;
		PlayerPrefs.SetInt("renk", 6);
	}

	public virtual void kirmizi()
	{
		tipo.GetComponent<Renderer>().material.color = Color.red;
		PlayerPrefs.SetInt("renk", 7);
	}

	public virtual void siyah()
	{
		tipo.GetComponent<Renderer>().material.color = Color.black;
		PlayerPrefs.SetInt("renk", 8);
	}
}
