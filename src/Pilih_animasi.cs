/*
 * Runs the stage scene. Start restores the chosen costume from static choices. Update counts down
 * a shared round clock and, while sudah_jawab is 1, plays a timed reaction sequence driven by the
 * instance timer timernya. That sequence picks band sprites by mental, plays tawa or gagal clips,
 * updates combo and score, walks the four penonton figures off or back, and fills the dialog and
 * penonton texts chosen by id_harapan and id_text. Most state is public static, so it outlives
 * this instance and can be read or set from outside it. kembalikan_seperti_semula returns that
 * state to its starting values before every load of the game_over scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Mono.Data.Sqlite;

/// <summary>
/// Start caches most references with GameObject.Find by exact object name. Every named object must
/// exist and be active when Start runs, or the GetComponent call on the null result throws.
/// </summary>
public class Pilih_animasi : MonoBehaviour {
    /// <summary>
    /// Selects which branch of Update runs: 0 is the idle branch and 1 is the timed reaction
    /// sequence. This class only reads it, apart from the reset to 0 in kembalikan_seperti_semula.
    /// </summary>
    public static int sudah_jawab = 0;
	/// <summary>
	/// Answer outcome read by each reaction step. hitung_combo, suara_penonton and the Update
	/// branches treat 0 as a miss and any other value as a hit. dialog_harapannya tests for exactly
	/// 0 and exactly 1 separately.
	/// </summary>
	public static int jawaban_benar = 0;
    /// <summary>
    /// Carries mental as text. Start writes mental2 into it, the first Update parses it back, the
    /// reaction window writes mental into it, and ke_game parses it into Timer.nyawa. It must hold
    /// a plain integer at each parse, or int.Parse throws FormatException.
    /// </summary>
    public InputField Txt_mental;
	/// <summary>
	/// Phase clock for the reaction sequence, in seconds, decremented only while sudah_jawab is 1
	/// and waktunya is positive. Update picks each step by the window it falls in: 30–25, 25–24,
	/// 24–21, 23–21, then under 21, 20, 19 and 18. Nothing in this class raises it again, so each
	/// new instance starts from the field value.
	/// </summary>
	public float timernya = 30f;
	/// <summary>
	/// Gate for the reaction branch. Start sets it to 100 and Update drains 3.42 per second, so it
	/// runs out after 100 / 3.42 ≈ 29.2 seconds. By then timernya has fallen from 30 to about 0.8,
	/// so every window has already passed.
	/// </summary>
	public float waktunya = 0f;
	/// <summary>
	/// True only until the first Update copies Txt_mental back into mental2.
	/// </summary>
	public bool acak = true;

	/// <summary>
	/// Each Animator this class drives is set through the integer parameter Munculkan, with 0, 1
	/// and 2 selecting states.
	/// </summary>
	private Animator anim,dialog_boxnya,tombol_play,menu,harapan_anim,anim_mental_bar,sc1,txt_skor,dialog_harapan,penonton_kerudung,penonton_cokiri,penonton_cw,penonton_cokanan,txt_penonton_kanan,txt_penonton_kiri;
	/// <summary>
	/// Although public, Txt_score, iklannya, text_dialog, text_dialog_harapan, text_pembuatnya and
	/// Txt_combo are overwritten in Start by objects found by name. Values set on them in the
	/// Inspector are replaced.
	/// </summary>
	public Text Mental,text_dialog,Txt_score,text_pembuatnya,iklannya,text_dialog_harapan,Txt_combo;
	public int number = 0;
	public int number2 = 0;
	public int number3 = 0;
	/// <summary>
	/// Current mental value. It is compared against bands from below 1 up to 100. This class only
	/// writes it in the reset to 100. It drives the bar fill, the band sprites after the reaction,
	/// the game-over checks and the text bands in text_reaksi_penonton.
	/// </summary>
	public static int mental = 100;
	/// <summary>
	/// Mental from before the latest answer. The talking, early normal and reaction sprites read
	/// it. It catches up with mental only once timernya falls under 18, so those sprites show the
	/// earlier band until the bar has been revealed.
	/// </summary>
	public static int mental2 = 100;
	public static int score = 0;
	/// <summary>
	/// Fill fraction for the two bar images, set to mental / 100f in the 23–21 window. For mental
	/// 65, mental_barnya fills 0.65 and mental_barnya2 fills 1 − 0.65 = 0.35.
	/// </summary>
	public static float float_mental = 100;
	public static string status = "belum";
	/// <summary>
	/// Costume choices read once in Start. Each value gives full scale to one named sprite. A value
	/// with no matching branch leaves every option at the scale the scene gave it.
	/// </summary>
	public static int bannernya = 0;
	public static int kaosnya = 0;
	public static int badannya = 0;
	/// <summary>
	/// Added as a flat amount to score on each counted hit in hitung_combo. This class never sets
	/// it.
	/// </summary>
	public static int sisa_detik = 0;
	/// <summary>
	/// Presence state of the four penonton figures. 1 means present, 0 means walking away alone,
	/// and 9 means leaving together with its pair and a helm sprite. Only penonton_bubar sets 9.
	/// Only penonton_balik_lagi and kembalikan_seperti_semula set all four back to 1.
	/// </summary>
	public static int kerudung_ada = 1;
	public static int cokiri_ada = 1;
	public static int cw_ada = 1;
	public static int cokanan_ada = 1;
	/// <summary>
	/// Horizontal positions of the walking sprites, stepped 3 units per frame. The kerudung and
	/// cokiri figures move toward +325 and the cw and cokanan figures toward −325. Update treats
	/// all four beyond ±320, with mental above 0, as the bubar game-over condition.
	/// </summary>
	public static int x_kerudung = 100;
	public static int x_cw = -100;
	public static int x_cokiri = 180;
	public static int x_cokanan = -195;
	/// <summary>
	/// Helm positions used only while a pair is in state 9. They move in step with their pair in
	/// penonton_pulang.
	/// </summary>
	public static int x_helm = 180;
	public static int x_helm2 = -160;
	/// <summary>
	/// Screen x of the combo box. −350 is the hidden start, and combo_box_jalan slides it toward
	/// −154.
	/// </summary>
	public static int x_combo_box = -350;
	/// <summary>
	/// Set once the first Start after a reset has played the start clip. Because it is static, it
	/// stays set across scene loads until kembalikan_seperti_semula clears it.
	/// </summary>
	public static bool cek_jumlah_soal = false;
	/// <summary>
	/// Round clock in seconds, counted down every frame in both Update branches. It stops once it
	/// is no longer above 1, and waktu_habis then becomes "y".
	/// </summary>
	public static float timelimit = 180;
	/// <summary>
	/// Count of consecutive counted hits. hitung_combo sets it to 0 on a miss. It selects tawa
	/// clips, penonton lines and dialog sets.
	/// </summary>
	public static int combo = 0;

	/// <summary>
	/// "y" once timelimit has run out, otherwise "n". Several Update steps compare against "y" to
	/// send the player to game_over with status "waktu".
	/// </summary>
	public static string waktu_habis = "n";
    public static Image kerudung;
	private Text txt_timernya,penonton_kiri,penonton_kanan;
	public static string menit,detik;

	//Berisi tawa lvl 1
	public AudioClip tawa_lvl1,tawa_lvl2,tawa_lvl3,tawa_lvl4,tawa_lvl5,tawa_lvl6,tawa_lvl7,tawa_lvl8,suara_gagal1,suara_gagal2,suara_gagal3,suara_gagal4,suara_gagal5,suara_mulai,berhasil;
	public static int id_harapan = 0;
	/// <summary>
	/// Picks one of five gagal clips (1–5) on a miss. Other values play no sound.
	/// </summary>
	public static int id_suara = 0;
	/// <summary>
	/// Picks one of twenty line pairs (1–20) in text_reaksi_penonton. Other values leave the
	/// previous texts, though the pair-absence clearing at the end still applies.
	/// </summary>
	public static int id_text = 0;
	/// <summary>
	/// Lets hitung_combo count a hit at most once per answer. Update clears it at the start of the
	/// next sequence, in the 30–25 window.
	/// </summary>
	public static bool cuma_sekali_combo = false;
    public AudioSource suara_tawa;
    private WWW php_data;
    public string URL;
    private string vText;
	public static int id_penonton_pulang = 0;
    public static int jmlh_soalnya = 0;
    public static string pembuatnya;
	/// <summary>
	/// Once true, combo_box_jalan stops sliding the box in. Combo_Balik sets it, and Start, ke_game
	/// and the reset clear it.
	/// </summary>
	public static bool combo_box_muncul = false;
    /// <summary>
    /// Lets the sound and combo step run only on the first frame of the 24–21 window. Each frame
    /// under 21 sets it back to true for the next answer.
    /// </summary>
    public bool sekali_aja = true;
    /// <summary>
    /// Limits the berhasil clip to one play per sequence. It is re-armed in the 30–25 window.
    /// </summary>
    public bool suara_berhasil = true;
	private GoogleMobileAds.Api.InterstitialAd interstitial;
	/// <summary>
	/// Cleared at the top of every frame of the reaction branch, so the bar block in the 23–21
	/// window runs on each frame of that window.
	/// </summary>
	public static int cuma_sekali_bar = 0;
	public Image mental_barnya,mental_barnya2;
	/// <summary>
	/// Copied into the dialog box text on each frame of the 30–25 window. This class never sets it.
	/// </summary>
	public static string text_dialognya;
	/// <summary>
	/// Incremented on each frame that an end condition holds under timernya 20.
	/// kembalikan_seperti_semula zeroes it.
	/// </summary>
	public static int jmlh_game_over = 0;
	/// <summary>
	/// Added to score with sisa_detik on each counted hit.
	/// </summary>
	public static int bonus = 0;
	/// <summary>
	/// rambut values 2–4 show rambut1–rambut3 and 6 shows topi. kumis shows its sprite only for 3,
	/// and kacamata only for 4.
	/// </summary>
	public static int rambut,kumis,kacamata;

    /// <summary>
    /// Order matters here. kosongkan_acesoris hides every accessory before the costume branches,
    /// which only switch sprites on, and kosongkan_muka at the end leaves no band sprite visible
    /// until Update picks one.
    /// </summary>
    void Start() {
		combo_box_muncul = false;
        // Puts mental2 into the field so the first Update, with acak set below, parses the same
        // number back into mental2.
        Txt_mental.text = mental2 + "";
		// Restarts the reaction gate. About 29.2 seconds of draining at 3.42 per second brings it
		// back to 0.
		waktunya=100f;
		acak = true;
		kosongkan_acesoris ();
        menu = GameObject.Find("Tombol_menu").GetComponent<Animator>();
        dialog_boxnya = GameObject.Find("dialog box").GetComponent<Animator>();
        tombol_play = GameObject.Find("Tombol_play").GetComponent<Animator>();
		txt_skor = GameObject.Find ("Txt_score").GetComponent<Animator> ();
        Txt_score = GameObject.Find("Txt_score").GetComponent<Text>();
        iklannya = GameObject.Find("Iklannya").GetComponent<Text>();
		text_dialog = GameObject.Find ("dialog box").transform.FindChild ("text_dialog").GetComponent<Text> ();
		text_dialog_harapan = GameObject.Find("Harapan_dialog").transform.FindChild("harapan_dialognya").GetComponent<Text>();
		mental_barnya = GameObject.Find ("mental_bar").transform.FindChild ("mental_barnya").GetComponent<Image> ();
		mental_barnya2 = GameObject.Find ("mental_bar").transform.FindChild ("mental_barnya2").GetComponent<Image> ();
		text_pembuatnya = GameObject.Find("dialog box").transform.FindChild ("Nama_pembuat").GetComponent<Text> ();
		Txt_combo = GameObject.Find ("combo_box").transform.FindChild ("Text_combo").GetComponent<Text> ();
		anim_mental_bar = GameObject.Find ("mental_bar").GetComponent<Animator> ();
		dialog_harapan = GameObject.Find("Harapan_dialog").GetComponent<Animator>();
		penonton_kerudung = GameObject.Find ("penontonkerudung").GetComponent<Animator>();
		penonton_cokiri = GameObject.Find ("penontoncokiri").GetComponent<Animator>();
		penonton_cw = GameObject.Find ("penontoncw").GetComponent<Animator>();
		penonton_cokanan = GameObject.Find ("penontoncokanan").GetComponent<Animator>();
		txt_penonton_kanan = GameObject.Find ("Txt_reaksi_penonton_kanan").GetComponent<Animator>();
		txt_penonton_kiri = GameObject.Find ("Txt_reaksi_penonton_kiri").GetComponent<Animator>();
		penonton_kanan = GameObject.Find ("Txt_reaksi_penonton_kanan").GetComponent<Text>();
		penonton_kiri = GameObject.Find ("Txt_reaksi_penonton_kiri").GetComponent<Text>();
		txt_timernya = GameObject.Find ("bar").transform.FindChild ("timernya").GetComponent<Text> ();

		// Only one banner is scaled up. A value outside 1–4 shows none of these four.
		if (bannernya == 1) {
			GameObject.Find ("banner1").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (bannernya == 2) {
			GameObject.Find ("banner2").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (bannernya == 3) {
			GameObject.Find ("banner3").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (bannernya == 4) {
			GameObject.Find ("banner4").transform.localScale = new Vector3 (1f,1f,1f);
		}

		if (badannya == 1) {
			GameObject.Find ("badan").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (badannya == 2) {
			GameObject.Find ("badan2").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (badannya == 3) {
			GameObject.Find ("badan3").transform.localScale = new Vector3 (1f,1f,1f);
		} 

		// Value 1 has an empty branch, so the sprite kept by the scene stands for it.
		if (kaosnya == 1) {
		} else if (kaosnya == 2) {
			GameObject.Find ("kaos2").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (kaosnya == 3) {
			GameObject.Find ("kaos3").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (kaosnya == 4) {
			GameObject.Find ("kaos4").transform.localScale = new Vector3 (1f,1f,1f);
		} 

		// Values 1 and 5 change nothing.
		if (rambut == 1) {
		} else if (rambut == 2) {
			GameObject.Find ("rambut1").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (rambut == 3) {
			GameObject.Find ("rambut2").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (rambut == 4) {
			GameObject.Find ("rambut3").transform.localScale = new Vector3 (1f,1f,1f);
		} else if (rambut == 5) {
		} else if (rambut == 6) {
			GameObject.Find ("topi").transform.localScale = new Vector3 (1f,1f,1f);
		} 

		if (kumis == 3) {
			GameObject.Find ("kumis").transform.localScale = new Vector3 (1f,1f,1f);
		}

		if (kacamata == 4) {
			GameObject.Find ("kacamata").transform.localScale = new Vector3 (1f,1f,1f);
		}

		// Runs once per reset cycle. The static flag stays true across scene loads until
		// kembalikan_seperti_semula, so the start clip, jmlh_soalnya = 71 and the play button
		// reveal happen only on a fresh start or after a game over.
		if(cek_jumlah_soal == false) {
			suara_tawa.PlayOneShot(suara_mulai, 0.3f);
			cek_jumlah_soal = true;
			jmlh_soalnya = 71;
            tombol_play.SetInteger("Munculkan", 1);
            cek_jumlah_soal = true;
        }
        kosongkan_muka();
	}

	/// <summary>
	/// Advances the combo box one step per call. Update calls it on each frame of the 23–21 window
	/// while combo is above 1. From −350 the box gains 7 per call while below −160, so after 26
	/// calls it is at −168 and after 28 calls it rests at −154. The slide stops early if
	/// combo_box_muncul is already true.
	/// </summary>
	public void combo_box_jalan() {
		// Combo is shown with an x suffix, for example 3 gives "3x".
		Txt_combo.text = combo + "x";
		if (x_combo_box < -160 && combo_box_muncul == false) {
			x_combo_box += 7;
		}
		// Written to world position, not local position, at a fixed height of 320.
		GameObject.Find ("combo_box").transform.position = new Vector3 (x_combo_box, 320, 0f);
		Debug.Log (x_combo_box);
		// Once the box is past −170, each later call starts another Combo_Balik. Each of those
		// coroutines moves the box back by one step when it finishes.
		if (x_combo_box > -170) {
			StartCoroutine (Combo_Balik ());
		}
	}

	/// <summary>
	/// Waits 1.5 seconds, then marks the box as shown so combo_box_jalan stops pushing it in. It
	/// then steps it back 7 units, never below −350. Several queued instances together walk the box
	/// out.
	/// </summary>
	IEnumerator Combo_Balik() {
		yield return new WaitForSeconds (1.5f);
		combo_box_muncul = true;
		if (x_combo_box > -350 && combo_box_muncul == true) {
			x_combo_box -= 7;
		}
		GameObject.Find ("combo_box").transform.position = new Vector3 (x_combo_box, 320, 0f);
	}

    /// <summary>
    /// Each frame advances the round clock, refreshes the labels, then either idles (sudah_jawab 0)
    /// or steps through the reaction windows keyed on timernya (sudah_jawab 1).
    /// </summary>
    void Update() {
        // Shows two static values read from GoogleMobileAdsDemoScript on every frame.
        iklannya.text = "Iklannya x : " + GoogleMobileAdsDemoScript.x + " Status : " + GoogleMobileAdsDemoScript.situasi;
		// Once timelimit is no longer above 1 it stays there, and waktu_habis is set again on
		// every later frame.
		if (timelimit > 1) {
			timelimit -= Time.deltaTime;
		} else {
			waktu_habis = "y";
		}

		// Formats the time as MM : SS. For example, timelimit 125 gives Floor(125/60) = 2, shown
		// as "02", and 125 % 60 = 5, shown as "05". Seconds are floored as minutes are, so 65.7
		// shows seconds as "05".
		menit=Mathf.Floor(timelimit / 60).ToString("00");
		detik=Mathf.Floor(timelimit % 60).ToString("00");

		txt_timernya.text = menit + " : " + detik;

		// Once time is up, the clock is pinned to zero, so it can never show a leftover second.
		if (waktu_habis == "y") {
			txt_timernya.text = "00 : 00";
		}
		// Label texts are rebuilt every frame from static values, so writes from elsewhere appear
		// on the next frame.
		text_pembuatnya.text = "Bit by : " + pembuatnya;
		Txt_score.text = "Score : " + score;
		// One-shot copy on the first frame. It depends on Start having written mental2 into
		// Txt_mental.
		if (acak == true) {
			acak = false;
			mental2 = int.Parse(Txt_mental.text);
		}
		// Idle branch: a single neutral sprite is shown after hiding all band sprites. If time has
		// run out, the state is reset and game_over is loaded with status "waktu".
		if (sudah_jawab == 0) {
			kosongkan_muka();
			GameObject.Find("normal01").transform.localScale = new Vector3(1f, 1f, 1f);
			if (waktu_habis == "y") {
				scGame_over.status = "waktu";
				kembalikan_seperti_semula ();
				GameObject.Find ("bcground").transform.localScale = new Vector3 (5, 40, 1f);
				Application.LoadLevel ("game_over");
			}
		}
		// Reaction branch. Its windows overlap (24–21 and 23–21), so several blocks can run on the
		// same frame in the order written.
		if (sudah_jawab == 1) {
			cuma_sekali_bar = 0;
			// Both clocks only move while waktunya is positive. Once it is spent, the branch does
			// nothing until a new instance sets it again.
			if (waktunya > 0) {
				waktunya -= 3.42f * Time.deltaTime;
				timernya -= Time.deltaTime;
				mental_barnya2.color = Color.red;
				// The bar is refilled from float_mental every frame. In the 23–21 window it is
				// recomputed from mental first, and those later lines set the fill again on the
				// same frame.
				mental_barnya.fillAmount = float_mental;
				mental_barnya2.fillAmount = (1f - float_mental);
				// 30–25 window: hides the menu button, re-arms the combo and sound guards,
				// repositions the penonton figures, opens the dialog box, hides the bar, and shows
				// the talking sprite for the mental2 band.
				if (timernya < 30f && timernya > 25f) {
					GameObject.Find ("Tombol_menu").transform.localScale = new Vector3 (0f, 0f, 0f);
					cuma_sekali_combo = false;
					suara_berhasil = true;
					// posisi_penonton runs on every frame of this window. Figures still in state 0
					// are put back at their edge and walk positions.
					posisi_penonton ();
					dialog_boxnya.SetInteger ("Munculkan", 1);
					anim_mental_bar.SetInteger ("Munculkan", 0);
					text_dialog.text = text_dialognya;

					// Bands by mental2: above 99, 80–99, 60–79, 40–59, 20–39 and below 20. For
					// example 85 fails the first test, passes "< 100 && > 79", and shows
					// 80ngomong.
					if (mental2 == 100 || mental2 > 99) {
						kosongkan_muka ();
						GameObject.Find ("100ngomong").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 100 && mental2 > 79) {
						kosongkan_muka ();
						GameObject.Find ("80ngomong").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 80 && mental2 > 59) {
						kosongkan_muka ();
						GameObject.Find ("60ngomong").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 60 && mental2 > 39) {
						kosongkan_muka ();
						GameObject.Find ("40ngomong").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 40 && mental2 > 19) {
						kosongkan_muka ();
						GameObject.Find ("20ngomong").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 20) {
						kosongkan_muka ();
						GameObject.Find ("00ngomong").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
				}
				// 25–24 window: closes the dialog box and shows the neutral sprite for the same
				// mental2 band.
				if (timernya < 25f && timernya > 24f) {
					dialog_boxnya.SetInteger ("Munculkan", 0);
					if (mental2 == 100 || mental2 > 99) {
						kosongkan_muka ();
						GameObject.Find ("100normal01").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 100 && mental2 > 79) {
						kosongkan_muka ();
						GameObject.Find ("80normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 80 && mental2 > 59) {
						kosongkan_muka ();
						GameObject.Find ("60normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 60 && mental2 > 39) {
						kosongkan_muka ();
						GameObject.Find ("40normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 40 && mental2 > 19) {
						kosongkan_muka ();
						GameObject.Find ("20normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental2 < 20) {
						kosongkan_muka ();
						GameObject.Find ("00normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
				}
				// 24–21 window. Txt_mental now shows the new mental, while the sprite band still
				// follows mental2. The hit or miss sprite, penonton animation and penonton text
				// are set again on every frame of the window.
				if (timernya < 24f && timernya > 21f) {
					Txt_mental.text = mental + "";
					kosongkan_muka ();
					// The sound and combo step run only on the window's first frame.
					// suara_penonton already calls hitung_combo, so the second call finds
					// cuma_sekali_combo set on a hit and adds no score. On a miss it zeroes combo
					// again.
					if (sekali_aja == true) {
						suara_penonton ();
						hitung_combo ();
						sekali_aja = false;
					}
					if (mental2 == 100 || mental2 > 99) {
						if (jawaban_benar == 0) {
							GameObject.Find ("100gagal01").transform.localScale = new Vector3 (1f, 1f, 1f);
							// text_reaksi_penonton is called every frame here, so the id_text
							// cases that send figures away take effect on the first frame. Its
							// penonton_bubar calls repeat each frame.
							text_reaksi_penonton (1);
							anim_penontonnya (1);
						} else {
							GameObject.Find ("100berhasil").transform.localScale = new Vector3 (1f, 1f, 1f);
							anim_penontonnya (2);
							// text_reaksi_tawa picks its lines from the combo already counted for
							// this answer.
							text_reaksi_tawa (1);
						}
					}
					if (mental2 < 100 && mental2 > 79) {
						if (jawaban_benar == 0) {
							anim_penontonnya (1);
							text_reaksi_penonton (1);
							GameObject.Find ("80gagal").transform.localScale = new Vector3 (1f, 1f, 1f);
						} else {
							anim_penontonnya (2);
							text_reaksi_tawa (1);
							GameObject.Find ("80berhasil").transform.localScale = new Vector3 (1f, 1f, 1f);
						}
					}
					if (mental2 < 80 && mental2 > 59) {
						if (jawaban_benar == 0) {
							anim_penontonnya (1);
							text_reaksi_penonton (1);
							GameObject.Find ("60gagal").transform.localScale = new Vector3 (1f, 1f, 1f);
						} else {
							anim_penontonnya (2);
							text_reaksi_tawa (1);
							GameObject.Find ("60berhasil").transform.localScale = new Vector3 (1f, 1f, 1f);
						}
					}
					if (mental2 < 60 && mental2 > 39) {
						if (jawaban_benar == 0) {
							anim_penontonnya (1);
							text_reaksi_penonton (1);
							GameObject.Find ("40gagal").transform.localScale = new Vector3 (1f, 1f, 1f);
						} else {
							anim_penontonnya (2);
							text_reaksi_tawa (1);
							GameObject.Find ("40berhasil").transform.localScale = new Vector3 (1f, 1f, 1f);
						}
					}
					if (mental2 < 40 && mental2 > 19) {
						if (jawaban_benar == 0) {
							anim_penontonnya (1);
							text_reaksi_penonton (1);
							GameObject.Find ("20gagal").transform.localScale = new Vector3 (1f, 1f, 1f);
						} else {
							anim_penontonnya (2);
							text_reaksi_tawa (1);
							GameObject.Find ("20berhasil").transform.localScale = new Vector3 (1f, 1f, 1f);
						}
					}
					if (mental2 < 20) {
						if (jawaban_benar == 0) {
							anim_penontonnya (1);
							text_reaksi_penonton (1);
							GameObject.Find ("00gagal").transform.localScale = new Vector3 (1f, 1f, 1f);
						} else {
							anim_penontonnya (2);
							text_reaksi_tawa (1);
							GameObject.Find ("00berhasil").transform.localScale = new Vector3 (1f, 1f, 1f);
						}
					}
				}

				// 23–21 window: hides the penonton texts and reveals the bar. Mode 1 with a red
				// second image marks a miss, and mode 2 with a blue second image marks a hit.
				if (timernya < 23 && timernya > 21) {
					txt_penonton_kanan.SetInteger ("Munculkan", 0);
					txt_penonton_kiri.SetInteger ("Munculkan", 0);
					if (cuma_sekali_bar == 0) {
						Txt_mental.text = mental + "";
						// Converts the integer mental to a 0–1 fill. The 100f divisor keeps it
						// from being integer division.
						float_mental = mental / 100f;
						if (jawaban_benar == 0) {
							anim_mental_bar.SetInteger ("Munculkan", 1);
							mental_barnya2.color = Color.red;
						} else {
							Debug.Log ("Combbo " + combo);
							// The combo box only advances from a combo of 2 upward. Because this
							// block runs each frame of the window, the box slides in frame by
							// frame.
							if (combo > 1) {
								combo_box_jalan ();
							}
							// suara_berhasil keeps the berhasil clip to a single play even though
							// this block repeats.
							if (suara_berhasil == true) {
								suara_tawa.PlayOneShot (berhasil, 0.07f);
								suara_berhasil = false;
							}
							anim_mental_bar.SetInteger ("Munculkan", 2);
							mental_barnya2.color = Color.blue;
						}
						mental_barnya.fillAmount = (float_mental);
						mental_barnya2.fillAmount = (1f - float_mental);
						cuma_sekali_bar = 1;
					}
				}

				// Under 21 the bar is hidden and its second image goes back to red for the next
				// reveal.
				if (timernya < 21f) {
					anim_mental_bar.SetInteger ("Munculkan", 0);
					mental_barnya2.color = Color.red;
				}

				if (timernya < 21f) {
					// Called every frame from here on, so figures in state 0 or 9 step 3 units per
					// frame toward their edge.
					penonton_pulang ();
					if (timernya < 20f) {
						// All four figures past ±320 with mental still above 0 counts as everyone
						// having left. The 00gagal sprite is shown and scGame_over.skor receives
						// the score, but the scene only changes at 19.
						if (x_cokiri > 320 && x_kerudung > 320 && x_cokanan < -320 && x_cw < -320 && mental > 0) {
							jmlh_game_over++;
							kosongkan_muka ();
							GameObject.Find ("00gagal").transform.localScale = new Vector3 (1f, 1f, 1f);
							scGame_over.skor = score;
						}
						// Zero mental or expired time sends any remaining pairs away when mental
						// is under 1, shows 00gagal and hands the score over. Otherwise the
						// self-talk line is refreshed on every frame.
						if (mental < 1 || waktu_habis == "y") {
							if (mental < 1) {
								penonton_bubar ();
							}
							jmlh_game_over++;
							kosongkan_muka ();
							GameObject.Find ("00gagal").transform.localScale = new Vector3 (1f, 1f, 1f);
							scGame_over.skor = score;
						} else {
							dialog_harapannya ();
						}
					}
					// Under 19 the scene actually changes. Status "waktu" wins over "ngebomb" when
					// both conditions hold, and the bubar check follows with status "bubar".
					if (timernya < 19f) {
						if (mental < 1 || waktu_habis == "y") {
							if (waktu_habis == "y") {
								scGame_over.status = "waktu";
							} else {
								scGame_over.status = "ngebomb";
							}
							kembalikan_seperti_semula ();
							GameObject.Find ("bcground").transform.localScale = new Vector3 (5, 40, 1f);
							Application.LoadLevel ("game_over");
						}
						if (x_cokiri > 320 && x_kerudung > 320 && x_cokanan < -320 && x_cw < -320 && mental > 0) {
							scGame_over.status = "bubar";
							kembalikan_seperti_semula ();
							GameObject.Find ("bcground").transform.localScale = new Vector3 (5, 40, 1f);
							Application.LoadLevel ("game_over");
						}
					}
					// Under 18: closes the self-talk dialog, brings back the menu and play
					// buttons, and lets mental2 catch up with mental so the next sequence starts
					// from the new band.
					if (timernya < 18f) {
						dialog_harapan.SetInteger ("Munculkan", 0);
						GameObject.Find ("Tombol_menu").transform.localScale = new Vector3 (1f, 1f, 1f);
						tombol_play.SetInteger ("Munculkan", 1);
						mental2 = mental;
						if (waktu_habis == "y") {
							scGame_over.status = "waktu";
							kembalikan_seperti_semula ();
							GameObject.Find ("bcground").transform.localScale = new Vector3 (5, 40, 1f);
							Application.LoadLevel ("game_over");
						}
						if (x_cokiri > 320 && x_kerudung > 320 && x_cokanan < -320 && x_cw < -320 && mental > 0) {
							scGame_over.status = "bubar";
							kembalikan_seperti_semula ();
							GameObject.Find ("bcground").transform.localScale = new Vector3 (5, 40, 1f);
							Application.LoadLevel ("game_over");
						}
					}
					// These lines run on every frame under 21. They re-arm sekali_aja and replace
					// any sprite shown above with the neutral one for the current mental band.
					sekali_aja = true;
					kosongkan_muka ();
					// Same band limits as above but on mental. For mental 45, only "< 60 && > 39"
					// holds, so 40normal is shown.
					if (mental == 100 || mental > 99) {
						GameObject.Find ("100normal01").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental < 100 && mental > 79) {
						GameObject.Find ("80normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental < 80 && mental > 59) {
						GameObject.Find ("60normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental < 60 && mental > 39) {
						GameObject.Find ("40normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental < 40 && mental > 19) {
						GameObject.Find ("20normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
					if (mental < 20) {
						GameObject.Find ("00normal").transform.localScale = new Vector3 (1f, 1f, 1f);
					}
				}
			}
		}
	}

    /// <summary>
    /// Puts every shared round value back to its starting figure, including the penonton presence
    /// flags, their walk positions, the clock and the combo box. Each load of game_over in Update
    /// is preceded by this call.
    /// </summary>
    public void kembalikan_seperti_semula() {
		mental = 100;
		combo = 0;
		float_mental = 100;
		Timer.nyawa = 100;
		score = 0;
		mental2 = 100;
		cek_jumlah_soal = false;
		sudah_jawab = 0;
		x_kerudung = 100;
		x_cw = -100;
		x_cokiri = 180;
		x_cokanan = -195;
		x_combo_box = -350;
		kerudung_ada = 1;
		cokiri_ada = 1;
		cw_ada = 1;
		cokanan_ada = 1;
		timelimit=180;
		jmlh_game_over = 0;
		waktu_habis = "n";
		combo_box_muncul = false;
	}

	/// <summary>
	/// Hides every band sprite by scaling it to zero. Callers follow it with one scale-up so that
	/// exactly one sprite is visible.
	/// </summary>
	public void kosongkan_muka() {
		GameObject.Find ("100normal01").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("100ngomong").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("100gagal01").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("100gagal01").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("100berhasil").transform.localScale = new Vector3 (0f, 0f, 0f);

		GameObject.Find ("normal01").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("80normal").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("80berhasil").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("80ngomong").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("80gagal").transform.localScale = new Vector3 (0f, 0f, 0f);

		GameObject.Find ("60normal").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("60berhasil").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("60ngomong").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("60gagal").transform.localScale = new Vector3 (0f, 0f, 0f);

		GameObject.Find ("40normal").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("40berhasil").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("40ngomong").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("40gagal").transform.localScale = new Vector3 (0f, 0f, 0f);

		GameObject.Find ("20normal").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("20berhasil").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("20ngomong").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("20gagal").transform.localScale = new Vector3 (0f, 0f, 0f);

		GameObject.Find ("00normal").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("00berhasil").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("00ngomong").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("00gagal").transform.localScale = new Vector3 (0f, 0f, 0f);
	}

	/// <summary>
	/// Sets the comedian's self-talk line and opens its bubble. On a good answer the line depends
	/// on combo (2–4, 5–10 and over 10) or, when combo is 1 or less, on mental (80 and above,
	/// 40–79, and below 40). On a bad answer it depends on mental (61 and above, 40–60, and below
	/// 40). id_harapan picks the line within the chosen set.
	/// </summary>
	public void dialog_harapannya() {
		// combo > 1 picks the combo sets, so a first hit after a miss, with combo 1, falls through
		// to the mental sets.
		if (jawaban_benar == 1) {
			if (combo > 1) {
				if (combo > 1 && combo < 5) {
					switch (id_harapan) {
					case 1:
						text_dialog_harapan.text = "Asikkk pecah lagi";
						break;
					case 2:
						text_dialog_harapan.text = "I love U All";
						break;
					case 3:
						text_dialog_harapan.text = "Gua memang hebat";
						break;
					case 4:
						text_dialog_harapan.text = "Makasih semuanya";
						break;
					case 5:	
						text_dialog_harapan.text = "Hihihihi";
						break;
					case 6:	
						text_dialog_harapan.text = "I did it again";
						break;
					case 7:	
						text_dialog_harapan.text = "Kalau lucu pasti nanti diajak ngobrol";
						break;
					case 8:	
						text_dialog_harapan.text = "Wuhuuuu.... !!!";
						break;
					case 9:	
						text_dialog_harapan.text = "Keren kan gua.";
						break;
					case 10:	
						text_dialog_harapan.text = "Yoi, sapa dulu yg bikin materinya";
						break;
					case 11:	
						text_dialog_harapan.text = "Yoih....";
						break;
					case 12:	
						text_dialog_harapan.text = "Yoi, ga percuma gua bayar kalian";
						break;
					case 13:	
						text_dialog_harapan.text = "Kalau lucu biasanya akan dianggap sama komunitas";
						break;
					case 14:	
						text_dialog_harapan.text = "Bagussss";
						break;
					case 15:	
						text_dialog_harapan.text = "Besok ikutan SUCA ah...";
						break;
					case 16:	
						text_dialog_harapan.text = "Ini baru materi yang kompor gas";
						break;
					case 17:	
						text_dialog_harapan.text = "Ga percuma gua gabung di Standup Indo Bogor";
						break;
					case 18:	
						text_dialog_harapan.text = "Bikin stand up world tour ah.";
						break;
					case 19:	
						text_dialog_harapan.text = "Bikin Contact Person (CP) ah di bio twitter.";
						break;
					case 20:
						text_dialog_harapan.text = "Kalau lucu gini, biasanya follower nambah 2";
						break;
					}
				}
				// Combo ranges do not overlap: 2–4, 5–10 and 11 upward.
				if (combo > 4 && combo < 11) {
					switch (id_harapan) {
					case 1:
						text_dialog_harapan.text = "Asikkk pecah terusss...";
						break;
					case 2:
						text_dialog_harapan.text = "Gua udah ganteng, lucu lagi";
						break;
					case 3:
						text_dialog_harapan.text = "Follower bakalan nambah nih";
						break;
					case 4:
						text_dialog_harapan.text = "LPM tinggi";
						break;
					case 5:	
						text_dialog_harapan.text = "Hahahahaha";
						break;
					case 6:	
						text_dialog_harapan.text = "Ini berkat main Stand Apps Comedy tiap hari";
						break;
					case 7:	
						text_dialog_harapan.text = "Ini baru stand up comedian";
						break;
					case 8:	
						text_dialog_harapan.text = "Bisa karena hafal soal gamenya. Hahahaha";
						break;
					case 9:	
						text_dialog_harapan.text = "Yakin masuk daftar Top 20";
						break;
					case 10:	
						text_dialog_harapan.text = "Kalau lucu terus pasti dapat gigs";
						break;
					case 11:
						text_dialog_harapan.text = "Calon dapat gigs";
						break;
					case 12:
						text_dialog_harapan.text = "Ternyata stand up comedy itu gampang";
						break;
					case 13:
						text_dialog_harapan.text = "Lucu itu ga pernah bohong";
						break;
					case 14:
						text_dialog_harapan.text = "Ganteng itu relatif kalau lucu itu absolut";
						break;
					case 15:	
						text_dialog_harapan.text = "Besok daftar SUCI ah...";
						break;
					case 16:	
						text_dialog_harapan.text = "Ini baru materi yang kompor gas";
						break;
					case 17:	
						text_dialog_harapan.text = "Ga percuma gua gabung di Standup Indo Bogor";
						break;
					case 18:	
						text_dialog_harapan.text = "Bikin stand up sejam ah";
						break;
					case 19:	
						text_dialog_harapan.text = "Bentar lagi gua masuk TV";
						break;
					case 20:
						text_dialog_harapan.text = "Biasanya bakal di telepon Kompas";
						break;
					}
				}
				if (combo > 10) {
					switch (id_harapan) {
					case 1:
						text_dialog_harapan.text = "Ini kill !!!";
						break;
					case 2:
						text_dialog_harapan.text = "Penonton terpuaskan !";
						break;
					case 3:
						text_dialog_harapan.text = "Turun panggung pasti banyak yang minta foto";
						break;
					case 4:
						text_dialog_harapan.text = "Fans nambah pasti";
						break;
					case 5:	
						text_dialog_harapan.text = "Turun panggung pasti banyak cewek yang ngantri";
						break;
					case 6:	
						text_dialog_harapan.text = "Kalau sudah lucu, modusin cewek jadi gampang";
						break;
					case 7:	
						text_dialog_harapan.text = "Kalau dah gini cewek-cewek pasti minta dikawin";
						break;
					case 8:	
						text_dialog_harapan.text = "Tarif gua makin mahal. Hahahaha";
						break;
					case 9:	
						text_dialog_harapan.text = "Kerja keras pasti akan membawa hasil :) ";
						break;
					case 10:	
						text_dialog_harapan.text = "Ini skill yang berbicara !";
						break;
					case 11:
						text_dialog_harapan.text = "Calon dapat gigs corporate";
						break;
					case 12:
						text_dialog_harapan.text = "Ini bakat dan kerja keras !";
						break;
					case 13:
						text_dialog_harapan.text = "Nanti bikin show stand up sendiri ah";
						break;
					case 14:
						text_dialog_harapan.text = "Ini level head-liner";
						break;
					case 15:	
						text_dialog_harapan.text = "Nanti bikin web series ah";
						break;
					case 16:	
						text_dialog_harapan.text = "Banjir job pasti";
						break;
					case 17:	
						text_dialog_harapan.text = "Cowok ganteng kalah sama cowok lucu";
						break;
					case 18:	
						text_dialog_harapan.text = "Pasti nanti diundang Jokowi makan siang lagi";
						break;
					case 19:	
						text_dialog_harapan.text = "Pasti nanti diundang ke istana sama Pak Jokowi";
						break;
					case 20:
						text_dialog_harapan.text = "Pasti nanti diminta jadi bintang film Comic Egg";
						break;
					}
				}
			} else {
				if (mental > 79) {
					switch (id_harapan) {
					case 1:
						text_dialog_harapan.text = "Hehehe... Alhamdullilah";
						break;
					case 2:
						text_dialog_harapan.text = "Syukurlah pecah";
						break;
					case 3:
						text_dialog_harapan.text = "Thanks God :) ";
						break;
					case 4:
						text_dialog_harapan.text = "Makasih semuanya";
						break;
					case 5:	
						text_dialog_harapan.text = "Hihihihi";
						break;
					case 6:	
						text_dialog_harapan.text = "Oh yeah... :) ";
						break;
					case 7:	
						text_dialog_harapan.text = "Yesss.... ";
						break;
					case 8:	
						text_dialog_harapan.text = "Mungkin lucunya hoki";
						break;
					case 9:	
						text_dialog_harapan.text = "Asiikkkk !";
						break;
					case 10:	
						text_dialog_harapan.text = "Lumayan, moga pecah terus";
						break;
					case 11:	
						text_dialog_harapan.text = "Yoih....";
						break;
					case 12:	
						text_dialog_harapan.text = "Kalau lucu itu menyenangkan ya";
						break;
					case 13:	
						text_dialog_harapan.text = "Ok, catet materi ini. Bawain lagi besok";
						break;
					case 14:	
						text_dialog_harapan.text = "Bagussss";
						break;
					case 15:	
						text_dialog_harapan.text = "Aihhh... mantab";
						break;
					case 16:	
						text_dialog_harapan.text = "Jempol";
						break;
					case 17:	
						text_dialog_harapan.text = "Ayo cemumud !!!";
						break;
					case 18:
						text_dialog_harapan.text = "Kayanya kalau bawain bener itu bisa lucu";
						break;
					case 19:
						text_dialog_harapan.text = "Memang harus jeli nyusun kalimatnya";
						break;
					case 20:
						text_dialog_harapan.text = "Kalau nyusunnya benar pasti lucu";
						break;
					}
				}
				if (mental < 80 && mental > 39) {
					switch (id_harapan) {
					case 1:
						text_dialog_harapan.text = "Alhamdullilah";
						break;
					case 2:
						text_dialog_harapan.text = "Syukurlah pecah";
						break;
					case 3:
						text_dialog_harapan.text = "Emang harus sabar bawainnya";
						break;
					case 4:
						text_dialog_harapan.text = "Makasih semuanya";
						break;
					case 5:	
						text_dialog_harapan.text = "Akhirnya lucu juga";
						break;
					case 6:	
						text_dialog_harapan.text = "Hehehehehe";
						break;
					case 7:	
						text_dialog_harapan.text = "Yesss.... ";
						break;
					case 8:	
						text_dialog_harapan.text = "Ketawa penonton adalah nafas komika";
						break;
					case 9:	
						text_dialog_harapan.text = "Sulit juga ini.";
						break;
					case 10:	
						text_dialog_harapan.text = "Yoi, sapa dulu yg bikin materinya";
						break;
					case 11:	
						text_dialog_harapan.text = "Kalau hapal pasti lucu";
						break;
					case 12:	
						text_dialog_harapan.text = "Sip....";
						break;
					case 13:	
						text_dialog_harapan.text = "Hahhh... lega...";
						break;
					case 14:	
						text_dialog_harapan.text = "Bagussss";
						break;
					case 15:
						text_dialog_harapan.text = "Ada sercercah harapan";
						break;
					case 16:
						text_dialog_harapan.text = "Lumayan, dapet lucu juga";
						break;
					case 17:	
						text_dialog_harapan.text = "Asal sabar, pasti bisa";
						break;
					case 18:
						text_dialog_harapan.text = "Lebih baik combud sama dia daripada sama si anu";
						break;
					case 19:
						text_dialog_harapan.text = "Lumayan dapat ketawa";
						break;
					case 20:
						text_dialog_harapan.text = "Ok, materi itu jangan dibuang";
						break;
					}
				}
				if (mental < 40) {
					switch (id_harapan) {
					case 1:
						text_dialog_harapan.text = "Ya Tuhan, Alhamdullilah...";
						break;
					case 2:
						text_dialog_harapan.text = "Please bantu saya lagi";
						break;
					case 3:
						text_dialog_harapan.text = "Thanks God T-T ";
						break;
					case 4:
						text_dialog_harapan.text = "Makasih...";
						break;
					case 5:	
						text_dialog_harapan.text = "Akhirnya lucu juga";
						break;
					case 6:	
						text_dialog_harapan.text = "Ini ketawa karena lucu apa karena kasihan ?";
						break;
					case 7:	
						text_dialog_harapan.text = "Ini pecah bukan mimpi kan ?";
						break;
					case 8:	
						text_dialog_harapan.text = "Ini yang aku butuhkan";
						break;
					case 9:	
						text_dialog_harapan.text = "Harapan itu masih ada";
						break;
					case 10:	
						text_dialog_harapan.text = "Makasih Tuhan, besok saya berjanji puasa Senin-Kemis";
						break;
					case 11:	
						text_dialog_harapan.text = "Pecah ? Mukjizat....";
						break;
					case 12:	
						text_dialog_harapan.text = "Seengaknya ada ketawanya :)";
						break;
					case 13:	
						text_dialog_harapan.text = "Akhirnya dapat ketawa juga";
						break;
					case 14:	
						text_dialog_harapan.text = "Penonton ketawa ? Ini keajaiban...";
						break;
					case 15:
						text_dialog_harapan.text = "Ada sercercah harapan";
						break;
					case 16:
						text_dialog_harapan.text = "Aku akan lebih berusaha lagi. Semangat";
						break;
					case 17:	
						text_dialog_harapan.text = "Asal sabar, pasti bisa";
						break;
					case 18:
						text_dialog_harapan.text = "Sepertinya jadi peserta Uji Nyali lebih menarik";
						break;
					case 19:
						text_dialog_harapan.text = "Ini beneran gua dapet ketawa ?";
						break;
					case 20:
						text_dialog_harapan.text = "Ok fix, materi itu jangan dibuang";
						break;
					}
				}
			}
		}
		// Tested on its own after the hit branch. A jawaban_benar other than 0 or 1 sets no line,
		// and the previous text stays.
		if (jawaban_benar == 0) {
			if (mental > 60) {
				switch (id_harapan) {
				case 1:
					text_dialog_harapan.text = "Duh, ga pecah. Gpp deh";
					break;
				case 2:
					text_dialog_harapan.text = "Ini penonton bayarannya kurang kali ya";
					break;
				case 3:
					text_dialog_harapan.text = " :( . Semoga ini pecah";
					break;
				case 4:	
					text_dialog_harapan.text = "Aneh, kok ga pecah sih ?";
					break;
				case 5:	
					text_dialog_harapan.text = "Gpp, semangat3x !";
					break;
				case 6:	
					text_dialog_harapan.text = "Harus positif thinking";
					break;
				case 7:	
					text_dialog_harapan.text = "Duh maaf, saya masih baru di sini.";
					break;
				case 8:	
					text_dialog_harapan.text = "Kayanya salah setup nih";
					break;
				case 9:	
					text_dialog_harapan.text = "Gapapalah, kalau orang ganteng itu kalo pengen ngelucu rada susah.";
					break;
				case 10:	
					text_dialog_harapan.text = "..... Lanjut aja deh";
					break;
				case 11:	
					text_dialog_harapan.text = "Hmmm... ada yang salah kayaknya";
					break;
				case 12:	
					text_dialog_harapan.text = "Duh... maafkan saya";
					break;
				case 13:	
					text_dialog_harapan.text = "Sepertinya ekspetasi saya terlalu tinggi";
					break;
				case 14:	
					text_dialog_harapan.text = "Duh... Lupa materi";
					break;
				case 15:	
					text_dialog_harapan.text = "Yah... salah delivery nih.";
					break;
				case 16:	
					text_dialog_harapan.text = "Ngok... salah combud nih.";
					break;
				case 17:	
					text_dialog_harapan.text = "Ok... ga lucu. Coret materi tadi.";
					break;
				case 18:	
					text_dialog_harapan.text = "Namanya juga open-mic. Wajar masih latihan";
					break;
				case 19:	
					text_dialog_harapan.text = "Duh, ngomong gua typo nih.";
					break;
				case 20:
					text_dialog_harapan.text = "Sial... gua ga hafal.";
					break; 
				}
			}
			if (mental > 39 && mental < 61) {
				switch (id_harapan) {
				case 1:
					text_dialog_harapan.text = "^#@^$*!!";
					break;
				case 2:
					text_dialog_harapan.text = "Kampret ! Gagal lagi gua";
					break;
				case 3:
					text_dialog_harapan.text = "Woiiiii, tawa dikit dong";
					break;
				case 4:	
					text_dialog_harapan.text = "Penontonnya berat !";
					break;
				case 5:	
					text_dialog_harapan.text = "Duh, pengen pulang...";
					break;
				case 6:	
					text_dialog_harapan.text = "Ayolah... semangat3x";
					break;
				case 7:	
					text_dialog_harapan.text = "Ini yang bikin materi siapa sih ? Gagal yeuh ! Kampret !";
					break;
				case 8:	
					text_dialog_harapan.text = "Ya Allah tolong hamba. Bismillah";
					break;
				case 9:	
					text_dialog_harapan.text = "Duh, pengen turun...";
					break;
				case 10:	
					text_dialog_harapan.text = "Aduh... ini masih lama ya ? Boleh turun ga sih ?";
					break;
				case 11:	
					text_dialog_harapan.text = "Aku mulai frustasi";
					break;
				case 12:	
					text_dialog_harapan.text = "Bukan salah saya, yang bikin materinya yang salah";
					break;
				case 13:	
					text_dialog_harapan.text = "Gua kira standup comedy itu gampang.";
					break;
				case 14:	
					text_dialog_harapan.text = "Lu kira gampang ? Naek lu sini !";
					break;
				case 15:	
					text_dialog_harapan.text = "Ngeblank......";
					break;
				case 16:	
					text_dialog_harapan.text = "Ga jadi ikutan SUCI nih.";
					break;
				case 17:	
					text_dialog_harapan.text = "Monyoooongggg...";
					break;
				case 18:	
					text_dialog_harapan.text = "Ini yang salah deliveri apa materinya sih ?";
					break;
				case 19:	
					text_dialog_harapan.text = "Bikin materi jorok aja ah. Biar gampang lucu.";
					break;
				case 20:
					text_dialog_harapan.text = "Kayaknya lebih enak ngemilin kecubung.";
					break;
				}
			}
			if (mental < 40) {
				switch (id_harapan) {
				case 1:
					text_dialog_harapan.text = "Huaaaa... Pengen pulang.....";
					break;
				case 2:
					text_dialog_harapan.text = "Lebih baik aku jadi teripang...";
					break;
				case 3:
					text_dialog_harapan.text = "Pengen pipis...";
					break;
				case 4:	
					text_dialog_harapan.text = "Malaikat Izroil, jemputlah aku !!! Aku sudah ga kuat...";
					break;
				case 5:	
					text_dialog_harapan.text = "................";
					break;
				case 6:	
					text_dialog_harapan.text = "Sepertinya aku ga bakat jadi komika stand up comedy.";
					break;
				case 7:	
					text_dialog_harapan.text = "Aku udah ga tahan... Tolong turunkan saya";
					break;
				case 8:	
					text_dialog_harapan.text = "Bis turun panggung langsung pulang ah. Malu";
					break;
				case 9:	
					text_dialog_harapan.text = "Huaaa.... Mama... aku mau mama...";
					break;
				case 10:	
					text_dialog_harapan.text = "Pintu exit ? Mana pintu exit ?";
					break;
				case 11:	
					text_dialog_harapan.text = "Cemilin bubuk sianida ah.";
					break;
				case 12:	
					text_dialog_harapan.text = "Dah ah, ga mau naek lagi. (Pundung)";
					break;
				case 13:	
					text_dialog_harapan.text = "Awas lu ya, gua ingetin muka lu satu-satu.";
					break;
				case 14:	
					text_dialog_harapan.text = "Aingggg... ngebomb";
					break;
				case 15:	
					text_dialog_harapan.text = "Pildacil masih buka pendaftaran ga ya?";
					break;
				case 16:	
					text_dialog_harapan.text = "CLOSE MIC";
					break;
				case 17:	
					text_dialog_harapan.text = "Ok, gua ga mau combud sama dia lagi.";
					break;
				case 18:
					text_dialog_harapan.text = "Hentikan penderitaan ini !";
					break;
				case 19:	
					text_dialog_harapan.text = "Kalian jahaaaat !";
					break;
				case 20:
					text_dialog_harapan.text = "Tai lalet lu semua !";
					break;
				}
			}
		}
		// The bubble opens even when id_harapan is outside 1–20, and then it shows whatever text was
		// there before.
		dialog_harapan.SetInteger ("Munculkan", 1);
	}

	/// <summary>
	/// Sets both penonton text animators to idnya and fills the two lines from combo. The lines for
	/// combo 1–17 each have their own case, and every combo above 17 shares one pair. A combo of 0
	/// or less matches nothing and keeps the old text. Update calls this on each frame of the 24–21
	/// window after a hit.
	/// </summary>
	public void text_reaksi_tawa(int idnya) {
		txt_penonton_kanan.SetInteger ("Munculkan", idnya);
		txt_penonton_kiri.SetInteger ("Munculkan", idnya);
		switch(combo) {
		case 1:
			penonton_kiri.text = "*senyum-senyum doang";
			penonton_kanan.text = "*senyum-senyum";
			break;
		case 2:
			penonton_kiri.text = "Hehe";
			penonton_kanan.text = "Hehe";
			break;
		case 3:
			penonton_kiri.text = "Hehehehe";
			penonton_kanan.text = "Hehehehe";
			break;
		case 4:
			penonton_kiri.text = "Muehehe. Lumayan";
			penonton_kanan.text = "Nguehehehe";
			// Combo 4 or 5 calls penonton_balik_lagi on each frame of the window, so figures that
			// had left walk back 3 units per frame and are all marked present again.
			penonton_balik_lagi ();
			break;
		case 5:
			penonton_kiri.text = "Muehehe. Lucu tuh";
			penonton_kanan.text = "Bagus";
			penonton_balik_lagi ();
			break;
		case 6:
			penonton_kiri.text = "Hihihi Lucu-lucu";
			penonton_kanan.text = "Hahaha";
			break;
		case 7:
			penonton_kiri.text = "Hahahaha";
			penonton_kanan.text = "Hihihihi";
			break;
		case 8:
			penonton_kiri.text = "Hahahaha";
			penonton_kanan.text = "Hahahaha";
			break;
		case 9:
			penonton_kiri.text = "Wkwkwkwkwk";
			penonton_kanan.text = "Buaahhahaha";
			break;
		case 10:
			penonton_kiri.text = "Muahahahaha.... *Plok-plok-plok";
			penonton_kanan.text = "Uanjrit.... Hahahaha";
			break;
		case 11:
			penonton_kiri.text = "Buahahahahaha... Hebat-hebat";
			penonton_kanan.text = "Hahaha... Keren";
			break;
		case 12:
			penonton_kiri.text = "Tah#kkkk !!! Buahahahahaha...";
			penonton_kanan.text = "M*nyet !!! Lucu gila.... Hahaha";
			break;
		case 13:
			penonton_kiri.text = "BuaHahahaha... Huhuhuhu";
			penonton_kanan.text = "Hahaha... KOMPOR GAS !!!";
			break;
		case 14:
			penonton_kiri.text = "Anjrit....BuaHahahaha...";
			penonton_kanan.text = "Buahahaha... KOMPOR MELEDUK !!!";
			break;
		case 15:
			penonton_kiri.text = "Anjrit....BuaHahahaha...";
			penonton_kanan.text = "Wakakakaka... KEBAKARAN !!!";
			break;
		case 16:
			penonton_kiri.text = "OMGGG....BuaHahahaha... Hahaha";
			penonton_kanan.text = "Gilaa... Buahahahah... NERAKA !!!";
			break;
		case 17:
			penonton_kiri.text = "*Plok-plok *Standing applause";
			penonton_kanan.text = "Hahahaha *Standing applause";
			break;

		}
		if (combo > 17) {
			penonton_kiri.text = "Anjrit Dewaaaa.... Hahaha *Jump applause ";
			penonton_kanan.text = "Juaraaaa !!! *Jump applause";
		}
		// When both figures of one pair are exactly 0, the line on the other side is blanked.
		// State 9 does not count here.
		if (cokiri_ada == 0 && kerudung_ada == 0) {
			penonton_kanan.text = string.Empty;
		}
		if (cokanan_ada == 0 && cw_ada == 0) {
			penonton_kiri.text = string.Empty;
		}
	}

	/// <summary>
	/// Fills the two penonton lines after a miss, in bands of mental: above 50, 21–50, 2–20, and
	/// below 1. Mental of exactly 1 matches none of the line bands, so only the final checks run.
	/// In the middle band some id_text cases mark figures as leaving. In the low band some cases
	/// send whole pairs away.
	/// </summary>
	public void text_reaksi_penonton(int idnya) {
		txt_penonton_kanan.SetInteger ("Munculkan", idnya);
		txt_penonton_kiri.SetInteger ("Munculkan", idnya);
		if (mental > 50) {
			switch (id_text) {
				case 1:
					penonton_kiri.text = "Krik-krik-krik...";
					penonton_kanan.text = "Krik-krik-krik...";
					break;
				case 2:
					penonton_kiri.text = ".....";
					penonton_kanan.text = ".....";
					break;
				case 3:
					penonton_kiri.text = "Gpp, lanjutkan lagi.";
					penonton_kanan.text = "Iya, lanjut aja. Sapa tau lucu";
					break;
				case 4:
					penonton_kiri.text = "?????";
					penonton_kanan.text = ".....";
					break;
				case 5:
					penonton_kiri.text = "Ciyeee... ga dapet nih ye.";
					penonton_kanan.text = "Dah gapapa, coba lagi";
					break;
				case 6:
					penonton_kiri.text = "Oooppsss...";
					penonton_kanan.text = "Pfffftttt....";
					break;
				case 7:
					penonton_kiri.text = "Kayanya salah setupnya";
					penonton_kanan.text = "Relax aja bro.";
					break;
				case 8:
					penonton_kiri.text = "*Hening";
					penonton_kanan.text = "*Hening";
					break;
				case 9:
					penonton_kiri.text = "Punch-linenya mana ?";
					penonton_kanan.text = "Ga dapet tuh";
					break;
				case 10:
					penonton_kiri.text = "Dah, skip aja";
					penonton_kanan.text = "Yg lalu biarlah berlalu";
					break;
				case 11:
					penonton_kiri.text = "Harusnya ga gitu setupnya *sok tau";
					penonton_kanan.text = string.Empty;
					break;
				case 12:
					penonton_kiri.text = string.Empty;
					penonton_kanan.text = "Harusnya ga gitu punchlinenya";
					break;
				case 13:
					penonton_kiri.text = "Kurang banting";
					penonton_kanan.text = "Kurang lucu";
					break;
				case 14:
					penonton_kiri.text = "Lanjut-lanjut";
					penonton_kanan.text = "Lanjut aja, waktunya masih ada";
					break;
				case 15:
					penonton_kiri.text = "Pelan-pelan aja";
					penonton_kanan.text = "Harus latihan deliveri";
					break;
				case 16:
					penonton_kiri.text = "Pfffftttt...";
					penonton_kanan.text = "Pfffftttt....";
					break;
				case 17:
					penonton_kiri.text = "Prett.... *Kentut";
					penonton_kanan.text = "*Tutup idung";
					break;
				case 18:
					penonton_kiri.text = "Harusnya kata itu ditaruh di belakang";
					penonton_kanan.text = "*Hening";
					break;
				case 19:
					penonton_kiri.text = "Try to be funny ih";
					penonton_kanan.text = "Lenong gan ?";
					break;
				case 20:
					penonton_kiri.text = "Harusnya hapalin dulu materinya";
					penonton_kanan.text = "Bawa contekkan harusnya";
					break;
				}
		}
		// Each leaving case flips a flag only when the figure is still present (1). A figure
		// already at 0 or 9 keeps its state.
		if (mental > 20 && mental < 51) {
			switch (id_text) {
				case 1:
					penonton_kiri.text = "Aduh, turun aja";
					penonton_kanan.text = "Iya, ga lucu...";
					break;
				case 2:
					penonton_kiri.text = "Liat kaya gini tuh, 3 menit jadi terasa lama";
					penonton_kanan.text = "Pulang ah";
					if (kerudung_ada == 1) {
						kerudung_ada = 0;
					}
					break;
				case 3:
					penonton_kiri.text = "Duh, kapan ini orang turun";
					penonton_kanan.text = "Ga lucu ih...";
					if (cw_ada == 1) {
						cw_ada = 0;
					}
					break;
				case 4:
					penonton_kiri.text = "Booooo";
					penonton_kanan.text = "Booooo";
					if (cokiri_ada == 1) {
						cokiri_ada = 0;
					}
					break;
				case 5:
					penonton_kiri.text = "Berapa lama lagi ini orang ?";
					penonton_kanan.text = "Masih 3 menit lagi";
					break;
				case 6:
					penonton_kiri.text = "Girls, pipis yuk";
					penonton_kanan.text = "Yuk...";
					// The pair leaves only if both are present. If just one is, nothing changes.
					if (cw_ada == 1 && kerudung_ada == 1) {
						cw_ada = 0;
						kerudung_ada = 0;
					}
					break;
				case 7:
					penonton_kiri.text = "Kasian ya";
					penonton_kanan.text = "Zzzzz....";
					break;
				case 8:
					penonton_kiri.text = "Aku cek motor dulu ya";
					penonton_kanan.text = "*Hening";
					if (cokanan_ada == 1) {
						cokanan_ada = 0;
					}
					break;
				case 9:
					penonton_kiri.text = "Aku ke wc dulu ya";
					penonton_kanan.text = "Aku kebelet pipis nih";
					if (cokiri_ada == 1 && cokanan_ada == 1) {
						cokiri_ada = 0;
						cokanan_ada = 0;
					}
					break;
				case 10:
					penonton_kiri.text = "Bosan...";
					penonton_kanan.text = "Aku panasin motor dulu ya";
					if (cokiri_ada == 1) {
						cokiri_ada = 0;
					}
					break;
				case 11:
					penonton_kiri.text = "Dia kira lucu itu gampang";
					penonton_kanan.text = "Mau lucu itu perlu usaha";
					break;
				case 12:
					penonton_kiri.text = "Materinya absurd parah";
					penonton_kanan.text = "Pesen makanan ah";
					if (kerudung_ada == 1) {
						kerudung_ada = 0;
					}
					break;
				case 13:
					penonton_kiri.text = "Materi kok setup semua ?";
					penonton_kanan.text = "Ga betah ih....";
					if (cw_ada == 1) {
						cw_ada = 0;
					}
					break;
				case 14:
					penonton_kiri.text = "Hoaaammmm.....";
					penonton_kanan.text = "Eh, ada cewek cakep disana. Kenalan ah";
					if (cokiri_ada == 1) {
						cokiri_ada = 0;
					}
					break;
				case 15:
					penonton_kiri.text = "Ceramah bang ?";
					penonton_kanan.text = "Sambutan ketua camat nih";
					break;
				case 16:
					penonton_kiri.text = "Benerin make up ah";
					penonton_kanan.text = "Kerudung kayaknya nyengsol deh";
					if (cw_ada == 1 && kerudung_ada == 1) {
						cw_ada = 0;
						kerudung_ada = 0;
					}
					break;
				case 17:
					penonton_kiri.text = "Sial, kenapa gua jadi menderita ya?";
					penonton_kanan.text = "Sakit di kuping ih";
					break;
				case 18:
					penonton_kiri.text = "Kunci motorku ketinggalan";
					penonton_kanan.text = "*Pfffftt....";
					if (cokanan_ada == 1) {
						cokanan_ada = 0;
					}
					break;
				case 19:
					penonton_kiri.text = "Ngerokok dulu ah";
					penonton_kanan.text = "Asem nih mulut";
					if (cokiri_ada == 1 && cokanan_ada == 1) {
						cokiri_ada = 0;
						cokanan_ada = 0;
					}
					break;
				case 20:
					penonton_kiri.text = "Ini anak baru ya ?";
					penonton_kanan.text = "Eh, motor gua dimaling !";
					if (cokiri_ada == 1) {
						cokiri_ada = 0;
					}
					break;
				}
		}
		// For the one-sided cases, the second test runs after the first and overrides it. With all
		// four present, the first sets the left line and blanks the right, then the second sets
		// the right and blanks the left, so the line ends up only on the right.
		if (mental < 21 && mental > 1) {
			switch (id_text) {
				case 1:
					penonton_kiri.text = "LEBOKKK !!!";
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kanan.text = "Jahat... Hahahaha";
					} else {
						penonton_kanan.text = "Lebok... Hahaha";
					}
					// penonton_bubar also overwrites text_dialog_harapan, and Update rewrites that
					// text under timernya 20 only if mental is at least 1 and time remains.
					penonton_bubar ();
					break;
				case 2:
					penonton_kiri.text = "Yuk pulang-pulang";
					penonton_kanan.text = "Bubar-bubar";
					penonton_bubar ();
					break;
				case 3:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Emang gampang jadi komika";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Emang gampang jadi komika";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 4:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Garing !!! Close mic aja !";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Garing !!! Close mic aja !";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 5:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Dah... mending dagang pulsa aja gih. Lebih bermanfaat";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Dah... mending dagang pulsa aja gih. Lebih bermanfaat";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 6:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Acara stand up tanpa comedy";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Acara stand up tanpa comedy";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 7:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Ini bukan salah lu bro, yg bikin materi yg salah";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Ini bukan salah lu bro, yg bikin materi yg salah";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 8:
					penonton_kiri.text = "Dah, mending cari hobi lain bro";
					penonton_kanan.text = "Mampus....";
					break;
				case 9:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Makanya ikut StandUp Indo Bogor biar materi lw bagus";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Makanya ikut StandUp Indo Bogor biar materi lw bagus";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 10:
					penonton_kiri.text = "Pulang ah...";
					penonton_kanan.text = "Kalau belum lucu jangan naik";
					if (cokanan_ada == 1) {
						cokanan_ada = 0;
					}
					if (cw_ada == 1) {
						cw_ada = 0;
					}
					break;
				case 11:
					penonton_kiri.text = "MODARRR !!!";
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kanan.text = "Jahat... Hahahaha";
					} else {
						penonton_kanan.text = "Lebok... Hahaha";
					}
					penonton_bubar ();
					break;
				case 12:
					penonton_kiri.text = "Dah ah, ga penting banget nonton begini";
					penonton_kanan.text = "Bubar-bubar";
					penonton_bubar ();
					break;
				case 13:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Sepi yah, kayak kuburan Belanda";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Sepi yah, kayak kuburan Belanda";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 14:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "LPM nya itu : Laugh per Month";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "LPM nya itu : Laugh per Month";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 15:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Dah... mending ikutan pildacil. Lebih berpahala";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Dah... mending ikutan pildacil. Lebih berpahala";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 16:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Materi kok setup semua...";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Materi kok setup semua...";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 17:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Gabung sama komunitas debus gih";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Try to be funny sih...";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 18:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "Ini acara stand up comedy apa Tahan Tawa ?";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "Ini acara stand up comedy apa Tahan Tawa ?";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 19:
					if (cokiri_ada == 1 || kerudung_ada == 1) {
						penonton_kiri.text = "LPM nya itu : Laugh per Masehi";
						penonton_kanan.text = string.Empty;
					}
					if (cokanan_ada == 1 || cw_ada == 1) {
						penonton_kanan.text = "LPM nya itu : Laugh per Masehi";
						penonton_kiri.text = string.Empty;
					}
					break;
				case 20:
					penonton_kiri.text = "Pulang ah. Dicariin mama";
					penonton_kanan.text = "Pulang ah. Dicariin papa";
					if (cokanan_ada == 1) {
						cokanan_ada = 0;
					}
					if (cw_ada == 1) {
						cw_ada = 0;
					}
					break;
				}
		}
		// At zero mental, every remaining figure is sent away whatever id_text is.
		if (mental < 1) {
			penonton_bubar ();
		}
		if (cokiri_ada == 0 && kerudung_ada == 0) {
			penonton_kanan.text = string.Empty;
		}
		if (cokanan_ada == 0 && cw_ada == 0) {
			penonton_kiri.text = string.Empty;
		}
	}

	/// <summary>
	/// Sends the remaining penonton away. A pair whose two members are both present is switched to
	/// state 9 and placed at its walk start, with the front sprites hidden and the back and helm
	/// sprites shown. Otherwise each member that is still present walks alone (state 0). Pairs
	/// already leaving keep their state.
	/// </summary>
	public void penonton_bubar() {
		text_dialog_harapan.text = "Yah.... penontonnya pulang";
		// Left pair walk start: kerudung at 75, cokiri and helm at 180. penonton_pulang moves
		// these three together.
		if (cokiri_ada == 1 && kerudung_ada == 1) {
			x_helm = 180;
			x_kerudung = 75;
			x_cokiri = 180;
			cokiri_ada = 9;
			kerudung_ada = 9;
			GameObject.Find ("penontonkerudung").transform.localScale = new Vector3(0f,0f,0f);
			GameObject.Find ("helm").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("helm").transform.position = new Vector3 (180,-265,0f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.position = new Vector3 (75,-320,0f);
			GameObject.Find ("penontoncokiri").transform.localScale = new Vector3(0f,0f,0f);
			GameObject.Find ("penontoncokiri_balikarah").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("penontoncokiri_balikarah").transform.position = new Vector3 (180,-320,0f);
		} else {
			if (cokiri_ada == 1) {
				cokiri_ada = 0;
			}
			if (kerudung_ada == 1) {
				kerudung_ada = 0;
			}
		}
		// Right pair walk start: cw at −180, cokanan at −75, helm2 at −160.
		if (cokanan_ada == 1 && cw_ada == 1) {
			x_helm2 = -160;
			x_cw = -180;
			x_cokanan = -75;
			cokanan_ada = 9;
			cw_ada = 9;
			GameObject.Find ("penontoncw").transform.localScale = new Vector3(0f,0f,0f);
			GameObject.Find ("helm2").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("helm2").transform.position = new Vector3 (-160,-275,0f);
			GameObject.Find ("penontoncw_balikarah").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("penontoncw_balikarah").transform.position = new Vector3 (-180,-300,0f);
			GameObject.Find ("penontoncokanan").transform.localScale = new Vector3(0f,0f,0f);
			GameObject.Find ("penontoncokanan_balikarah").transform.localScale = new Vector3(1f,1f,1f);
			GameObject.Find ("penontoncokanan_balikarah").transform.position = new Vector3 (-75,-300,0f);
		} else {
			if (cokanan_ada == 1) {
				cokanan_ada = 0;
			}
			if (cw_ada == 1) {
				cw_ada = 0;
			}
		}
	}

	/// <summary>
	/// Runs every frame of the 30–25 window. A figure at 0 shows its front sprite at its edge and
	/// its back sprite at its current walk position. A figure at 1 gets its walk position reset to
	/// the start with the back sprite hidden. State 9 is left as it is.
	/// </summary>
	public void posisi_penonton() {
		if (kerudung_ada == 0) {
			GameObject.Find ("penontonkerudung").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontonkerudung").transform.position = new Vector3 (320, -320, 1f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.position = new Vector3 (x_kerudung, -320, 0f);
		}
		if (kerudung_ada == 1) {
			GameObject.Find ("penontonkerudung").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.localScale = new Vector3 (0f, 0f, 0f);
			x_kerudung = 100;
			GameObject.Find ("penonton_kerudung_balikarah").transform.position = new Vector3 (x_kerudung, -320, 0f);
		}
		if (cw_ada == 0) {
			GameObject.Find ("penontoncw").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncw").transform.position = new Vector3 (-325, -320, 1f);
			GameObject.Find ("penontoncw_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncw_balikarah").transform.position = new Vector3 (x_cw, -300, 0f);
		}
		if (cw_ada == 1) {
			GameObject.Find ("penontoncw").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncw_balikarah").transform.localScale = new Vector3 (0f, 0f, 0f);
			x_cw = -100;
			GameObject.Find ("penontoncw_balikarah").transform.position = new Vector3 (x_cw, -300, 0f);
		}
		if (cokiri_ada == 0) {
			GameObject.Find ("penontoncokiri").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokiri").transform.position = new Vector3 (325, -320, 0f);
			GameObject.Find ("penontoncokiri_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokiri_balikarah").transform.position = new Vector3 (x_cokiri, -320, 0f);
		}
		if (cokiri_ada == 1) {
			GameObject.Find ("penontoncokiri").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokiri_balikarah").transform.localScale = new Vector3 (0f, 0f, 0f);
			x_cokiri = 180;
			GameObject.Find ("penontoncokiri_balikarah").transform.position = new Vector3 (x_cokiri, -320, 0f);
		}
		if (cokanan_ada == 0) {
			GameObject.Find ("penontoncokanan").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokanan").transform.position = new Vector3 (-325, -300, 0f);
			GameObject.Find ("penontoncokanan_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokanan_balikarah").transform.position = new Vector3 (x_cokanan, -300, 0f);
		}
		if (cokanan_ada == 1) {
			GameObject.Find ("penontoncokanan").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokanan_balikarah").transform.localScale = new Vector3 (0f, 0f, 0f);
			x_cokanan = -195;
			GameObject.Find ("penontoncokanan_balikarah").transform.position = new Vector3 (x_cokanan, -300, 0f);
		}
	}

	/// <summary>
	/// One walking step per call, 3 units toward the figure's edge, capped once past ±325. For
	/// example x_kerudung from 100 needs 74 steps to reach 322 and pass the 320 checked in Update,
	/// about 1.2 seconds at 60 frames per second.
	/// </summary>
	public void penonton_pulang() {
		if (kerudung_ada == 0) {
			if (x_kerudung < 325) {
				x_kerudung += 3;
			}
			GameObject.Find ("penontonkerudung").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.position = new Vector3 (x_kerudung, -320, 0f);
		}
		if (cokiri_ada == 0) {
			if (x_cokiri < 325) {
				x_cokiri += 3;
			}
			GameObject.Find ("penontoncokiri").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("penontoncokiri_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokiri_balikarah").transform.position = new Vector3 (x_cokiri, -320, 0f);
		}
		if (cw_ada == 0) {
			if (x_cw > -325) {
				x_cw -= 3;
			}
			GameObject.Find ("penontoncw").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("penontoncw_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncw_balikarah").transform.position = new Vector3 (x_cw, -300, 0f);
		}
		if (cokanan_ada == 0) {
			if (x_cokanan > -325) {
				x_cokanan -= 3;
			}
			GameObject.Find ("penontoncokanan").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("penontoncokanan_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokanan_balikarah").transform.position = new Vector3 (x_cokanan, -300, 0f);
		}
		// The pair moves as one unit, but only x_kerudung is tested. Starting from 75, it takes 84
		// steps to reach 327, while cokiri and the helm move the same 252 units from 180 to 432.
		if (cokiri_ada == 9 && kerudung_ada == 9) {
			if (x_kerudung < 325) {
				x_kerudung += 3;
				x_cokiri += 3;
				x_helm += 3;
			}
			GameObject.Find ("penontonkerudung").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("helm").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("helm").transform.position = new Vector3 (x_helm, -265, 0f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penonton_kerudung_balikarah").transform.position = new Vector3 (x_kerudung, -320, 0f);
			GameObject.Find ("penontoncokiri").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("penontoncokiri_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokiri_balikarah").transform.position = new Vector3 (x_cokiri, -320, 0f);
		}
		// The right pair is tested only on x_cokanan. From −75 it reaches −327 after 84 steps.
		if (cokanan_ada == 9 && cw_ada == 9) {
			if (x_cokanan > -325) {
				x_cw -= 3;
				x_helm2 -= 3;
				x_cokanan -= 3;
			}
			GameObject.Find ("penontoncw").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("helm2").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("helm2").transform.position = new Vector3 (x_helm2, -275, 0f);
			GameObject.Find ("penontoncw_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncw_balikarah").transform.position = new Vector3 (x_cw, -300, 0f);
			GameObject.Find ("penontoncokanan").transform.localScale = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("penontoncokanan_balikarah").transform.localScale = new Vector3 (1f, 1f, 1f);
			GameObject.Find ("penontoncokanan_balikarah").transform.position = new Vector3 (x_cokanan, -300, 0f);
		}
	}

	/// <summary>
	/// Walks every figure back 3 units per call toward its seat and shows the front sprites there.
	/// The back sprites are hidden at their start spots. For example x_kerudung at 112 goes to 109,
	/// 106, 103 and then stops, since 103 is not above 103.
	/// </summary>
	public void penonton_balik_lagi() {
		if (x_kerudung > 103) {
			x_kerudung -= 3;
		}
		GameObject.Find ("penontonkerudung").transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("penontonkerudung").transform.position = new Vector3 (x_kerudung, -320, 0f);
		GameObject.Find ("penonton_kerudung_balikarah").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("penonton_kerudung_balikarah").transform.position = new Vector3 (100, -320, 0f);
		if (x_cokiri > 183) {
			x_cokiri -= 3;
		}
		GameObject.Find ("penontoncokiri").transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("penontoncokiri").transform.position = new Vector3 (x_cokiri, -320, 0f);
		GameObject.Find ("penontoncokiri_balikarah").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("penontoncokiri_balikarah").transform.position = new Vector3 (180, -320, 0f);
		if (x_cw < -103) {
			x_cw += 3;
		}
		GameObject.Find ("penontoncw").transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("penontoncw").transform.position = new Vector3 (x_cw, -300, 0f);
		GameObject.Find ("penontoncw_balikarah").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("penontoncw_balikarah").transform.position = new Vector3 (-100, -300, 0f);
		if (x_cokanan < -198) {
			x_cokanan += 3;
		}

		GameObject.Find ("penontoncokanan").transform.localScale = new Vector3 (1f, 1f, 1f);
		GameObject.Find ("penontoncokanan").transform.position = new Vector3 (x_cokanan, -300, 0f);
		GameObject.Find ("penontoncokanan_balikarah").transform.localScale = new Vector3 (0f, 0f, 0f);
		GameObject.Find ("penontoncokanan_balikarah").transform.position = new Vector3 (-195, -300, 0f);
		// All four become present again at once, even those still part-way back. posisi_penonton
		// later snaps their walk positions to the start.
		cokiri_ada = 1;
		cokanan_ada = 1;
		kerudung_ada = 1;
		cw_ada = 1;
	}

	/// <summary>
	/// Plays the reaction clip at volume 0.3. hitung_combo runs first, so a hit is voiced with the
	/// combo that includes it. For example, a third hit in a row gives combo 3 and plays tawa_lvl2.
	/// </summary>
	public void suara_penonton() {
		hitung_combo ();
		if (jawaban_benar == 0) {
			switch (id_suara) {
			case 1:
				suara_tawa.PlayOneShot (suara_gagal1, 0.3f);
				break;
			case 2:
				suara_tawa.PlayOneShot (suara_gagal2, 0.3f);
				break;
			case 3:
				suara_tawa.PlayOneShot (suara_gagal3, 0.3f);
				break;
			case 4:
				suara_tawa.PlayOneShot (suara_gagal4, 0.3f);
				break;
			case 5:
				suara_tawa.PlayOneShot (suara_gagal5, 0.3f);
				break;
			}
		} else {
			// Combo pairs share a clip: 1–2 use tawa_lvl1, 3–4 tawa_lvl2, and so on up to 15–16
			// with tawa_lvl8. A combo of 0 plays nothing.
			switch (combo) {
			case 1:
				suara_tawa.PlayOneShot (tawa_lvl1, 0.3f);
				break;
			case 2:
				suara_tawa.PlayOneShot (tawa_lvl1, 0.3f);
				break;
			case 3:
				suara_tawa.PlayOneShot (tawa_lvl2, 0.3f);
				break;
			case 4:
				suara_tawa.PlayOneShot (tawa_lvl2, 0.3f);
				break;
			case 5:
				suara_tawa.PlayOneShot (tawa_lvl3, 0.3f);
				break;
			case 6:
				suara_tawa.PlayOneShot (tawa_lvl3, 0.3f);
				break;
			case 7:
				suara_tawa.PlayOneShot (tawa_lvl4, 0.3f);
				break;
			case 8:
				suara_tawa.PlayOneShot (tawa_lvl4, 0.3f);
				break;
			case 9:
				suara_tawa.PlayOneShot (tawa_lvl5, 0.3f);
				break;
			case 10:
				suara_tawa.PlayOneShot (tawa_lvl5, 0.3f);
				break;
			case 11:
				suara_tawa.PlayOneShot (tawa_lvl6, 0.3f);
				break;
			case 12:
				suara_tawa.PlayOneShot (tawa_lvl6, 0.3f);
				break;
			case 13:
				suara_tawa.PlayOneShot (tawa_lvl7, 0.3f);
				break;
			case 14:
				suara_tawa.PlayOneShot (tawa_lvl7, 0.3f);
				break;
			case 15:
				suara_tawa.PlayOneShot (tawa_lvl8, 0.3f);
				break;
			case 16:
				suara_tawa.PlayOneShot (tawa_lvl8, 0.3f);
				break;
			}
			// Every combo above 16 keeps the top clip.
			if (combo > 16) {
				suara_tawa.PlayOneShot (tawa_lvl8, 0.3f);
			}
		}
	}

	/// <summary>
	/// Drives all four penonton animators to the same Munculkan value. Update passes 1 after a miss
	/// and 2 after a hit. 0 and any other value change nothing.
	/// </summary>
	public void anim_penontonnya(int idnya) {
		switch (idnya) {
			case 0:
				break;
			case 1:
				penonton_kerudung.SetInteger ("Munculkan", 1);
				penonton_cokiri.SetInteger ("Munculkan", 1);
				penonton_cw.SetInteger ("Munculkan", 1);
				penonton_cokanan.SetInteger ("Munculkan", 1);
				break;
			case 2:
				penonton_kerudung.SetInteger ("Munculkan", 2);
				penonton_cokiri.SetInteger ("Munculkan", 2);
				penonton_cw.SetInteger ("Munculkan", 2);
			penonton_cokanan.SetInteger ("Munculkan", 2);
				break;
		}
	}

	/// <summary>
	/// Counts a hit at most once per answer: it raises combo, then adds 100 × combo plus sisa_detik
	/// and bonus to score. For example, score 300 with combo going from 2 to 3, sisa_detik 12 and
	/// bonus 0 gives 300 + 300 + 12 + 0 = 612. A miss only zeroes combo.
	/// </summary>
	public void hitung_combo() {
		if (jawaban_benar == 0) {
			combo = 0;
		} else {
			if (cuma_sekali_combo == false) {
				combo++;
				Debug.Log(bonus);
				score = (score + (100 * combo)) + sisa_detik + bonus;
				Txt_score.text = "Score : " + score;
				txt_skor.SetInteger ("Munculkan", 1);
				cuma_sekali_combo = true;
			}
		}
		// The label is refreshed even when nothing was added, such as on the guarded second call.
		Txt_score.text = "Score : " + score;
	}

	/// <summary>
	/// Scales every accessory sprite to zero. Start calls it before scaling up only the chosen
	/// items.
	/// </summary>
	public void kosongkan_acesoris() {
		GameObject.Find ("rambut1").transform.localScale = new Vector3 (0f,0f,0f);
		GameObject.Find ("rambut2").transform.localScale = new Vector3 (0f,0f,0f);
		GameObject.Find ("rambut3").transform.localScale = new Vector3 (0f,0f,0f);
		GameObject.Find ("topi").transform.localScale = new Vector3 (0f,0f,0f);
		GameObject.Find ("kumis").transform.localScale = new Vector3 (0f,0f,0f);
		GameObject.Find ("kacamata").transform.localScale = new Vector3 (0f,0f,0f);
	}

    /// <summary>
    /// Leaves for the game scene. It clears the combo box flag, hides the play and menu buttons,
    /// and hands the mental shown in Txt_mental to Timer.nyawa. The parse throws FormatException if
    /// the field does not hold a plain integer.
    /// </summary>
    public void ke_game() {
		combo_box_muncul = false;
        tombol_play.SetInteger("Munculkan", 0);
		GameObject.Find ("Tombol_menu").transform.localScale = new Vector3 (0f,0f,0f);
        number = number + 1;
        Timer.nyawa = int.Parse(Txt_mental.text);
		Application.LoadLevel("game");
    }
}
