/*
 * Each button method switches the global graphics quality level to lowest, a middle level or
 * highest.
 */
using System;
using UnityEngine;

[Serializable]
public class AyarlarMenu : MonoBehaviour
{
	public virtual void Dusuk()
	{
		QualitySettings.currentLevel = QualityLevel.Fastest;
	}

	public virtual void Orta()
	{
		QualitySettings.currentLevel = QualityLevel.Good;
	}

	public virtual void Yuksek()
	{
		QualitySettings.currentLevel = QualityLevel.Fantastic;
	}
}
