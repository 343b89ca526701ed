/*
 * Repaints tipo in Start from the colour code RenkVerme saved under "renk", using the same 1–8
 * mapping.
 */
using System;
using UnityEngine;

[Serializable]
public class renkAlma : MonoBehaviour
{
	public GameObject tipo;

	public virtual void Start()
	{
		// With no saved key GetInt returns 0, which matches no branch, so the material keeps its
		// own colour; any code outside 1–8 leaves it unchanged as well.
		if (PlayerPrefs.GetInt("renk") == 1)
		{
			tipo.GetComponent<Renderer>().material.color = Color.white;
		}
		if (PlayerPrefs.GetInt("renk") == 2)
		{
			tipo.GetComponent<Renderer>().material.color = Color.gray;
		}
		if (PlayerPrefs.GetInt("renk") == 3)
		{
			tipo.GetComponent<Renderer>().material.color = Color.cyan;
		}
		if (PlayerPrefs.GetInt("renk") == 4)
		{
			tipo.GetComponent<Renderer>().material.color = Color.yellow;
		}
		if (PlayerPrefs.GetInt("renk") == 5)
		{
			tipo.GetComponent<Renderer>().material.color = Color.green;
		}
		if (PlayerPrefs.GetInt("renk") == 6)
		{
			tipo.GetComponent<Renderer>().material.color = Color.blue;
		}
		if (PlayerPrefs.GetInt("renk") == 7)
		{
			tipo.GetComponent<Renderer>().material.color = Color.red;
		}
		if (PlayerPrefs.GetInt("renk") == 8)
		{
			tipo.GetComponent<Renderer>().material.color = Color.black;
		}
	}
}
