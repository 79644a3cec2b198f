/*
 * Runs a piece-ordering round in a Unity scene. Each bit is a string of the form
 * tag^setup|piece|piece|…|. The bits come from three SQLite tables or from built-in arrays, are
 * shuffled once into play order, and are then shown one at a time with their pieces scrambled
 * across four, six or eight buttons. Start looks up the UI and either fills the arrays and shows
 * the tutorial, or sets the timer and calls judul_level. judul_level plays the Level banner or
 * goes straight to Loading_soal, which advances the static id_soalnya, parses the string with
 * load_kalimat1 and load_soal, scrambles it with acak and starts the timer. Progress lives in
 * static fields, and the class writes into static fields of Timer, Penilaian, KlikKata and
 * Pilih_animasi.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections; // Allows for Enumerator use.
using System.Collections.Generic;
using System.IO;
using System;

using Mono.Data.Sqlite;
using System.Data;


/// <summary>
/// Start and the layout methods find objects by name, so the scene needs Button1 to Button8 (with
/// children Text1..Text8 and Sign1..Sign6), Text_level, Text_level_detail, Timer_bulet, Cara_main,
/// pembuat and Submit.
/// </summary>
public class ShuffleArray : MonoBehaviour {

    /// <summary>
    /// Chooses the question source in Start. The value "offline" loads the built-in arrays; any
    /// other value reads the SQLite tables and is then replaced with "sudah". It is static, so the
    /// value survives scene reloads.
    /// </summary>
    public static string bisa_download = "offline";

    int a;
    public int[] scenarios;
    /// <summary>
    /// Pieces of the current bit. Index 0 holds the setup and indices 1 up to jml_kata−1 hold the
    /// pieces that acak shuffles onto the buttons. load_soal and acak use the list indexer, which
    /// throws past Count, so the list must already hold at least jml_kata entries (nine for level
    /// 3).
    /// </summary>
    public List<string> kata = new List<string>() { "xxx" };
    /// <summary>
    /// Last slot that acak_soal shuffles. It is set to 45 for the built-in arrays, or to the id of
    /// the last row db_buka reads.
    /// </summary>
    public static int total_soal_db = 0;


    /// <summary>
    /// Start reassigns these by looking them up by object name, so values set in the Inspector are
    /// replaced.
    /// </summary>
    public Text text1, txt_level, txt_level_detail, timer_game;
    public Text text2, text3, text4, text5, text6, text7, text8, tulisan_materi, Kalimat_pertama;
    public Text  txt_pembuat;
    /// <summary>
    /// Count of kata entries acak works with: 5, 7 or 9 for level 1, 2 or 3, which is the setup
    /// plus 4, 6 or 8 pieces.
    /// </summary>
    public static int jml_kata = 0;

    public Button tombol1, tombol2, tombol3, tombol4, tombol5, tombol6, tombol7, tombol8;
    public Image sign1, sign2, sign3, sign4, sign5, sign6;

    /// <summary>
    /// Fallback bit written by isi_soal_kalo_kosong and read right after each call, by
    /// load_kalimat1 or by acak_soal.
    /// </summary>
    public static string string_kosong;
    public int number=0;
    public GameObject Button1;

    public static int[] lokasigaris;
    public static int[] simbolat = new int[500];
    public static int[] simboltagar = new int[500];
    

    /// <summary>
    /// Scratch holder for the substring just cut out by either parser.
    /// </summary>
    public string cari_katanya;
    /// <summary>
    /// Whole sentence rebuilt by load_soal in the original piece order, with single spaces between
    /// parts.
    /// </summary>
    public string kalimat_utuh;
    public string url_online;
    /// <summary>
    /// A field, not a local: load_kalimat1, load_soal and acak_soal all use it as their loop
    /// counter, while acak declares its own local i.
    /// </summary>
    int i;
    /// <summary>
    /// Parsing cursors shared by load_kalimat1 and load_soal; both reset them to 0 before scanning.
    /// </summary>
    int x1;
    int x2;
    int j;
    int g = 0;
    /// <summary>
    /// Three versions of each bit, indexed from 1 with slot 0 left unfilled. In the built-in data,
    /// lvl1 splits the ending into 4 pieces, lvl2 into 6 and lvl3 into 8. After acak_soal,
    /// array_soalnya_db_lvl3 is also the play list: slot n holds the version question n is shown
    /// with.
    /// </summary>
    public static string[] array_soalnya_db_lvl1 = new string[1000]; 
    public static string[] array_soalnya_db_lvl2 = new string[1000]; 
    public static string[] array_soalnya_db_lvl3 = new string[1000];
    public static int[] urutan_soalnya_full = new int[1000];
    int jarak;
    /// <summary>
    /// Number of questions already loaded. Loading_soal increments it before reading a slot, so
    /// play reads slots 1, 2, 3 and so on. judul_level and timer_per_level see the value from
    /// before that increment.
    /// </summary>
    public static int id_soalnya = 0;
    private WWW php_data;
    public string URL = "http://humor-blog.example/2016/03/perbedaan-antara-cewek-dan-bencong-saat.html";
    private string vText;
    /// <summary>
    /// Holds the raw string of the current question; both parsers read this field rather than the
    /// array slot.
    /// </summary>
    public InputField text_dari_url;
    public InputField Txt_kalimat_utuh;
    public static int jumlah_soalnya = 0;
    public static int nomor_acak = 0;
    /// <summary>
    /// Lets Loading_soal run acak_soal on its first call only. It is static, so the flag survives
    /// scene reloads.
    /// </summary>
    public static bool acak_sekali = true;
    public InputField TB_kalimat;
    /// <summary>
    /// On the first run, Start calls this object's Start and then munculkan.
    /// </summary>
    public cara_main tutorial;

    /// <summary>
    /// Static level number. judul_level sets 1 to 8 for the banner, but Loading_soal overwrites it
    /// with 1, 2 or 3 from id_soalnya. tampilan_tombol and acak only react to 1, 2 and 3.
    /// </summary>
    public static int level = 1;
    /// <summary>
    /// Index of the first '^' in the current string. load_kalimat1 sets it, and both parsers begin
    /// the setup text one character after it.
    /// </summary>
    public int cari_lokasi_symbol;
    /// <summary>
    /// Text before the first '^', including any leading '@'. It is shown on the creator line and
    /// passed to Pilih_animasi.
    /// </summary>
    public static string pembuatnya;

    public static int lok_simbol1_lvl1 = 0, lok_simbol2_lvl1 = 0, lok_simbol1_lvl2 = 0, lok_simbol2_lvl2 = 0, lok_simbol1_lvl3 = 0, lok_simbol2_lvl3 = 0, lok_simbol_tagar = 0, lok_simbol_at = 0;
    public static string soal_mentah_bgt_lvl1;
    public static string soal_mentah_bgt_lvl2;
    public static string soal_mentah_bgt_lvl3;
    /// <summary>
    /// Start takes the first-run branch (load data, show tutorial) while this is false.
    /// load_kalimat1 declares a local with the same name, so that method leaves this field alone.
    /// </summary>
    public static bool cuma_sekali = false;
    

    //DB
    public static string soal_db;
    /// <summary>
    /// Table read by db_buka. Start sets it before each call, and db_buka uses it both in the query
    /// and to pick the target array.
    /// </summary>
    public static string nama_table;
    public static int id_soal_table = 0;
    /// <summary>
    /// Opened, used and released within each db_buka call.
    /// </summary>
    public SqliteConnection con_db;
    public SqliteCommand cmd_db;
    public SqliteDataReader rdr;
    public string path;
    // Use this for initialization
    void Awake()
    {
    }



    /// <summary>
    /// Looks up every UI reference by name, hides Submit and collapses the buttons, then branches
    /// on the static cuma_sekali. On the first run it fills the three arrays (from SQLite unless
    /// bisa_download is "offline") and shows the tutorial, without starting a question here.
    /// Otherwise it sets the timer for the coming question and hands off to judul_level, which
    /// starts the question flow.
    /// </summary>
    public  void Start () {

        // FindChild searches only direct children, so each Text and Sign object must sit directly
        // under its button.
        text1 = GameObject.Find("Button1").transform.FindChild("Text1").GetComponent<Text>();
        text2 = GameObject.Find("Button2").transform.FindChild("Text2").GetComponent<Text>();
        text3 = GameObject.Find("Button3").transform.FindChild("Text3").GetComponent<Text>();
        text4 = GameObject.Find("Button4").transform.FindChild("Text4").GetComponent<Text>();
        text5 = GameObject.Find("Button5").transform.FindChild("Text5").GetComponent<Text>();
        text6 = GameObject.Find("Button6").transform.FindChild("Text6").GetComponent<Text>();
        text7 = GameObject.Find("Button7").transform.FindChild("Text7").GetComponent<Text>();
        text8 = GameObject.Find("Button8").transform.FindChild("Text8").GetComponent<Text>();

        tombol1 = GameObject.Find("Button1").GetComponent<Button>();
        tombol2 = GameObject.Find("Button2").GetComponent<Button>();
        tombol3 = GameObject.Find("Button3").GetComponent<Button>();
        tombol4 = GameObject.Find("Button4").GetComponent<Button>();
        tombol5 = GameObject.Find("Button5").GetComponent<Button>();
        tombol6 = GameObject.Find("Button6").GetComponent<Button>();
        tombol7 = GameObject.Find("Button7").GetComponent<Button>();
        tombol8 = GameObject.Find("Button8").GetComponent<Button>();

        sign1 = GameObject.Find("Button1").transform.FindChild("Sign1").GetComponent<Image>();
        sign2 = GameObject.Find("Button2").transform.FindChild("Sign2").GetComponent<Image>();
        sign3 = GameObject.Find("Button3").transform.FindChild("Sign3").GetComponent<Image>();
        sign4 = GameObject.Find("Button4").transform.FindChild("Sign4").GetComponent<Image>();
        sign5 = GameObject.Find("Button5").transform.FindChild("Sign5").GetComponent<Image>();
        sign6 = GameObject.Find("Button6").transform.FindChild("Sign6").GetComponent<Image>();

        txt_level = GameObject.Find("Text_level").GetComponent<Text>();
        txt_level_detail = GameObject.Find("Text_level_detail").GetComponent<Text>();
        // The timer label is nested two levels deep, as Timer_bulet/Center/Detik.
        timer_game = GameObject.Find("Timer_bulet").transform.FindChild("Center").transform.FindChild("Detik").GetComponent<Text>();
        txt_pembuat = GameObject.Find("pembuat").GetComponent<Text>();


        // Submit stays at zero scale until Loading_soal has filled the buttons and restores it to
        // full size.
        GameObject.Find("Submit").transform.localScale = new Vector3(0f,0f,0f);
        // Every round starts with all eight buttons at zero size; tampilan_tombol later enlarges
        // the ones the level uses.
        kosongkan_tampilan_tombol();

        if (cuma_sekali == false)
        {
            if(bisa_download != "offline")
            {
                bisa_download = "sudah";
                a = 1;

                vText = string.Empty;
                // Each db_buka call loads one table into its matching array. The three run in
                // sequence, so total_soal_db ends as the last id read from "tiga".
                nama_table = "satu";
                db_buka();

                nama_table = "dua";
                db_buka();

                nama_table = "tiga";
                db_buka();

            }

            else
            {
                a = 1;

                vText = string.Empty;
                soal_offline();
                soal_full_ori_level1();
                soal_full_ori_level2();
                // Must match the highest slot filled by the three methods above, because acak_soal
                // walks slots 1 to total_soal_db.
                total_soal_db = 45;
            }

            txt_level.text = string.Empty;
            txt_level_detail.text = string.Empty;
            tutorial.Start();
            tutorial.munculkan();
        }

        else
        {
            // Both calls read id_soalnya before Loading_soal increments it. Example: after 10
            // questions id_soalnya is 10, so the timer shows 25, judul_level shows the LEVEL 4
            // banner, and Loading_soal then loads question 11.
            timer_per_level();
            judul_level();

            
            
            tulisan_materi = GameObject.Find("Tulisan_materinya").GetComponent<Text>();
            Kalimat_pertama = GameObject.Find("Kalimat_pertama").GetComponent<Text>();
        }
    
        
	
	}



    /// <summary>
    /// Banner sequence: hides the timer and tutorial panels, keeps the level title up for 2 s,
    /// shows "Bersiap..." for 1 s and "Mulai" for 0.3 s, then restores the panels and starts
    /// Loading_soal. The coroutine runs synchronously up to its first yield, so the panels are
    /// already hidden when StartCoroutine returns in judul_level.
    /// </summary>
    IEnumerator Level()
    {
        tampilan_saat_level_muncul();
        yield return new WaitForSeconds(2);
        txt_level.text = "Bersiap...";
        txt_level_detail.text = string.Empty;

        yield return new WaitForSeconds(1);
        txt_level.text = "Mulai";

        yield return new WaitForSeconds(0.3f);
        txt_level.text = string.Empty;
        tampilan_saat_level_selesai();
        StartCoroutine(Loading_soal());
    }

    /// <summary>
    /// Shows a banner only when id_soalnya is exactly 0, 4, 7, 10, 13, 16, 19 or 22, which is just
    /// before questions 1, 5, 8, 11, 14, 17, 20 and 23. Any other value skips the banner. In both
    /// cases Loading_soal runs, either directly or at the end of Level.
    /// </summary>
    public void judul_level()
    {
        if (id_soalnya == 0)
        {
            txt_level.text = "LEVEL 1";
            txt_level_detail.text = "Gampang";
            StartCoroutine(Level());
            // level is assigned after StartCoroutine; Level does not read it, and Loading_soal
            // later replaces it with 1, 2 or 3.
            level = 1;
            
        }
        else if (id_soalnya == 4)
        {
            txt_level.text = "LEVEL 2";
            txt_level_detail.text = "Masih Gampang. Tombolnya 6";
            StartCoroutine(Level());
            level = 2;
        }
        else if (id_soalnya == 7)
        {
            txt_level.text = "LEVEL 3";
            txt_level_detail.text = "Sepertinya Masih Gampang. Tombolnya 8";
            StartCoroutine(Level());
            level = 3;
        }
        else if (id_soalnya == 10)
        {
            txt_level.text = "LEVEL 4";
            txt_level_detail.text = "Mulai Susah. Timernya 25 detik";
            StartCoroutine(Level());
            level = 4;
        }
        else if (id_soalnya == 13)
        {
            txt_level.text = "LEVEL 5";
            txt_level_detail.text = "Susah. Timernya 20 detik";
            StartCoroutine(Level());
            level = 5;
        }

        else if (id_soalnya == 16)
        {
            txt_level.text = "LEVEL 6";
            txt_level_detail.text = "Nyusahin. Timernya 15 detik";
            StartCoroutine(Level());
            level = 6;
        }

        else if (id_soalnya == 19)
        {
            txt_level.text = "LEVEL 7";
            txt_level_detail.text = "Level Dewa. Timernya 10 detik";
            StartCoroutine(Level());

            level = 7;

        }

        else if (id_soalnya == 22)
        {
            txt_level.text = "LEVEL 8";
            txt_level_detail.text = "Timernya 5 detik ??? @$%^$#^$ !!!!!";
            StartCoroutine(Level());
            level = 8;

        }
        

        else
        {
            // Between thresholds the title texts are cleared and the next question starts with no
            // pause.
            txt_level_detail.text = string.Empty;
            txt_level.text = string.Empty;
            StartCoroutine(Loading_soal());
            
        }

   
    }

    /// <summary>
    /// Maps id_soalnya (questions already played) to Timer.level and the starting seconds shown:
    /// 0–9 gives 30 s, 10–12 gives 25, 13–15 gives 20, 16–18 gives 15, 19–21 gives 10, and 22 or
    /// more gives 5. The ranges don't overlap, so exactly one branch runs for any value, and
    /// negatives fall in the first. Timer.level is 1 for the first range and 4 to 8 after that,
    /// matching the banner numbers in judul_level.
    /// </summary>
    public void timer_per_level()
    {
        if (id_soalnya < 10)
        {
            Timer.level = 1;
            timer_game.text = "30";
        }


        if (id_soalnya > 9 && id_soalnya < 13)
        {
            Timer.level = 4;
            timer_game.text = "25";
        }


        if (id_soalnya > 12 && id_soalnya < 16)
        {
            Timer.level =5;
            timer_game.text = "20";
        }

        if (id_soalnya > 15 && id_soalnya < 19)
        {
            Timer.level = 6;
            timer_game.text = "15";
        }

        if (id_soalnya > 18 && id_soalnya < 22)
        {
            Timer.level = 7;
            timer_game.text = "10";
        }

        if (id_soalnya > 21) {
            Timer.level = 8;
            timer_game.text = "5";
        }
    }

    /// <summary>
    /// Moves Timer_bulet and Cara_main 10000 units to the left while the banner shows and clears
    /// the creator line. tampilan_saat_level_selesai puts both panels back.
    /// </summary>
    public void tampilan_saat_level_muncul()
    {
        GameObject.Find("Timer_bulet").transform.position = new Vector3(-10000f, -336f, 0f);
        GameObject.Find("Cara_main").transform.position = new Vector3(-10000f, -336f, 0f);
        txt_pembuat.text = string.Empty;
    }

    public void tampilan_saat_level_selesai()
    {
        
        // These must be the panels' normal positions, since this is the only place in the class
        // that returns them after the banner.
        GameObject.Find("Timer_bulet").transform.position = new Vector3(-165f, -315f, 0f);
        GameObject.Find("Cara_main").transform.position = new Vector3(135f,-375f, 0f);
    }

    /// <summary>
    /// Collapses all eight buttons to zero size and places them on a two-column grid at x = ±110,
    /// with rows at y = 25, −40, −105 and −170 and odd-numbered buttons on the left. Signs 1 to 4
    /// return to local x = −75, inside the left side of a 210-wide button. Signs 5 and 6 are not
    /// moved here.
    /// </summary>
    public void kosongkan_tampilan_tombol()
    {
        tombol1.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 0f);
        tombol2.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 0f);
        tombol3.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 0f);
        tombol4.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 0f);
        tombol5.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 0f);
        tombol6.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 0f);
        tombol7.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 0f);
        tombol8.GetComponent<RectTransform>().sizeDelta = new Vector2(0f, 0f);

        // transform.position is in world space and a Vector2 sets z to 0, while the signs below
        // use local positions.
        tombol1.transform.position = new Vector2(-110f, 25f);
        tombol2.transform.position = new Vector2(110f, 25f);
        tombol3.transform.position = new Vector2(-110f, -40);
        tombol4.transform.position = new Vector2(110f, -40);
        tombol5.transform.position = new Vector2(-110f, -105);
        tombol6.transform.position = new Vector2(110f,-105);
        tombol7.transform.position = new Vector2(-110f, -170);
        tombol8.transform.position = new Vector2(110f, -170);

        sign1.rectTransform.localPosition = new Vector2(-75f,0f);
        sign2.rectTransform.localPosition = new Vector2(-75f,0f);
        sign3.rectTransform.localPosition = new Vector2(-75f,0f);
        sign4.rectTransform.localPosition = new Vector2(-75f, 0f);


        

    }

    /// <summary>
    /// Enlarges the buttons the current level uses. Level 1 gets four 450×60 buttons in one centred
    /// column; levels 2 and 3 get six or eight 210×60 buttons on the grid. Any other level leaves
    /// every button collapsed. Levels 2 and 3 change sizes (plus tombol1's position) and rely on
    /// the grid positions set by kosongkan_tampilan_tombol.
    /// </summary>
    public void tampilan_tombol()
    {
        if (level == 1) { 
        tombol1.GetComponent<RectTransform>().sizeDelta = new Vector2(450f,60f);
        tombol2.GetComponent<RectTransform>().sizeDelta = new Vector2(450f,60f);
        tombol3.GetComponent<RectTransform>().sizeDelta = new Vector2(450f, 60f);
        tombol4.GetComponent<RectTransform>().sizeDelta = new Vector2(450f, 60f);

        // One centred column at x = 0, using the same row heights as the grid.
        tombol1.transform.position = new Vector2(0, 25f);
        tombol2.transform.position = new Vector2(0f, -40);
        tombol3.transform.position = new Vector2(0f, -105);
        tombol4.transform.position = new Vector2(0f, -170);

        // Signs move to −175 so they sit near the left end of the wider button, whose half-width
        // is 225.
        sign1.rectTransform.localPosition = new Vector2(-175f, 0f);
        sign2.rectTransform.localPosition = new Vector2(-175f, 0f);
        sign3.rectTransform.localPosition = new Vector2(-175f, 0f);
        sign4.rectTransform.localPosition = new Vector2(-175f, 0f);

        }

        if (level == 2)
        {
            tombol1.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol2.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol3.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol4.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol5.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol6.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);

            // Only tombol1 is put back on the left grid column; the other buttons keep whatever
            // position they already had.
            tombol1.transform.position = new Vector2(-110f, 25f);

        }

        if (level == 3)
        {
            tombol1.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol2.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol3.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol4.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol5.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol6.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol7.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);
            tombol8.GetComponent<RectTransform>().sizeDelta = new Vector2(210f, 60f);

        }
    }

    /// <summary>
    /// Advances to the next question and shows it. The steps must stay in order: the play order is
    /// shuffled once, id_soalnya is incremented before it indexes the slot, and tampilan_tombol
    /// needs the new level. load_kalimat1 must fill tulisan_materi before its length picks the
    /// pause, and load_soal must fill kata before acak scrambles it.
    /// </summary>
    IEnumerator Loading_soal()
    {
        if (acak_sekali == true)
        {
            acak_soal();
            acak_sekali = false;
        }
       

        // Starting from id_soalnya 0, the first call reads slot 1.
        id_soalnya = id_soalnya + 1;

        // Questions 1–4 use level 1 (4 pieces), 5–7 use level 2 (6 pieces), and 8 onward use level
        // 3 (8 pieces). This matches which array acak_soal copied into each slot of
        // array_soalnya_db_lvl3.
        if (id_soalnya < 5)
        {

            level = 1;
        }

        if (id_soalnya > 4 && id_soalnya < 8)
        {
            level = 2;
        }

        if (id_soalnya > 7) {
            level = 3;
        }

        tampilan_tombol();

        // load_kalimat1 repeats this assignment and swaps in a fallback when the entry is empty or
        // too short.
        text_dari_url.text = array_soalnya_db_lvl3[id_soalnya];
        load_kalimat1();
        // The pause before the pieces appear depends on the setup length. Under 30 characters
        // waits 1 s, over 40 waits 3 s, and 30 to 40 continues at once.
        if (tulisan_materi.text.Length < 30)
        {
            yield return new WaitForSeconds(1f);
        }
        if (tulisan_materi.text.Length > 40)
        {
            yield return new WaitForSeconds(3f);
        }
            load_soal();
            acak();
        
        // The countdown starts and the time-out flag clears only after the buttons have their
        // text; Submit, hidden by Start, is then shown.
        Timer.mulai = 1;
        KlikKata.waktu_habis = 0;
        GameObject.Find("Submit").transform.localScale = new Vector3(1f, 1f, 1f);


    }

	
	// Update is called once per frame
	void Update () {
		
	}



    /// <summary>
    /// Shuffles kata[1] through kata[jml_kata−1] in place with Fisher–Yates and writes them to the
    /// level's buttons; kata[0], the setup, stays put. Example for level 1: jml_kata is 5, so i
    /// runs from 1 to 4 and each step swaps kata[i] with a random index from i to 4. Each of the 24
    /// orders of the four pieces is equally likely.
    /// </summary>
    public void acak()
    {

        if (level == 1)
        {
            jml_kata = 5;
        }

        if (level == 2)
        {
            jml_kata = 7;
        }

        if (level == 3)
        {
            jml_kata = 9;
        }

        for (var i = 1; i < jml_kata; i++)
        {
            var temp = kata[i];
            // Random.Range with ints excludes the upper bound, so the pick falls between i and
            // jml_kata−1 and stays within the level's pieces.
            var randomIndex = UnityEngine.Random.Range(i, jml_kata);
            kata[i] = kata[randomIndex];
            kata[randomIndex] = temp;
        }
        a = a + 1;

        // Button n shows kata[n]. A level outside 1–3 leaves the button texts unchanged.
        if (level == 1) { 
        text1.text = kata[1];
        text2.text = kata[2];
        text3.text = kata[3];
        text4.text = kata[4];
        }

        if (level == 2)
        {
            text1.text = kata[1];
            text2.text = kata[2];
            text3.text = kata[3];
            text4.text = kata[4];
            text5.text = kata[5];
            text6.text = kata[6];
        }

        if (level == 3)
        {
            text1.text = kata[1];
            text2.text = kata[2];
            text3.text = kata[3];
            text4.text = kata[4];
            text5.text = kata[5];
            text6.text = kata[6];
            text7.text = kata[7];
            text8.text = kata[8];

        }
       
     
    }

    /// <summary>
    /// Reads every row of the table named by nama_table from db.db. Column 0 is the slot number and
    /// column 1 the bit string, stored in array_soalnya_db_lvl1, _lvl2 or _lvl3 for "satu", "dua"
    /// or "tiga". Any exception is caught and logged, so a failed read leaves that array partly or
    /// wholly unfilled and Start goes on.
    /// </summary>
    public void db_buka()
    {
        try
        {
            // On Android, StreamingAssets files sit inside the compressed APK and can't be opened
            // by a plain file path. The database is therefore copied to persistentDataPath once
            // and opened from there on later runs.
            if (Application.platform != RuntimePlatform.Android)
            {
                path = Application.dataPath + "/StreamingAssets/db.db";
            }
            else
            {
                path = Application.persistentDataPath + "/db.db";
                if (!File.Exists(path))
                {
                    // The jar:file URL reads the file out of the APK. The empty loop waits
                    // synchronously on the main thread until WWW finishes.
                    WWW load = new WWW("jar:file://" + Application.dataPath + "!/assets/" + "db.db");
                    while (!load.isDone) { }
                    // An existing copy is reused without being compared to the packaged file.
                    File.WriteAllBytes(path, load.bytes);
                }
            }

            
            // The URI=file: form passes the resolved path to Mono.Data.Sqlite.
            con_db = new SqliteConnection("URI=file:" + path);
            con_db.Open();

            // The table name goes in double quotes with any embedded double quote doubled. That is
            // SQLite's identifier quoting, so the whole name is read as one identifier.
            cmd_db = new SqliteCommand("SELECT * FROM \"" + nama_table.Replace("\"", "\"\"") + "\"", con_db);
            IDataReader rd = cmd_db.ExecuteReader();






            // Rows arrive in whatever order SQLite returns them; the slot comes from the id, not
            // from the row position.
            while (rd.Read())
            {
                // The id becomes the array index directly, so ids from 0 to 999 fit. A larger id
                // throws, the catch logs it, and the rest of that table is not read.
                int id_soal = rd.GetInt32(0);
                string soal = rd.GetString(1);

                if (nama_table == "satu")
                {
                    array_soalnya_db_lvl1[id_soal] = soal;
                }

                if (nama_table == "dua")
                {
                    array_soalnya_db_lvl2[id_soal] = soal;
                }

                if (nama_table == "tiga")
                {
                    array_soalnya_db_lvl3[id_soal] = soal;
                }

                // Overwritten on every row, so it ends as the id of the last row returned, not the
                // count or the maximum. With rows 1..45 returned in id order, it is 45.
                total_soal_db = id_soal;


            }

            // The reader is closed before the command is disposed and the connection closed.
            rd.Close();
            rd = null;
            cmd_db.Dispose();
            cmd_db = null;
            con_db.Close();
            con_db = null;
        }
        catch (Exception e)
        {
            Debug.Log(e.ToString());
        }
        }


    



    /// <summary>
    /// Fills slots 1–45 of array_soalnya_db_lvl3 with the built-in 8-piece versions. Entries must
    /// keep the layout the parsers expect: a tag, '^', the setup, then pieces each ending in '|'.
    /// The piece count must equal the level's button count; slot 1, for example, splits into a
    /// setup and eight pieces.
    /// </summary>
    public void soal_offline()
    {
        array_soalnya_db_lvl3[1] = "@penulis_a^Perbedaan antara cewek dan bencong saat pakai rok mini.|Kalau|cewek|pamer|aurat|, kalau|bencong|pamer|urat.|";
        array_soalnya_db_lvl3[2] = "@penulis_a^Cowok impotent ga bisa pakai kondom.|Apalagi|kondom|rasa|permen|, ntar|takutnya|disangka|Yupi.|";
        array_soalnya_db_lvl3[3] = "@penulis_a^Katanya Moto GP itu mengedepankan safety riding.|Gua|ga|percaya.|Buktinya|Valentino Rossi,|belok|gak make|lampu sen.|";
        array_soalnya_db_lvl3[4] = "@penulis_b^(Riffing)|Mbak|yang di sana,|bisa|munduran|dikit|ga ?|Cantiknya|kelewatan.|";
        array_soalnya_db_lvl3[5] = "@penulis_a^Beberapa waktu yang lalu teroris telah menyerang cafe Starbuck.|Masyarakat dihimbau|agar tidak|mendatangi|cafe Starbuck|untuk sementara waktu,|apalagi|saat|belum gajian.|";
        array_soalnya_db_lvl3[6] = "@penulis_a^Istilah \"Rokok Membunuhmu\" yang ada di bungkus rokok menurut gua bullshit !|Apalagi|jika|merk|rokoknya|Starmild,|karena taglinenya|Bikin Hidup|Lebih Hidup.|";
        array_soalnya_db_lvl3[7] = "@penulis_a^Sekarang di bungkus rokok ada foto-foto akibat merokok, salah satunya yang ngeliatin paru-paru.|Serem|ya,|cuma|gara-gara|rokok,|dada|lu|bisa sobek.|";
        array_soalnya_db_lvl3[8] = "@penulis_a^Gua|ini|anak|IT.|Jadi|yang IT|itu,|nyokap|gua.|";
        array_soalnya_db_lvl3[9] = "@penulis_a^(Riffing) Pasangan yang bagus itu harus saling melengkapi seperti prinsip Yin and Yang, contohnya dapat kita lihat dari mas dan mbak yang ada di depan ini.|Mereka|memakai|prinsip|Yin dan Yang,|mbaknya|putih,|masnya|.....|";
        array_soalnya_db_lvl3[10] = "@penulis_a^Negara dengan koneksi internet tercepat saat ini adalah Korea Selatan.|Saking|cepatnya,|kalau nonton|Youtube,|belum diklik,|videonya|udah|tamat.|";
        array_soalnya_db_lvl3[11] = "@penulis_c^Polisi di Indonesia sebaiknya meniru kepolisian yang ada di game GTA.|Karena|polisi|GTA|ga|bisa|disogok,|tapi|dikode.|";
        array_soalnya_db_lvl3[12] = "@penulis_c^Bokap gua suka ke warnet. Kata bokap gua, warnet jaman dulu itu beda|dengan|jaman|sekarang,|kalau|jaman|dulu mah,|belum|ada.|";
        array_soalnya_db_lvl3[13] = "@penulis_c^Gua suka kesel kalo gua lagi lirik cewek seksi, pasti temen-temen gua ngeledekin.|\"Cieee... pengen|lu bugilin ya ?\"|Enak aja,|gua ini anak|baik-baik.|Gua|yang|dibugilin.|";
        array_soalnya_db_lvl3[14] = "@penulis_d^Harta yang paling berharga adalah keluarga.|Kalau|keluarga|yang|paling|berharta|adalah,|keluarga|Cendana|";
        array_soalnya_db_lvl3[15] = "@penulis_d^Ada istilah \"Tanyakan saja pada rumput yang bergoyang\". Kata gua ini perbuatan bodoh, karena ga akan pernah dijawab. Soalnya dia sibuk lagi sibuk goyang.|Mending|lu|nanya|sama|rumput|yang|lagi|diem.|";
        array_soalnya_db_lvl3[16] = "@penulis_d^Mobil sport yang sejati itu bukan mobil Ferrari atau Lamborghini. Tapi metromini,|coba|aja|naik,|dijamin|keringetan|dan|jantung|deg-degan.|";
        array_soalnya_db_lvl3[17] = "@penulis_d^Persamaan bom teroris di Sarinah dengan albumnya|Pak|ESBY|adalah,|sama-sama|ga|meledak|di|pasar.|";
        array_soalnya_db_lvl3[18] = "@penulis_e^Gua suka pacaran sama yang kerudungan.|Soalnya|enak,|jakunnya|gak|bisa|dilihat|orang|banyak.|";
        array_soalnya_db_lvl3[19] = "@penulis_e^Temen gua kulitnya selalu kotor,|padahal|sudah|mandi|5 kali,|ternyata|dia|mandinya|tayamum.|";
        array_soalnya_db_lvl3[20] = "@penulis_e^Harga dasi kupu-kupu zaman sekarang itu mahal.|Giliran|ada|yang|harganya|murah,|ternyata|masih|kepompong.|";
        array_soalnya_db_lvl3[21] = "@penulis_f^Gua tinggal di Bogor, kerja di Jakarta.|Gua|12|tahun|naek|kereta...|Baru|turun|tadi.|";
        array_soalnya_db_lvl3[22] = "@penulis_f^Di kereta itu dilarang membawa benda berbau menyengat.|Tapi|tetap|saja gerbong|kereta bau,|soalnya|ketek tidak|termasuk|benda.|";
        array_soalnya_db_lvl3[23] = "@penulis_f^Pil ekstasi itu dilarang karena bikin mabuk dan lupa diri. Seharusnya ada pil lain yang dilarang juga.|Yaitu|pilkada,|karena|dapat|membuat|mabuk,|mabuk|kekuasaan.|";
        array_soalnya_db_lvl3[24] = "@penulis_g^Menurut gua, wanita itu harus seperti kopi tubruk.|Sederhana,|aromanya|menggoda,|dan|yang|terpenting,|enak|diseruput.|";
        array_soalnya_db_lvl3[25] = "@penulis_g^Sekarang lagi banyak isu tentang LGBT. Gua tuh jadi khawatir. Kemana-mana jadi gak tenang.|Mudah-|mudahan|gak|ada|yang|tau|ciri-ciri|LGBT.|";
        array_soalnya_db_lvl3[26] = "@penulis_g^Gua lagi PDKT sama cewek. Yang gua suka dari dia tuh, kita bisa sama-sama berjuang.|Gua|berjuang buat|nembak dia.|Dia|berjuang|buat|nolak|gua.|";
        array_soalnya_db_lvl3[27] = "@penulis_h^FYI, sekarang Gunung Salak sedang aktif.|Silahkan dicek,|kalo|ga|aktif|berarti|paketnya|dah|abis.|";
        array_soalnya_db_lvl3[28] = "@penulis_i^Cinta itu ga harus contact-an tiap saat. Cukup 1 kali SMS aja,|tapi|isinya|bikin|bahagia.|Yang,|kost-an|sepi.|Beugggg..... ajib.|";
        array_soalnya_db_lvl3[29] = "@penulis_i^Anak muda jaman sekarang pada punya penyakit sombong. Biar tekor asal kesohor. Contohnya gua.|Kemaren di|stasiun, gua|nemu duit|50 rb,|gengsi dong.|Gak gua ambil,|malah gua|tambahin.|";
        array_soalnya_db_lvl3[30] = "@penulis_j^Mantan itu ibarat mimpi basah.|Kita ga|pernah tau|datengnya|kapan,|tapi|bercaknya|jadi|kenangan.|";
        array_soalnya_db_lvl3[31] = "@penulis_k^Banyak cowok jomblo sering mengeluh kalau mereka sulit dapat pasangan. Susah kenalan, minder dengan penampilan, ga ada yg bantuin.|Padahal|ada cara |ampuh|biar|mereka|dapet|pasangan...|Hamilin.|";
        array_soalnya_db_lvl3[32] = "@penulis_k^Kemarin paman saya marah-marah, karena dia baru saja membeli TV dan ternyata tidak ada layarnya.|Karena|TV|yang|dia|beli|adalah,|TV|kabel.|";
        array_soalnya_db_lvl3[33] = "@penulis_k^Teman saya sering dinasehati namun tidak pernah mau pakai helm ketika naik motor. Padahal dia sudah 3x kecelakaan.|Mungkin,|dia bisa|selamat|selama ini|karena|dia|keras|kepala.|";
        array_soalnya_db_lvl3[34] = "@penulis_k^Teman saya percaya bahwa jodoh itu di tangan Tuhan.|Akibatnya ia|menjomblo sampai|sekarang,|karena|ia|belum|siap|bertemu Tuhan.|";
        array_soalnya_db_lvl3[35] = "@penulis_l^Gua kemaren beli senter bagus dan mahal,|tapi|ga|bisa|nyala.|Ga|taunya|itu|senter bek.|";
        array_soalnya_db_lvl3[36] = "@penulis_m^Pemain bola itu sekarang kaya-kaya, ganteng-ganteng,|tapi|tiap weekend|kerjanya|malah|ngejar-ngejar|cowok|di|lapangan.|";
        array_soalnya_db_lvl3[37] = "@penulis_m^Cinta itu katanya suci.|Tapi|kok|setiap|habis|bercinta|gue|disuruh|mandi junub.|";
        array_soalnya_db_lvl3[38] = "@penulis_c^Nyamuk itu kerjaannya cuma berkembang biak dan menghisap darah. Jadi|kalo ada|nyamuk|lagi gak|ngisap|darah|berarti...|lagi|cuti.|";
        array_soalnya_db_lvl3[39] = "@penulis_a^Tips mencegah banjir salah satunya adalah gotong royong membersihkan sungai dari sampah yang menggunung.|Kalau sudah|bersih|kan enak,|kita jadi|punya|tempat|sampah|baru.|";
        array_soalnya_db_lvl3[40] = "@penulis_a^Katanya sabar itu susah karena hadiahnya adalah surga. Baguslah kalo susah, coba kalau mudah.|Karena|ga|enak,|ntar tiap|hari|kerjaan|kita|tahlilan.|";
        array_soalnya_db_lvl3[41] = "@penulis_a^Banyak hal yang menyebalkan di dalam angkutan umum. Salah satunya adalah melihat 2 orang duduk mesra berpacaran di depan kita. Itu asli ngeselin banget,|apalagi|setelah|tau,|bahwa|gua|sedang|naik|ojek.|";
        array_soalnya_db_lvl3[42] = "@penulis_m^Untuk mengatasi keluhan negara tetangga karena asap dari kebakaran hutan, caranya gampang.|Kirim|saja|ke negara|tetangga|plang|bertuliskan|Smoking|Area.|";
        array_soalnya_db_lvl3[43] = "@penulis_m^Berdasarkan statistik, orang lebih banyak meninggal di hari kerja dibandingkan di hari libur. Ini ternyata disebabkan satu faktor.|Hari|kerja|ada|lima,|hari|libur|cuma|dua.|";
        array_soalnya_db_lvl3[44] = "@penulis_m^Cowok beristri dua itu merupakan contoh pria yang sukses memadukan |dua hal|yang|sulit|disatukan.|Halal|dan|tidak bisa|dipercaya.|";
        array_soalnya_db_lvl3[45] = "@penulis_m^Pekerjaan paling tidak bertanggung jawab itu adalah penghulu.|Dia yang nikahin tapi|bagian|ngesahin|nanya|sama hardirin.|Bagaimana|hadirin ?|Sah ?|";
    }

    /// <summary>
    /// 4-piece versions of the same bits in the same slot order, so slot n holds one bit across all
    /// three arrays. acak_soal depends on this because it swaps all three arrays with one index.
    /// </summary>
    public void soal_full_ori_level1()
    {
        array_soalnya_db_lvl1[1] = "@penulis_a^Perbedaan antara cewek dan bencong saat pakai rok mini.|Kalau cewek|pamer aurat|, kalau bencong|pamer urat.|";
        array_soalnya_db_lvl1[2] = "@penulis_a^Cowok impotent ga bisa pakai kondom.|Apalagi kondom rasa permen|, ntar takutnya|disangka|Yupi.|";
        array_soalnya_db_lvl1[3] = "@penulis_a^Katanya Moto GP itu mengedepankan safety riding. Gua ga percaya. Buktinya Valentino Rossi|belok|gak make|lampu|sen.|";
        array_soalnya_db_lvl1[4] = "@penulis_b^(Riffing)|Mbak yang di sana,|bisa munduran|dikit ga ?|Cantiknya kelewatan.|";
        array_soalnya_db_lvl1[5] = "@penulis_a^Beberapa waktu yang lalu teroris telah menyerang cafe Starbuck. Masyarakat dihimbau agar tidak mendatangi Starbuck untuk sementara waktu,|apalagi|saat|belum|gajian.|";
        array_soalnya_db_lvl1[6] = "@penulis_a^Istilah \"Rokok Membunuhmu\" yang ada di bungkus rokok menurut gua bullshit ! Apalagi jika merk rokoknya|Starmild,|karena taglinenya|Bikin Hidup|Lebih Hidup.|";
        array_soalnya_db_lvl1[7] = "@penulis_a^Sekarang di bungkus rokok ada foto-foto akibat merokok, salah satunya yang ngeliatin paru-paru. Serem ya, cuma gara-gara rokok,|dada|lu|bisa|sobek.|";
        array_soalnya_db_lvl1[8] = "@penulis_a^Gua ini|anak IT.|Jadi yang IT|itu,|nyokap gua.|";
        array_soalnya_db_lvl1[9] = "@penulis_a^(Riffing) Pasangan yang bagus itu harus saling melengkapi seperti prinsip Yin and Yang, contohnya dapat kita lihat dari mas dan mbak yang ada di depan ini.Mereka memakai prinsip Yin dan Yang,|mbaknya|putih,|masnya|.....|";
        array_soalnya_db_lvl1[10] = "@penulis_a^Negara dengan koneksi internet tercepat saat ini adalah Korea Selatan. Saking cepatnya, kalau nonton Youtube,|belum diklik,|videonya|udah|tamat.|";
        array_soalnya_db_lvl1[11] = "@penulis_c^Polisi di Indonesia sebaiknya meniru kepolisian yang ada di game GTA.|Karena polisi|GTA ga|bisa disogok,|tapi dikode.|";
        array_soalnya_db_lvl1[12] = "@penulis_c^Bokap gua suka ke warnet. Kata bokap gua, warnet jaman dulu itu beda dengan jaman sekarang,|kalau|jaman dulu mah,|belum|ada.|";
        array_soalnya_db_lvl1[13] = "@penulis_c^Gua suka kesel kalo gua lagi lirik cewek seksi, pasti temen-temen gua ngeledekin. \"Cieee... pengen lu bugilin ya ?\". Enak aja, gua ini anak|baik-baik.|Gua|yang|dibugilin.|";
        array_soalnya_db_lvl1[14] = "@penulis_d^Harta yang paling berharga adalah keluarga.|Kalau keluarga|yang paling berharta|adalah keluarga|Cendana|";
        array_soalnya_db_lvl1[15] = "@penulis_d^Ada istilah \"Tanyakan saja pada rumput yang bergoyang\". Kata gua ini perbuatan bodoh, karena ga akan pernah dijawab. Soalnya dia sibuk lagi sibuk goyang. Mending lu nanya sama|rumput|yang|lagi|diem.|";
        array_soalnya_db_lvl1[16] = "@penulis_d^Mobil sport yang sejati itu bukan mobil Ferrari atau Lamborghini. Tapi metromini, coba aja naik,|dijamin|keringetan dan|jantung|deg-degan.|";
        array_soalnya_db_lvl1[17] = "@penulis_d^Persamaan bom teroris di Sarinah dengan albumnya Pak ESBY adalah,|sama-sama|ga meledak|di|pasar.|";
        array_soalnya_db_lvl1[18] = "@penulis_e^Gua suka pacaran sama yang kerudungan.|Soalnya enak,|jakunnya gak|bisa dilihat|orang banyak.|";
        array_soalnya_db_lvl1[19] = "@penulis_e^Temen gua kulitnya selalu kotor, padahal sudah mandi 5 kali,|ternyata|dia|mandinya|tayamum.|";
        array_soalnya_db_lvl1[20] = "@penulis_e^Harga dasi kupu-kupu zaman sekarang itu mahal.|Giliran ada|yang harganya murah,|ternyata masih|kepompong.|";
        array_soalnya_db_lvl1[21] = "@penulis_f^Gua tinggal di Bogor, kerja di Jakarta.|Gua|12 tahun|naek kereta...|Baru turun tadi.|";
        array_soalnya_db_lvl1[22] = "@penulis_f^Di kereta itu dilarang membawa benda berbau menyengat. Tapi tetap saja gerbong kereta bau,|soalnya|ketek|tidak|termasuk benda.|";
        array_soalnya_db_lvl1[23] = "@penulis_f^Pil ekstasi itu dilarang karena bikin mabuk dan lupa diri. Seharusnya ada pil lain yang dilarang juga.|Yaitu pilkada,|karena dapat|membuat mabuk,|mabuk kekuasaan.|";
        array_soalnya_db_lvl1[24] = "@penulis_g^Menurut gua, wanita itu harus seperti kopi tubruk.|Sederhana,|aromanya menggoda,|dan yang terpenting,|enak diseruput.|";
        array_soalnya_db_lvl1[25] = "@penulis_g^Sekarang lagi banyak isu tentang LGBT. Gua tuh jadi khawatir. Kemana-mana jadi gak tenang.|Mudah-mudahan|gak ada|yang tau|ciri-ciri LGBT.|";
        array_soalnya_db_lvl1[26] = "@penulis_g^Gua lagi PDKT sama cewek. Yang gua suka dari dia tuh, kita bisa sama-sama berjuang.|Gua berjuang buat|nembak dia.|Dia berjuang buat|nolak gua.|";
        array_soalnya_db_lvl1[27] = "@penulis_h^FYI, sekarang Gunung Salak sedang aktif. Silahkan dicek, kalo ga aktif|berarti|paketnya|sudah|habis.|";
        array_soalnya_db_lvl1[28] = "@penulis_i^Cinta itu ga harus contact-an tiap saat. Cukup 1 kali SMS aja, tapi isinya bikin bahagia.|Yang,|kost-an|sepi.|Beugggg..... ajib.|";
        array_soalnya_db_lvl1[29] = "@penulis_i^Anak muda jaman sekarang pada punya penyakit sombong. Biar tekor asal kesohor. Contohnya gua. Kemaren di stasiun gua nemu duit 50 rb, gengsi dong.|Gak gua|ambil,|malah gua|tambahin.|";
        array_soalnya_db_lvl1[30] = "@penulis_j^Mantan itu ibarat mimpi basah.|Kita ga pernah tau|datengnya kapan,|tapi bercaknya|jadi kenangan.|";
        array_soalnya_db_lvl1[31] = "@penulis_k^Banyak cowok jomblo sering mengeluh kalau mereka sulit dapat pasangan. Susah kenalan, minder dengan penampilan, ga ada yg bantuin.|Padahal ada cara |ampuh biar mereka dapet|pasangan...|Hamilin.|";
        array_soalnya_db_lvl1[32] = "@penulis_k^Kemarin paman saya marah-marah, karena dia baru saja membeli TV dan ternyata tidak ada layarnya.|Karena TV|yang dia|beli adalah,|TV kabel.|";
        array_soalnya_db_lvl1[33] = "@penulis_k^Teman saya sering dinasehati namun tidak pernah mau pakai helm ketika naik motor. Padahal dia sudah 3x kecelakaan. Mungkin, dia bisa selamat selama ini|karena|dia|keras|kepala.|";
        array_soalnya_db_lvl1[34] = "@penulis_k^Teman saya percaya bahwa jodoh itu di tangan Tuhan. Akibatnya ia menjomblo sampai sekarang,|karena|ia belum|siap bertemu|Tuhan.|";
        array_soalnya_db_lvl1[35] = "@penulis_l^Gua kemaren beli senter bagus dan mahal, tapi ga bisa nyala.|Ga taunya|itu|senter|bek.|";
        array_soalnya_db_lvl1[36] = "@penulis_m^Pemain bola itu sekarang kaya-kaya, ganteng-ganteng,|tapi tiap weekend|kerjanya malah|ngejar-ngejar|cowok di lapangan.|";
        array_soalnya_db_lvl1[37] = "@penulis_m^Cinta itu katanya suci.|Tapi kok|setiap habis bercinta|gue disuruh|mandi junub.|";
        array_soalnya_db_lvl1[38] = "@penulis_c^Nyamuk itu kerjaannya cuma berkembang biak dan menghisap darah. Jadi|kalo ada nyamuk|lagi gak ngisap darah|berarti...|lagi cuti.|";
        array_soalnya_db_lvl1[39] = "@penulis_a^Tips mencegah banjir salah satunya adalah gotong royong membersihkan sungai dari sampah yang menggunung. Kalau sudah bersih kan enak,|kita jadi punya|tempat|sampah|baru.|";
        array_soalnya_db_lvl1[40] = "@penulis_a^Katanya sabar itu susah karena hadiahnya adalah surga. Baguslah kalo susah, coba kalau mudah.|Karena ga enak,|ntar tiap hari|kerjaan kita|tahlilan.|";
        array_soalnya_db_lvl1[41] = "@penulis_a^Banyak hal yang menyebalkan di dalam angkutan umum. Salah satunya adalah melihat 2 orang duduk mesra berpacaran di depan kita. Itu asli ngeselin banget, apalagi setelah tau, bahwa|gua|sedang|naik|ojek.|";
        array_soalnya_db_lvl1[42] = "@penulis_m^Untuk mengatasi keluhan negara tetangga karena asap dari kebakaran hutan, caranya gampang.|Kirim saja|ke negara tetangga|plang bertuliskan|\"Smoking Area.\"|";
        array_soalnya_db_lvl1[43] = "@penulis_m^Berdasarkan statistik, orang lebih banyak meninggal di hari kerja dibandingkan di hari libur. Ini ternyata disebabkan satu faktor.|Hari kerja|ada lima,|hari libur|cuma dua.|";
        array_soalnya_db_lvl1[44] = "@penulis_m^Cowok beristri dua itu merupakan contoh pria yang sukses memadukan dua hal yang sulit disatukan.|Halal|dan|tidak bisa|dipercaya.|";
        array_soalnya_db_lvl1[45] = "@penulis_m^Pekerjaan paling tidak bertanggung jawab itu adalah penghulu.|Dia yang nikahin tapi|bagian ngesahin|nanya sama hadirin.|Bagaimana hadirin ? Sah ?|";


    }

    /// <summary>
    /// 6-piece versions of the same bits in the same slot order, used for questions 5 to 7.
    /// </summary>
    public void soal_full_ori_level2()
    {
        array_soalnya_db_lvl2[1] = "@penulis_a^Perbedaan antara cewek dan bencong saat pakai rok mini.|Kalau cewek|pamer|aurat|, kalau bencong|pamer|urat.|";
        array_soalnya_db_lvl2[2] = "@penulis_a^Cowok impotent ga bisa pakai kondom.|Apalagi kondom|rasa|permen|, ntar takutnya|disangka|Yupi.|";
        array_soalnya_db_lvl2[3] = "@penulis_a^Katanya Moto GP itu mengedepankan safety riding. Gua ga percaya.|Buktinya|Valentino Rossi|belok|gak make|lampu|sen.|";
        array_soalnya_db_lvl2[4] = "@penulis_b^(Riffing)|Mbak yang di sana,|bisa|munduran|dikit ga ?|Cantiknya|kelewatan.|";
        array_soalnya_db_lvl2[5] = "@penulis_a^Beberapa waktu yang lalu teroris telah menyerang cafe Starbuck. Masyarakat dihimbau agar tidak mendatangi Starbuck|untuk|sementara waktu,|apalagi|saat|belum|gajian.|";
        array_soalnya_db_lvl2[6] = "@penulis_a^Istilah \"Rokok Membunuhmu\" yang ada di bungkus rokok menurut gua bullshit ! Apalagi jika merk rokoknya|Starmild,|karena taglinenya|Bikin|Hidup|Lebih|Hidup.|";
        array_soalnya_db_lvl2[7] = "@penulis_a^Sekarang di bungkus rokok ada foto-foto akibat merokok, salah satunya yang ngeliatin paru-paru. Serem ya,|cuma gara-gara|rokok,|dada|lu|bisa|sobek.|";
        array_soalnya_db_lvl2[8] = "@penulis_a^Gua ini|anak IT.|Jadi yang|IT|itu,|nyokap|gua.|";
        array_soalnya_db_lvl2[9] = "@penulis_a^(Riffing) Pasangan yang bagus itu harus saling melengkapi seperti prinsip Yin and Yang, contohnya dapat kita lihat dari mas dan mbak yang ada di depan ini.Mereka memakai|prinsip|Yin dan Yang,|mbaknya|putih,|masnya|.....|";
        array_soalnya_db_lvl2[10] = "@penulis_a^Negara dengan koneksi internet tercepat saat ini adalah Korea Selatan.|Saking cepatnya,|kalau nonton Youtube,|belum diklik,|videonya|udah|tamat.|";
        array_soalnya_db_lvl2[11] = "@penulis_c^Polisi di Indonesia sebaiknya meniru kepolisian yang ada di game GTA.|Karena|polisi|GTA ga|bisa disogok,|tapi|dikode.|";
        array_soalnya_db_lvl2[12] = "@penulis_c^Bokap gua suka ke warnet. Kata bokap gua, warnet jaman dulu itu|beda dengan|jaman sekarang,|kalau|jaman dulu,|mah belum|ada.|";
        array_soalnya_db_lvl2[13] = "@penulis_c^Gua suka kesel kalo gua lagi lirik cewek seksi, pasti temen-temen gua ngeledekin.\"Cieee... pengen lu bugilin ya ?\".|Enak aja,|gua ini anak|baik-baik.|Gua|yang|dibugilin.|";
        array_soalnya_db_lvl2[14] = "@penulis_d^Harta yang paling berharga adalah keluarga.|Kalau|keluarga|yang paling|berharta|adalah keluarga|Cendana|";
        array_soalnya_db_lvl2[15] = "@penulis_d^Ada istilah \"Tanyakan saja pada rumput yang bergoyang\". Kata gua ini perbuatan bodoh, karena ga akan pernah dijawab. Soalnya dia sibuk lagi sibuk goyang.|Mending lu|nanya sama|rumput|yang|lagi|diem.|";
        array_soalnya_db_lvl2[16] = "@penulis_d^Mobil sport yang sejati itu bukan mobil Ferrari atau Lamborghini.|Tapi metromini,|coba aja naik,|dijamin|keringetan dan|jantung|deg-degan.|";
        array_soalnya_db_lvl2[17] = "@penulis_d^Persamaan bom teroris di Sarinah dengan albumnya Pak ESBY|adalah,|sama-sama|ga|meledak|di|pasar.|";
        array_soalnya_db_lvl2[18] = "@penulis_e^Gua suka pacaran sama yang kerudungan.|Soalnya|enak,|jakunnya|gak bisa|dilihat|orang banyak.|";
        array_soalnya_db_lvl2[19] = "@penulis_e^Temen gua kulitnya selalu kotor, padahal sudah mandi|5|kali,|ternyata|dia|mandinya|tayamum.|";
        array_soalnya_db_lvl2[20] = "@penulis_e^Harga dasi kupu-kupu zaman sekarang itu mahal.|Giliran|ada|yang harganya|murah,|ternyata masih|kepompong.|";
        array_soalnya_db_lvl2[21] = "@penulis_f^Gua tinggal di Bogor, kerja di Jakarta.|Gua|12 tahun|naek|kereta...|Baru|turun tadi.|";
        array_soalnya_db_lvl2[22] = "@penulis_f^Di kereta itu dilarang membawa benda berbau menyengat. Tapi tetap saja gerbong kereta|bau,|soalnya|ketek|tidak|termasuk|benda.|";
        array_soalnya_db_lvl2[23] = "@penulis_f^Pil ekstasi itu dilarang karena bikin mabuk dan lupa diri. Seharusnya ada pil lain yang dilarang juga.|Yaitu|pilkada,|karena|dapat|membuat mabuk,|mabuk kekuasaan.|";
        array_soalnya_db_lvl2[24] = "@penulis_g^Menurut gua, wanita itu harus seperti kopi tubruk.|Sederhana,|aromanya|menggoda,|dan yang terpenting,|enak|diseruput.|";
        array_soalnya_db_lvl2[25] = "@penulis_g^Sekarang lagi banyak isu tentang LGBT. Gua tuh jadi khawatir. Kemana-mana jadi gak tenang.|Mudah-mudahan|gak|ada|yang tau|ciri-ciri|LGBT.|";
        array_soalnya_db_lvl2[26] = "@penulis_g^Gua lagi PDKT sama cewek. Yang gua suka dari dia tuh, kita bisa sama-sama berjuang.|Gua berjuang buat|nembak|dia.|Dia berjuang buat|nolak|gua.|";
        array_soalnya_db_lvl2[27] = "@penulis_h^FYI, sekarang Gunung Salak sedang aktif.|Silahkan dicek,|kalo ga aktif|berarti|paketnya|sudah|habis.|";
        array_soalnya_db_lvl2[28] = "@penulis_i^Cinta itu ga harus contact-an tiap saat. Cukup 1 kali SMS aja,|tapi isinya|bikin bahagia.|Yang,|kost-an|sepi.|Beugggg..... ajib.|";
        array_soalnya_db_lvl2[29] = "@penulis_i^Anak muda jaman sekarang pada punya penyakit sombong. Biar tekor asal kesohor. Contohnya gua. Kemaren di stasiun gua nemu|duit|50 rb, gengsi dong.|Gak gua|ambil,|malah gua|tambahin.|";
        array_soalnya_db_lvl2[30] = "@penulis_j^Mantan itu ibarat mimpi basah.|Kita ga pernah tau|datengnya kapan,|tapi|bercaknya|jadi|kenangan.|";
        array_soalnya_db_lvl2[31] = "@penulis_k^Banyak cowok jomblo sering mengeluh kalau mereka sulit dapat pasangan. Susah kenalan, minder dengan penampilan, ga ada yg bantuin.|Padahal ada cara|ampuh biar|mereka|dapet|pasangan...|Hamilin.|";
        array_soalnya_db_lvl2[32] = "@penulis_k^Kemarin paman saya marah-marah, karena dia baru saja membeli TV dan ternyata tidak ada layarnya.|Karena TV|yang dia|beli|adalah,|TV|kabel.|";
        array_soalnya_db_lvl2[33] = "@penulis_k^Teman saya sering dinasehati namun tidak pernah mau pakai helm ketika naik motor. Padahal dia sudah 3x kecelakaan. Mungkin, dia|bisa selamat|selama ini|karena|dia|keras|kepala.|";
        array_soalnya_db_lvl2[34] = "@penulis_k^Teman saya percaya bahwa jodoh itu di tangan Tuhan. Akibatnya ia menjomblo sampai sekarang,|karena|ia|belum|siap|bertemu|Tuhan.|";
        array_soalnya_db_lvl2[35] = "@penulis_l^Gua kemaren beli senter bagus dan mahal, tapi ga bisa nyala.|Ternyata|yang|dibeli|itu|senter|bek.|";
        array_soalnya_db_lvl2[36] = "@penulis_m^Pemain bola itu sekarang kaya-kaya, ganteng-ganteng,|tapi tiap|weekend|kerjanya malah|ngejar-ngejar|cowok|di lapangan.|";
        array_soalnya_db_lvl2[37] = "@penulis_m^Cinta itu katanya suci.|Tapi kok|setiap habis|bercinta|gue disuruh|mandi|junub.|";
        array_soalnya_db_lvl2[38] = "@penulis_c^Nyamuk itu kerjaannya cuma berkembang biak dan menghisap darah. Jadi|kalo ada nyamuk|lagi gak|ngisap darah|berarti...|lagi|cuti.|";
        array_soalnya_db_lvl2[39] = "@penulis_a^Tips mencegah banjir salah satunya adalah gotong royong membersihkan sungai dari sampah yang menggunung. Kalau sudah bersih kan enak,|kita|jadi|punya|tempat|sampah|baru.|";
        array_soalnya_db_lvl2[40] = "@penulis_a^Katanya sabar itu susah karena hadiahnya adalah surga. Baguslah kalo susah, coba kalau mudah.|Karena ga enak,|ntar tiap|hari|kerjaan|kita|tahlilan.|";
        array_soalnya_db_lvl2[41] = "@penulis_a^Banyak hal yang menyebalkan di dalam angkutan umum. Salah satunya adalah melihat 2 orang duduk mesra berpacaran di depan kita. Itu asli ngeselin banget,|apalagi|setelah tau, bahwa|gua|sedang|naik|ojek.|";
        array_soalnya_db_lvl2[42] = "@penulis_m^Untuk mengatasi keluhan negara tetangga karena asap dari kebakaran hutan, caranya gampang.|Kirim saja|ke negara|tetangga|plang|bertuliskan|\"Smoking Area.\"|";
        array_soalnya_db_lvl2[43] = "@penulis_m^Berdasarkan statistik, orang lebih banyak meninggal di hari kerja dibandingkan di hari libur. Ini ternyata disebabkan satu faktor.|Hari kerja|ada|lima,|hari libur|cuma|dua.|";
        array_soalnya_db_lvl2[44] = "@penulis_m^Cowok beristri dua itu merupakan contoh pria yang sukses memadukan dua hal yang sulit|disatukan.|Halal|dan|tidak|bisa|dipercaya.|";
        array_soalnya_db_lvl2[45] = "@penulis_m^Pekerjaan paling tidak bertanggung jawab itu adalah penghulu.|Dia yang nikahin tapi|bagian ngesahin|nanya sama|hadirin.|Bagaimana hadirin ?|Sah ?|";
    }

    /// <summary>
    /// Reads the current slot, substitutes a fallback if it is missing, then splits off the tag and
    /// the setup. The tag is everything before the first '^', and the setup is everything between
    /// that '^' and the first '|'. It writes the tag to txt_pembuat and Pilih_animasi and the setup
    /// to tulisan_materi. load_soal later depends on cari_lokasi_symbol and pembuatnya as set here.
    /// </summary>
    public void load_kalimat1()
    {
        // A local that shadows the static field of the same name; it only makes the loop below
        // react to the first '^'.
        bool cuma_sekali = false;

        text_dari_url.text = array_soalnya_db_lvl3[id_soalnya];
        

        // Entries under two characters count as missing, as do null slots. The fallback replaces
        // only the text field, not the array slot, and load_soal reads the text field, so both
        // parsers see the same string.
        if (text_dari_url.text.Length < 2 || array_soalnya_db_lvl3[id_soalnya] == null || text_dari_url.text == string.Empty) {
            isi_soal_kalo_kosong();
            text_dari_url.text = string_kosong;
        }
        print("n2 : "+text_dari_url.text);
        // Scans the whole string, but only the first '^' counts; any later '^' is ignored.
        for (i = 0; i < text_dari_url.text.Length; i = i + 1)
        {
            if (text_dari_url.text.Substring(i, 1) == "^")
            {
                if (cuma_sekali == false) { 
                // Substring(0, i) keeps any leading '@', so the creator line shows "Bit by : "
                // followed by the tag exactly as stored.
                pembuatnya = text_dari_url.text.Substring(0, i);
                cari_lokasi_symbol = i;

                Pilih_animasi.pembuatnya = pembuatnya;
                txt_pembuat.text = "Bit by : " + pembuatnya;
                print(" i = " + i + " pembuat = " + pembuatnya);
                cuma_sekali = true;
                }

            }

           
        }
        x1 = 0;
        x2 = 0;
        j = 0;
        // Only the first '|' is used here; j keeps counting the rest, but nothing in this method
        // reads it.
        for (i = 0; i < text_dari_url.text.Length; i = i + 1)
        {
            if (text_dari_url.text.Substring(i, 1) == "|")
            {
                if (j == 0)
                {
                    // pembuatnya.Length equals cari_lokasi_symbol, so the length is the index of
                    // the first '|' minus the '^' index minus 1: the text strictly between them.
                    // Example: "@ab^Hi|x|" has '^' at 3 and the first '|' at 6, giving
                    // Substring(4, 2) = "Hi". A string with no '^' leaves both values from the
                    // previous question.
                    cari_katanya = text_dari_url.text.Substring(cari_lokasi_symbol + 1, i - (pembuatnya.Length + 1));
                    tulisan_materi.text = cari_katanya;
                }

                j = j + 1;
            }
        }

    }

    /// <summary>
    /// Splits the current string into kata: kata[0] is the setup and kata[1..] are the pieces
    /// between consecutive '|' characters. It also rebuilds the whole sentence with single spaces
    /// between parts. It needs load_kalimat1 to have run first, and it must run before acak,
    /// because the sentence is taken in unshuffled order. Text after the final '|' is not
    /// collected.
    /// </summary>
    public void load_soal()
    {
        x1 = 0;
        x2 = 0;
        j = 0;
        for (i = 0; i < text_dari_url.text.Length; i = i + 1)
        {
            if (text_dari_url.text.Substring(i, 1) == "|")
            {
                if (j == 0)
                {
                    print(" j = " + j + " pembuat length = " + pembuatnya.Length + " cari_lokasi_symbol = " + cari_lokasi_symbol);
                    cari_katanya = text_dari_url.text.Substring(cari_lokasi_symbol + 1, i - (pembuatnya.Length + 1));
                    kata[0] = cari_katanya;
                    TB_kalimat.text = kata[0];
                    tulisan_materi.text = kata[0];
                    Kalimat_pertama.text = kata[0];
                    kalimat_utuh = cari_katanya;
                    // x1 remembers the previous '|', so each later piece is the text between two
                    // pipes.
                    x1 = i;
                }
                else
                {
                    // Example: in "@ab^Hi|x|yz|" the pipes sit at 6, 8 and 11. At 8, x2 = 2 and
                    // Substring(7, 1) = "x"; at 11, x2 = 3 and Substring(9, 2) = "yz". kata
                    // becomes ["Hi", "x", "yz"] and kalimat_utuh becomes "Hi x yz". Two adjacent
                    // pipes produce an empty piece.
                    x2 = i - x1;
                    cari_katanya = text_dari_url.text.Substring(x1 + 1, x2 - 1);
                    kata[j] = cari_katanya;
                    kalimat_utuh = kalimat_utuh + " " + cari_katanya;
                    x1 = i;
                }
                j = j + 1;



            }
        }
        // The unshuffled sentence goes to the visible field and to Penilaian's static field. acak
        // changes kata afterwards, but not these.
        Txt_kalimat_utuh.text = kalimat_utuh;
        Penilaian.kalimat_utuh = kalimat_utuh;
    }

    /// <summary>
    /// Shuffles slots 1 to total_soal_db of all three arrays in one Fisher–Yates pass, swapping
    /// them with the same index. It then turns array_soalnya_db_lvl3 into the play list: slots 1–4
    /// take the 4-piece version, slots 5–7 the 6-piece version, and slot 8 onward keeps the 8-piece
    /// version. Null values met during the swap are replaced with fallback bits.
    /// </summary>
    public void acak_soal()
    {
        print("bisa download " + bisa_download);
        for (i = 1; i <= total_soal_db; i = i + 1)
        {
            // The values at i are saved first because slot i is overwritten before nomor_acak
            // receives them.
            string soal_lvl1 = array_soalnya_db_lvl1[i];
            string soal_lvl2 = array_soalnya_db_lvl2[i];
            string soal_lvl3 = array_soalnya_db_lvl3[i];
            print("Total data " + total_soal_db);


            // The bits stand at 1 to total_soal_db, and Random.Range with ints excludes its upper
            // bound, so this picks from i to total_soal_db. Each slot swaps only with itself or a
            // later slot.
            int nomor_acak = UnityEngine.Random.Range(i, total_soal_db + 1);
            // Copies the picked slot into i in all three arrays. When nomor_acak equals i, this
            // writes a slot onto itself and the saved value restores it below.
            array_soalnya_db_lvl1[i] = array_soalnya_db_lvl1[nomor_acak];
            array_soalnya_db_lvl2[i] = array_soalnya_db_lvl2[nomor_acak];
            array_soalnya_db_lvl3[i] = array_soalnya_db_lvl3[nomor_acak];

            // The fallback layout follows the static level at the moment of the call, and each of
            // the three calls picks its fallback independently.
            if (soal_lvl1 == null) {
                isi_soal_kalo_kosong();
                soal_lvl1 = string_kosong;
            } 
            array_soalnya_db_lvl1[nomor_acak] = soal_lvl1;

            if (soal_lvl2 == null)
            {
                isi_soal_kalo_kosong();
                soal_lvl2 = string_kosong;
            }
            array_soalnya_db_lvl2[nomor_acak] = soal_lvl2;

            if (soal_lvl3 == null) {
                isi_soal_kalo_kosong();
                soal_lvl3 = string_kosong;
            }
            array_soalnya_db_lvl3[nomor_acak] = soal_lvl3;


            print(i + " " + array_soalnya_db_lvl1[nomor_acak] + "\n" + array_soalnya_db_lvl2[nomor_acak] + "\n" + array_soalnya_db_lvl3[nomor_acak]);
            // Slot i is final after this iteration, because later iterations only touch indices
            // from their own i upward, so replacing the level-3 entry here leaves the shuffle
            // intact. Example: whatever lands in slot 3 is shown from its 4-piece version,
            // matching the level 1 that Loading_soal sets for question 3.
            if (i < 5)
            {
                array_soalnya_db_lvl3[i] = array_soalnya_db_lvl1[i];
            }

            else if (i > 4 && i < 8)
            {
                array_soalnya_db_lvl3[i] = array_soalnya_db_lvl2[i];
            }

            else if (i > 7) {
                // Slots 8 and above already hold the 8-piece version, so their content stays as it
                // is.
                array_soalnya_db_lvl3[i] = array_soalnya_db_lvl3[i];
            }

        }

        // Logs the final play order, one line per slot.
        for (int x = 1; x < total_soal_db+1; x++)
        {
            print(" Urutan : "+x+" "+urutan_soalnya_full[x]+" -> "+array_soalnya_db_lvl3[x]);
        }


        

    }

    /// <summary>
    /// Puts a random fallback bit into string_kosong, one of five, in the layout of the current
    /// level: 4 pieces for level 1, 6 for level 2 and 8 for any level above 2. Random.Range(1, 6)
    /// with ints yields 1 to 5, so a case always matches within a branch. A level of 0 or below
    /// leaves string_kosong unchanged.
    /// </summary>
    public void isi_soal_kalo_kosong () {
        int tombol_berapa = UnityEngine.Random.Range(1, 6);

        if (level == 1)
        {

            switch (tombol_berapa)
            {

                case 1:
                    string_kosong = "@penulis_h^Kemaren gua nyela motor,|tapi ga mau nyala.|Ternyata yang|gua sela,|Motorola|";
                    break;

                case 2:
                    string_kosong = "@penulis_j^Cintaku kepadamu|seperti inti atom.|Kecil sih,|tapi ga bisa|dibagi lagi.|";
                    break;

                case 3:
                    string_kosong = "@penulis_a^Selera cowok dan cewek itu berbeda. Ketika cewek gua bertanya: \"Yang, baju ini lucu ga ?\"|Gw jawab aja :|\"Gak tau.|Suruh open-mic|aja dulu.\"|";
                    break;

                case 4:
                    string_kosong = "@penulis_a^Di Amerika Serikat,|punya pantat burik itu|dianggap|keren.|BADASS !|";
                    break;

                case 5:
                    string_kosong = "@penulis_n^Dari kecil gue gak pernah dirayain ulang tahun pakai kue ulang tahun, selalu nasi kuning. SD nasi kuning, SMP nasi kuning, tapi Alhamdullilah akhirnya sekarang pakai kue tart.|Tapi setelah|dibelah|nasi|kuning.|";
                    break;


            }
        }

        if (level == 2)
        {

            switch (tombol_berapa)
            {

                case 1:
                    string_kosong = "@penulis_h^Kemaren gua nyela motor,|tapi|ga mau nyala.|Ternyata|yang gua|sela,|Motorola|";
                    break;

                case 2:
                    string_kosong = "@penulis_j^Cintaku kepadamu|seperti|inti atom.|Kecil sih,|tapi|ga bisa|dibagi lagi.|";
                    break;

                case 3:
                    string_kosong = "@penulis_a^Selera cowok dan cewek itu berbeda. Ketika cewek gua bertanya: \"Yang, baju ini lucu ga ?\"|Gw jawab aja :|\"Gak|tau.|Suruh|open-mic|aja dulu.\"|";
                    break;

                case 4:
                    string_kosong = "@penulis_a^Di Amerika Serikat,|punya|pantat|burik itu|dianggap|keren.|BADASS !|";
                    break;

                case 5:
                    string_kosong = "@penulis_n^Dari kecil gue gak pernah dirayain ulang tahun pakai kue ulang tahun, selalu nasi kuning. SD nasi kuning, SMP nasi kuning, tapi Alhamdullilah akhirnya sekarang pakai|kue tart.|Tapi|setelah|dibelah|nasi|kuning.|";
                    break;


            }
        }

        // Levels 4 to 8 set by judul_level also land here and get the 8-piece layout.
        if (level > 2)
        {

            switch (tombol_berapa)
            {

                case 1:
                    string_kosong = "@penulis_h^Kemaren gua nyela motor,|tapi|ga mau|nyala.|Ternyata|yang|gua|sela,|Motorola|";
                    break;

                case 2:
                    string_kosong = "@penulis_j^Cintaku kepadamu|seperti|inti|atom.|Kecil sih,|tapi|ga bisa|dibagi|lagi.|";
                    break;

                case 3:
                    string_kosong = "@penulis_a^Selera cowok dan cewek itu berbeda. Ketika cewek gua bertanya: \"Yang, baju ini lucu ga ?\"|Gw|jawab|aja :|\"Gak|tau.|Suruh|open-mic|aja dulu.\"|";
                    break;

                case 4:
                    string_kosong = "@penulis_a^Di|Amerika|Serikat,|punya|pantat|burik itu|dianggap|keren.|BADASS !|";
                    break;

                case 5:
                    string_kosong = "@penulis_n^Dari kecil gue gak pernah dirayain ulang tahun pakai kue ulang tahun, selalu nasi kuning. SD nasi kuning, SMP nasi kuning, tapi Alhamdullilah akhirnya sekarang|pakai|kue|tart.|Tapi|setelah|dibelah|nasi|kuning.|";
                    break;


            }
        
        }
    }
}
