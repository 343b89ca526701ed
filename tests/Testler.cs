// One class, so that the tests, sharing the engine's static state, run one after another.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class Testler
{
	readonly StringWriter cikti = new StringWriter();

	/// <summary>
	/// xUnit builds a new instance for each test, so this runs before every test. It deletes the
	/// saved preferences so no key exists, captures console output and resets the two values that
	/// pausing changes. Time.time and QualitySettings are not reset.
	/// </summary>
	public Testler()
	{
		File.Delete("PlayerPrefs.txt");
		Console.SetOut(cikti);
		Time.timeScale = 1f;
		AudioListener.volume = 1f;
	}

	/// <summary>
	/// Queues a level and runs frames until nothing waits. If the scene's scripts load another
	/// level, that level is what is loaded when Ac returns.
	/// </summary>
	static void Ac(string sahne)
	{
		Application.LoadLevel(sahne);
		Program.Kareler();
	}

	/// <summary>
	/// First throws if no object with that name is in the current scene.
	/// </summary>
	static GameObject Nesne(string ad) => GameObject.Sahne.First(o => o.name == ad);

	static string Yazi(string ad) => Nesne(ad).GetComponent<Text>().text;

	/// <summary>
	/// Gives the first component of type T across the scene in creation order, and throws if there
	/// is none.
	/// </summary>
	static T Betik<T>() where T : Component => GameObject.Sahne.Select(o => o.GetComponent<T>()).First(b => b != null);

	static Material Araba() => Nesne("araba").GetComponent<Renderer>().material;

	static (bool, float, float) Durum() => (Nesne("DuraklatmaMenusu").activeSelf, Time.timeScale, AudioListener.volume);

	static bool[] Paneller() => new[] { "AnaMenu", "Ayarlar", "Hakkinda" }.Select(p => Nesne(p).activeSelf).ToArray();

	[Fact]
	public void Splash_3_saniye_bekleyip_ilkEkrani_acar()
	{
		// Time.time keeps rising across tests, so elapsed time is measured from here. The range 3
		// to 3.3 allows for whole 0.1-second frames after a 3-second wait.
		float basla = Time.time;
		Ac("SplashEkran");
		Assert.Equal("ilkEkran", Application.loadedLevelName);
		Assert.InRange(Time.time - basla, 3f, 3.3f);
	}

	[Theory]
	[InlineData("TurkceButon", 1)]
	[InlineData("IngilizceButon", 2)]
	[InlineData("BrazilButon", 3)]
	public void Dil_secimi_kaydedilir_ve_plaka_ekrani_acilir(string buton, int dil)
	{
		Ac("ilkEkran");
		Assert.Equal("ilkEkran", Application.loadedLevelName);
		Program.Satir("dilsecimi." + buton);
		Assert.Equal(dil, PlayerPrefs.GetInt("DilAyari"));
		Assert.Equal("plaka_girmeEkrani", Application.loadedLevelName);
		// Opening the language screen again ends on the plate screen, so the saved choice makes it
		// move on by itself.
		Ac("ilkEkran");
		Assert.Equal("plaka_girmeEkrani", Application.loadedLevelName);
	}

	[Fact]
	public void Plaka_girisi_kaydedilir_gosterilir_ve_sonra_atlanir()
	{
		Ac("plaka_girmeEkrani");
		Assert.Equal("plaka_girmeEkrani", Application.loadedLevelName);
		plaka1 p = Betik<plaka1>();
		p.plaka.text = "34 ABC 34";
		// These methods are called directly, so no frame runs in between. The next level is only
		// queued, yet loadedLevelName already reads "AnaMenu" because LoadLevel sets it at once.
		p.Baslatma();
		p.Update();
		Assert.Equal(1f, PlayerPrefs.GetFloat("girisekrani"));
		Assert.Equal(new[] { "34 ABC 34", "34 ABC 34", "AnaMenu" }, new[] { p.gostermelik_plaka.text, p.gostermelik_plaka2.text, Application.loadedLevelName });
		// On the second visit, the saved girisekrani value of 1 sends the screen straight on to
		// AnaMenu.
		Ac("plaka_girmeEkrani");
		Assert.Equal("AnaMenu", Application.loadedLevelName);
	}

	[Fact]
	public void Arka_cam_yazisi_kaydedilir_ve_gosterilir()
	{
		Ac("plaka_girmeEkrani");
		// The text is typed first and then the button is clicked, each through Satir just as a
		// typed line would be.
		Program.Satir("ARKACAMYAZI.arkacamTextInput=Yolun krali");
		Program.Satir("ARKACAMYAZI.Baslatma");
		Assert.Equal(new[] { "Yolun krali", "Yolun krali", "Yolun krali" }, new[] { PlayerPrefs.GetString("ArkaCam"), Yazi("arka cam"), Yazi("arka cam 2") });
	}

	[Fact]
	public void Plaka_degisir_ve_arabada_gosterilir()
	{
		Ac("AnaMenu");
		Program.Satir("plaka.c=06 XYZ 06");
		Program.Satir("plaka.Baslatma");
		// The empty third value checks that the input Text is cleared once the plate is saved.
		Assert.Equal(new[] { "06 XYZ 06", "AnaMenu", "" }, new[] { PlayerPrefs.GetString("kullaniciadi"), Application.loadedLevelName, Yazi("yeni plaka") });
		Ac("drift");
		Assert.Equal(new[] { "06 XYZ 06", "06 XYZ 06" }, new[] { Yazi("plaka"), Yazi("plaka 2") });
	}

	[Fact]
	public void Ana_menu_ana_panelde_acilir_ve_paneller_degisir()
	{
		Ac("AnaMenu");
		Assert.Equal(new[] { true, false, false }, Paneller());
		Program.Satir("AnaMenuKod.ayarlarr");
		Assert.Equal(new[] { false, true, false }, Paneller());
		Program.Satir("AnaMenuKod.hakkinda2");
		Assert.Equal(new[] { false, false, true }, Paneller());
		Program.Satir("AnaMenuKod.anamenudon");
		Assert.Equal(new[] { true, false, false }, Paneller());
	}

	[Theory]
	[InlineData("driftmodu", "drift")]
	[InlineData("yarispisti", "yarispisti")]
	[InlineData("offroad", "offroad")]
	public void Oyun_modu_bolumunu_yukler(string mod, string bolum)
	{
		Ac("AnaMenu");
		AnaMenuKod m = Betik<AnaMenuKod>();
		// The mode method is found by name. Its loading panel must show before any frame runs;
		// Kareler then builds the queued level.
		typeof(AnaMenuKod).GetMethod(mod).Invoke(m, null);
		Assert.True(m.yukleniyore.activeSelf);
		Program.Kareler();
		Assert.Equal(bolum, Betik<OyuniciMenu>().mapadi);
	}

	[Fact]
	public void Buton_sesi_facebook_ve_cikis()
	{
		bool cikildi = false;
		// Program.Main is not run here, so quitting only sets this flag. The handler stays
		// attached to the static event for later tests.
		Application.quitting += () => cikildi = true;
		Ac("AnaMenu");
		Program.Satir("AnaMenuKod.ButonSesi");
		Program.Satir("AnaMenuKod.faceboook");
		Program.Satir("AnaMenuKod.Cikis");
		Assert.Contains("♪ tik", cikti.ToString());
		Assert.Contains("URL: http://facebook.com/examplegamestudio", cikti.ToString());
		Assert.True(cikildi);
	}

	[Theory]
	[InlineData("Dusuk", QualityLevel.Fastest)]
	[InlineData("Orta", QualityLevel.Good)]
	[InlineData("Yuksek", QualityLevel.Fantastic)]
	public void Grafik_kalitesi(string buton, QualityLevel kalite)
	{
		// The level is set to Simple first, which none of the buttons select, so every case must
		// change it.
		QualitySettings.currentLevel = QualityLevel.Simple;
		Ac("AnaMenu");
		Program.Satir("AyarlarMenu." + buton);
		Assert.Equal(kalite, QualitySettings.currentLevel);
	}

	[Theory]
	[InlineData("TurkceButon", 1, "Hos geldiniz", "sesTR")]
	[InlineData("IngilizceButon", 2, "Welcome", "sesENG")]
	[InlineData("BrazilButon", 3, "Bem-vindo", "sesBRA")]
	public void Ayarlardan_secilen_dilde_yazi_ve_ses(string buton, int dil, string metin, string ses)
	{
		Ac("AnaMenu");
		Program.Satir("dilsecimi_ayarlardan." + buton);
		Assert.Equal(dil, PlayerPrefs.GetInt("DilAyari"));
		Assert.Equal(metin, Yazi("dil yazisi"));
		// A bare word is held as a key for one frame and runs another round of frames. Splitting
		// the output into 2 parts means the clip was printed exactly once.
		Program.Satir("bekle");
		Assert.Equal(2, cikti.ToString().Split("♪ " + ses).Length);
	}

	[Theory]
	[InlineData("beyaz", "white")]
	[InlineData("gri", "gray")]
	[InlineData("turkuvaz", "cyan")]
	[InlineData("sari", "yellow")]
	[InlineData("yesil", "green")]
	[InlineData("mavi", "blue")]
	[InlineData("kirmizi", "red")]
	[InlineData("siyah", "black")]
	public void Renk_arabayi_boyar_ve_yarista_kalir(string buton, string ad)
	{
		object beklenen = typeof(Color).GetField(ad).GetValue(null);
		Ac("AnaMenu");
		// Zeroing the colour first means the button has to set it.
		Araba().color = new Color();
		Program.Satir("RenkVerme." + buton);
		Assert.Equal(beklenen, Araba().color);
		// Loading offroad rebuilds the car, so a matching colour shows that renkAlma reapplies the
		// choice.
		Ac("offroad");
		Assert.Equal(beklenen, Araba().color);
	}

	[Fact]
	public void Duraklatma_devam_yeniden_baslatma_ve_ana_menu()
	{
		Ac("yarispisti");
		// "anamenu" has no dot, so it acts as a key held for one frame. The expected result is a
		// shown menu, timeScale 0.001 and volume 0.
		Program.Satir("anamenu");
		Assert.Equal((true, 0.001f, 0f), Durum());
		Program.Satir("OyuniciMenu.DevamEt");
		Assert.Equal((false, 1f, 1f), Durum());
		Program.Satir("OyuniciMenu.DuraklatmaMenusu");
		Assert.Equal((true, 0f, 0f), Durum());
		Program.Satir("OyuniciMenu.YenidenBaslat");
		Assert.Equal(("yarispisti", (false, 1f, 1f)), (Application.loadedLevelName, Durum()));
		Program.Satir("OyuniciMenu.DuraklatmaMenusu");
		Program.Satir("OyuniciMenu.AnaMenu");
		Assert.Equal(("AnaMenu", 1f, 1f), (Application.loadedLevelName, Time.timeScale, AudioListener.volume));
	}

	[Fact]
	public void Doku_zamanla_kayar()
	{
		Ac("drift");
		Betik<ScrollUV>().scrollSpeed_Y = 2f;
		Application.Kare();
		// Only the Y speed is set, so X is expected to move at 0.5 units per second by itself.
		Assert.Equal(new Vector2(Time.time * 0.5f, Time.time * 2f), Nesne("yol").GetComponent<Renderer>().material.mainTextureOffset);
	}

	[Fact]
	public void Gezegen_hiz_kadar_doner()
	{
		Ac("AnaMenu");
		float y = Nesne("gezegen").transform.eulerAngles.y;
		Application.Kare();
		// One frame at timeScale 1 lasts 0.1 s, so with hiz 30 the angle grows by 3 degrees,
		// checked to 3 decimal places.
		Assert.Equal(y + Time.deltaTime * Betik<gezegen_donmesi>().hiz, Nesne("gezegen").transform.eulerAngles.y, 3);
	}
}
