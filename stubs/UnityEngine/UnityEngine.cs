// A plain stand-in for the Unity engine, not Unity: only what the scripts and the example host call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;
	}

	public class GameObject : Object
	{
		public static List<GameObject> Sahne = new List<GameObject>();

		public bool activeSelf = true;

		public List<Component> bilesenler = new List<Component>();

		public Transform transform;

		public GameObject(string ad)
		{
			name = ad;
			transform = AddComponent<Transform>();
			Sahne.Add(this);
		}

		public void SetActive(bool deger) => activeSelf = deger;

		public T AddComponent<T>() where T : Component, new()
		{
			T bilesen = new T { gameObject = this };
			bilesenler.Add(bilesen);
			return bilesen;
		}

		public T GetComponent<T>() => bilesenler.OfType<T>().FirstOrDefault();
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class Behaviour : Component
	{
	}

	public class MonoBehaviour : Behaviour
	{
		bool basladi;

		IEnumerator rutin;

		float bekle;

		internal bool Kare()
		{
			if (!basladi)
			{
				basladi = true;
				rutin = GetType().GetMethod("Start")?.Invoke(this, null) as IEnumerator;
			}
			if (rutin != null && Time.time >= bekle)
			{
				rutin = rutin.MoveNext() ? rutin : null;
				bekle = Time.time + ((rutin?.Current as WaitForSeconds)?.saniye ?? 0f);
			}
			GetType().GetMethod("Update")?.Invoke(this, null);
			return rutin != null;
		}
	}

	public class Transform : Component
	{
		public Vector3 eulerAngles;
	}

	public record struct Vector2(float x, float y);

	public record struct Vector3(float x, float y, float z);

	public record struct Color(float r, float g, float b, float a)
	{
		public static Color white = new(1, 1, 1, 1), gray = new(0.5f, 0.5f, 0.5f, 1), cyan = new(0, 1, 1, 1), yellow = new(1, 0.92f, 0.016f, 1), green = new(0, 1, 0, 1), blue = new(0, 0, 1, 1), red = new(1, 0, 0, 1), black = new(0, 0, 0, 1);
	}

	public class Material : Object
	{
		public Color color = Color.white;

		public Vector2 mainTextureOffset;
	}

	public class Renderer : Component
	{
		public Material material = new Material();
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip) => Console.WriteLine("♪ " + clip.name);
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class Time
	{
		public static float time, deltaTime, timeScale = 1f;
	}

	public static class Input
	{
		public static HashSet<string> basili = new HashSet<string>();

		/// <summary>
		/// Gives 1 while a line equal to the axis name was typed this frame, else 0. Unity instead
		/// reads axes set up in its input settings and smooths the value.
		/// </summary>
		public static float GetAxis(string ad) => basili.Contains(ad) ? 1f : 0f;
	}

	public enum QualityLevel { Fastest, Fast, Simple, Good, Beautiful, Fantastic }

	public static class QualitySettings
	{
		public static QualityLevel currentLevel = QualityLevel.Fantastic;
	}

	public static class Debug
	{
		public static void Log(object mesaj) => Console.WriteLine(mesaj);
	}

	public static class Application
	{
		public static string loadedLevelName, yuklenecek;

		public static Action<string> sahneKurucu;

		public static event Action quitting;

		public static void LoadLevel(string ad) => loadedLevelName = yuklenecek = ad;

		public static void Quit() => quitting?.Invoke();

		/// <summary>
		/// Only prints the address; Unity opens it in the browser.
		/// </summary>
		public static void OpenURL(string adres) => Console.WriteLine("URL: " + adres);

		// One frame: loads the level asked for, then Start once and Update. True while a load or coroutine waits.
		public static bool Kare()
		{
			if (yuklenecek != null)
			{
				GameObject.Sahne.Clear();
				sahneKurucu(yuklenecek);
				yuklenecek = null;
			}
			// Each frame advances time by a fixed 0.1 seconds times timeScale, whereas Unity
			// measures the real time between frames.
			Time.deltaTime = 0.1f * Time.timeScale;
			Time.time += Time.deltaTime;
			bool bekleyen = false;
			foreach (MonoBehaviour betik in GameObject.Sahne.ToList().Where(o => o.activeSelf).SelectMany(o => o.bilesenler.OfType<MonoBehaviour>().ToList()))
			{
				bekleyen |= betik.Kare();
			}
			Input.basili.Clear();
			return bekleyen || yuklenecek != null;
		}
	}

	public class WaitForSeconds
	{
		internal float saniye;

		public WaitForSeconds(float saniye) => this.saniye = saniye;
	}

	public class MultilineAttribute : Attribute
	{
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Preferences are kept as tab-separated lines in a text file in the working directory,
		/// where Unity uses storage that depends on the platform.
		/// </summary>
		const string dosya = "PlayerPrefs.txt";

		static Dictionary<string, string> Oku() => File.Exists(dosya) ? File.ReadAllLines(dosya).Select(s => s.Split('\t', 2)).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();

		public static bool HasKey(string anahtar) => Oku().ContainsKey(anahtar);

		public static string GetString(string anahtar) => Oku().GetValueOrDefault(anahtar, "");

		public static void SetString(string anahtar, string deger)
		{
			Dictionary<string, string> d = Oku();
			d[anahtar] = deger;
			File.WriteAllLines(dosya, d.Select(p => p.Key + "\t" + p.Value));
		}

		public static int GetInt(string anahtar) => int.TryParse(GetString(anahtar), out int i) ? i : 0;

		public static void SetInt(string anahtar, int deger) => SetString(anahtar, deger.ToString());

		public static float GetFloat(string anahtar) => float.TryParse(GetString(anahtar), CultureInfo.InvariantCulture, out float f) ? f : 0f;

		public static void SetFloat(string anahtar, float deger) => SetString(anahtar, deger.ToString(CultureInfo.InvariantCulture));
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}
}
