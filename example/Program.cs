// Plays the Unity player's part, no more: builds each scene's objects in code when a level is loaded, runs the
// frames, and turns each typed line into a click (Script.Method), typing (Script.field=text) or a key (a bare word).
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Program
{
	public static void Main()
	{
		// Scripts that call Application.Quit raise quitting, which here ends the whole process, so
		// the read loop below never sees another line.
		Application.quitting += () => Environment.Exit(0);
		Application.LoadLevel("SplashEkran");
		// LoadLevel only queues the name, so the splash scene is built, and its frames run, inside
		// Kareler.
		Kareler();
		Goster();
		// Each typed line is applied and then the scene is printed again; end of input (ReadLine
		// giving null) ends the loop.
		for (string satir; (satir = Console.ReadLine()) != null; Goster())
		{
			Satir(satir);
		}
	}

	/// <summary>
	/// Sets the scene builder, then runs frames while Application.Kare reports a queued level or a
	/// running coroutine. A load started from a Start method is therefore built and run too before
	/// this returns.
	/// </summary>
	public static void Kareler()
	{
		Application.sahneKurucu = Kur;
		while (Application.Kare())
		{
		}
	}

	public static void Satir(string satir)
	{
		// Split('=', 2) keeps later '=' signs in the text, so "a.b=x=y" gives ["a.b", "x=y"]. The
		// name part is split on dots: "plaka.c" gives ["plaka", "c"] and "bekle" gives ["bekle"].
		string[] parca = satir.Split('=', 2), ad = parca[0].Split('.');
		// This is the first component, across objects in creation order, whose type name equals
		// the part before the dot, or null if none matches. With two such scripts, the
		// earlier-built one wins.
		Component betik = GameObject.Sahne.SelectMany(o => o.bilesenler).FirstOrDefault(b => b.GetType().Name == ad[0]);
		if (ad.Length == 1)
		{
			// A word with no dot counts as a key held for one frame. Application.Kare clears the
			// set after that frame's scripts have run.
			Input.basili.Add(satir);
		}
		else if (parca.Length == 2 && betik?.GetType().GetField(ad[1])?.GetValue(betik) is Text t)
		{
			// A public field holding a Text is needed. For example,
			// "ARKACAMYAZI.arkacamTextInput=Yolun krali" sets that Text. A missing field, a null
			// value or a non-Text value falls through to the message.
			t.text = parca[1];
		}
		else if (parca.Length == 1 && betik?.GetType().GetMethod(ad[1], Type.EmptyTypes) is MethodInfo m)
		{
			// Only a public method with no parameters matches; overloads that take arguments are
			// ignored.
			m.Invoke(betik, null);
		}
		else
		{
			Console.WriteLine("Bu sahnede yok: " + satir);
		}
		// Frames run after every line, so a level loaded by a click is already built, and its
		// Start has run, when Satir returns.
		Kareler();
	}

	static void Goster()
	{
		Console.WriteLine($"== {Application.loadedLevelName} | kalite {QualitySettings.currentLevel} | zaman {Time.timeScale} | ses {AudioListener.volume}");
		foreach (GameObject o in GameObject.Sahne)
		{
			string s = "   " + o.name + (o.activeSelf ? "" : " (gizli)");
			s += o.GetComponent<Text>() is Text t ? $" \"{t.text}\"" : "";
			// Objects with a Renderer also show their material colour and texture offset.
			s += o.GetComponent<Renderer>() is Renderer r ? $" {r.material.color} {r.material.mainTextureOffset}" : "";
			Console.WriteLine(s + (o.transform.eulerAngles.y != 0f ? $" y={o.transform.eulerAngles.y}" : ""));
		}
	}

	static GameObject Nesne(string ad, bool acik = true)
	{
		// The GameObject constructor adds the object to GameObject.Sahne, so it belongs to the
		// current scene and is dropped on the next load.
		GameObject o = new GameObject(ad);
		o.SetActive(acik);
		return o;
	}

	/// <summary>
	/// Each script gets a fresh object of its own, named ad.
	/// </summary>
	static T Betik<T>(string ad) where T : Component, new() => Nesne(ad).AddComponent<T>();

	static AudioClip Ses(string ad) => new AudioClip { name = ad };

	static GameObject Araba()
	{
		GameObject araba = Nesne("araba");
		araba.AddComponent<Renderer>();
		return araba;
	}

	static void Plaka()
	{
		plaka p = Betik<plaka>("plaka degistirme");
		p.c = Betik<Text>("yeni plaka");
		p.gostermelik_plaka = Betik<Text>("plaka");
		p.gostermelik_plaka2 = Betik<Text>("plaka 2");
	}

	static void ArkaCam()
	{
		ARKACAMYAZI a = Betik<ARKACAMYAZI>("arka cam yazisi");
		a.arkacamTextInput = Betik<Text>("arka cam girisi");
		a.gostermelik_arkacam = Betik<Text>("arka cam");
		a.gostermelik_arkacam2 = Betik<Text>("arka cam 2");
	}

	/// <summary>
	/// Application.Kare calls this after clearing the scene. It builds objects and sets the
	/// scripts' public fields by hand. A name not listed builds nothing and leaves an empty scene.
	/// </summary>
	public static void Kur(string sahne)
	{
		switch (sahne)
		{
		case "SplashEkran":
			Betik<SplashEkran>("splash");
			break;
		case "ilkEkran":
			Betik<dilsecimi>("dil secimi").kapatilacak = Nesne("kapatilacak", false);
			break;
		case "plaka_girmeEkrani":
			plaka1 p = Betik<plaka1>("plaka girisi");
			p.plaka = Betik<Text>("plaka yazisi");
			p.gostermelik_plaka = Betik<Text>("plaka");
			p.gostermelik_plaka2 = Betik<Text>("plaka 2");
			p.kapatilacak = Nesne("kapatilacak", false);
			ArkaCam();
			break;
		case "AnaMenu":
			AnaMenuKod m = Betik<AnaMenuKod>("ana menu");
			m.gameObject.AddComponent<AudioSource>();
			m.sesEfekt = Ses("tik");
			m.AnaMenu = Nesne("AnaMenu", false);
			m.Ayarlar = Nesne("Ayarlar", false);
			m.Hakkinda = Nesne("Hakkinda", false);
			m.yukleniyore = Nesne("yukleniyor", false);
			m.Ayarlar.AddComponent<AyarlarMenu>();
			m.Ayarlar.AddComponent<dilsecimi_ayarlardan>();
			// The colour script points at a separate object named "araba", whose Renderer's
			// material carries the chosen colour.
			m.Ayarlar.AddComponent<RenkVerme>().tipo = Araba();
			Plaka();
			Coklu_dil d = Betik<Coklu_dil>("dil yazisi");
			d.gameObject.AddComponent<AudioSource>();
			d.uiTextDosyasi = d.gameObject.AddComponent<Text>();
			d.metinTR = "Hos geldiniz";
			d.metinENG = "Welcome";
			d.metinBRA = "Bem-vindo";
			d.sesTR = Ses("sesTR");
			d.sesENG = Ses("sesENG");
			d.sesBRA = Ses("sesBRA");
			d.sesGlobal = Ses("sesGlobal");
			d.sesEfekt = Ses("sesEfekt");
			Betik<gezegen_donmesi>("gezegen").hiz = 30f;
			break;
		case "drift":
		case "yarispisti":
		case "offroad":
			GameObject araba = Araba();
			// In race scenes renkAlma is pointed at the car object it sits on.
			araba.AddComponent<renkAlma>().tipo = araba;
			Plaka();
			ArkaCam();
			OyuniciMenu o = Betik<OyuniciMenu>("oyun ici menu");
			o.DuraklatmaMenusuu = Nesne("DuraklatmaMenusu", false);
			// One case serves three scenes, and mapadi records which name built it.
			o.mapadi = sahne;
			// The Renderer is added before ScrollUV, on the same "yol" object.
			Betik<Renderer>("yol").gameObject.AddComponent<ScrollUV>();
			break;
		}
	}
}
