/*
 * Runs the main menu. It shows the saved player name and best score from a local SQLite file,
 * fetches a page of news items from one of three sites, scrolls those items across a ticker, and
 * routes buttons to other scenes. Start reads the database, then starts GetPHPData, which fills
 * beritanya from slot 1 and sets jumlah_berita; Update waits for that count before showing any
 * item. The news array, counters and flags are static, so they keep their values when the scene
 * loads again, and Start resets only x_berita1.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.IO;
using UnityEngine.SceneManagement;
using Mono.Data.Sqlite;
using System.Data;

public class Main_menu_script : MonoBehaviour
{

    public Animator main_menunya;
    public static int munculkan_play;
    /// <summary>
    /// Items stand in slots 1 to jumlah_berita, and slot 0 is never filled. A page with more than
    /// 99 items overruns the array, and the exception sends GetPHPData to the offline messages.
    /// </summary>
    public static string[] beritanya = new string[100];
    public static int jumlah_berita = 0;
    public static int urutan_berita = 0;
    private Text username;
    private Text skor;
    private Text berita1;
    private Text loading_berita;
    public static string user;
    public static string skornya;
    public static int status = 0;

    public SqliteConnection con_db;
    public SqliteCommand cmd_db;
    public SqliteDataReader rdr;
    public string path;
    public static int acak_banner;
    public static int acak_badan;
    public static int acak_kaos;
    public static int acak_rambut;
    public static int acak_kumis;
    public static int acak_kacamata;

    /// <summary>
    /// Ticker x position. It starts at 800, moves 2 to the left each frame and wraps back after
    /// passing -497.
    /// </summary>
    public static int x_berita1;
    private WWW php_data;
    private string vText;
    public static string param; // news page URL
    public static int acak_link;

    public static int lok_simbol_berita2;
    public static int lok_simbol_berita1;

    /// <summary>
    /// False tells Update to advance to the next item. It is set true once that item is shown and
    /// cleared when the ticker wraps.
    /// </summary>
    public static bool acak_sekali = false;

    // Use this for initialization
    void Start()
    {

        username = GameObject.Find("username").GetComponent<Text>();
        skor = GameObject.Find("skor").GetComponent<Text>();


        berita1 = GameObject.Find("Text_berita1").GetComponent<Text>();
        loading_berita = GameObject.Find("Text_loading_berita").GetComponent<Text>();
        loading_berita.text = "Connecting Server....";

        x_berita1 = 800;



        GameObject.Find("breaking_news").transform.localScale = new Vector3(0, 0, 0);



        if (status == 0)
        {
            main_menunya = GameObject.Find("Main_menu").GetComponent<Animator>();

        }

        if (status == 1)
        {
            main_menunya = GameObject.Find("Main_menu").GetComponent<Animator>();
            status = 0;

        }


        db_username();
        StartCoroutine(GetPHPData()); // fetch the news text from the web

    }

    public void play_game()
    {

        // The int form of Random.Range excludes its upper bound: acak_banner gives 1–4, acak_badan
        // 1–3, acak_kaos 1–4, acak_rambut 1–6, acak_kumis 1–4 and acak_kacamata 1–4.
        acak_banner = Random.Range(1, 5);
        acak_badan = Random.Range(1, 4);
        acak_kaos = Random.Range(1, 5);
        acak_rambut = Random.Range(1, 7);
        acak_kumis = Random.Range(1, 5);
        acak_kacamata = Random.Range(1, 5);

        Pilih_animasi.bannernya = acak_banner;
        Pilih_animasi.badannya = acak_badan;
        Pilih_animasi.kaosnya = acak_kaos;
        Pilih_animasi.rambut = acak_rambut;
        Pilih_animasi.kumis = acak_kumis;
        Pilih_animasi.kacamata = acak_kacamata;


        // Resets flags and counters read by other scenes' scripts, so the next round starts from
        // these values.
        ShuffleArray.acak_sekali = true;
        ShuffleArray.id_soalnya = 0;
        Highscores.cuma_sekali = false;
        main_menunya.SetInteger("Munculkan", 1);
        Application.LoadLevel("animasi");
        scGame_over.cuma_sekali = true;
        GoogleMobileAdsDemoScript.ada_banner = 0;
        GoogleMobileAdsDemoScript.sekali_bar = false;
        scGame_over.cuma_sekali = true;

        scGame_over.sekali_simpan_db = true;
        scGame_over.sekali_simpan_dreamloe = true;

    }

    /// <summary>
    /// Plays the hide animation, waits one second, then loads the game scene.
    /// </summary>
    private IEnumerator Hilangkan()
    {
        main_menunya.SetInteger("Munculkan", 1);
        yield return new WaitForSeconds(1f);

        Application.LoadLevel("animasi");
    }






    IEnumerator GetPHPData()
    {
        // Start a download of the given URL

        acak_link = Random.Range(1, 4);

        // Random.Range(1, 4) yields 1 to 3, so one of the three cases always sets param.
        switch (acak_link)
        {
            case 1:
                param = "http://news-one.example/";
                break;
            case 2:
                param = "http://news-two.example/";
                break;
            case 3:
                param = "http://news-three.example/";
                break;
        }


        php_data = new WWW(param);

        // Wait until download is done
        yield return php_data;
        vText = php_data.text;


        try
        {
            // Each fetch counts its items afresh. It stops 10000 characters before the end, so a
            // shorter page, or one with no items, finds none and gets the offline messages.
            jumlah_berita = 0;
            for (int x = 0; x < vText.Length - 10000; x++)
            {

                // Items sit between "b~" and "~b". Example: "b~" at 10 and "~b" at 16 give
                // Substring(12, 4), the four characters between the markers. A "~b" with no "b~"
                // before it reuses the last stored start.
                if (vText.Substring(x, 2) == "b~")
                {
                    lok_simbol_berita1 = x;

                }


                if (vText.Substring(x, 2) == "~b")
                {
                    lok_simbol_berita2 = x;

                    jumlah_berita++;
                    beritanya[jumlah_berita] = vText.Substring(lok_simbol_berita1 + 2, (lok_simbol_berita2 - lok_simbol_berita1) - 2);
                }

            }
            if (jumlah_berita == 0)
            {
                berita_offline();
            }
            // Shuffles fetched and offline items alike before Update shows them.
            acak();

        }
        catch (System.Exception e)
        {
            // Offline items fill slots 1 to 6, as fetched items do, and set the count to 6,
            // overriding any partial fetch.
            berita_offline();
            acak();
            Debug.Log(e.ToString());
        }

    }

    public void acak()
    {

        for (int i = 1; i <= jumlah_berita; i++)
        {
            string temp = beritanya[i];

            // Fisher-Yates over slots 1 to jumlah_berita, where the fetched items stand; the int
            // upper bound is exclusive.
            int r = Random.Range(i, jumlah_berita + 1);

            beritanya[i] = beritanya[r];
            beritanya[r] = temp;

        }

    }

    /// <summary>
    /// Fallback messages, used when the page yields no items or parsing throws.
    /// </summary>
    public void berita_offline()
    {
        jumlah_berita = 6;

        beritanya[1] = "Follow @OurGameStudio untuk mengetahui hal-hal seputar game ini";
        beritanya[2] = "Follow @OurCommunity untuk mengetahui kegiatan komunitas kami";
        beritanya[3] = "Bangsa yang sehat adalah bangsa tanpa narkoba.";
        beritanya[4] = "Hidup menjadi lebih indah tanpa narkoba.";
        beritanya[5] = "Prestasi atau Narkoba? Anda pasti tahu mana yang lebih berharga?";
        beritanya[6] = "Cek selalu Event untuk mengetahui event @OurCommunity mendatang";

    }

    void Update()
    {



        // The ticker appears once x_berita1 first drops below 800, and Update never hides it
        // again.
        if (x_berita1 < 800)
        {

            GameObject.Find("breaking_news").transform.localScale = new Vector3(1, 1, 1);

        }

        if (jumlah_berita > 0)
        {
            loading_berita.text = string.Empty;
            if (acak_sekali == false)
            {
                // urutan_berita continues from wherever the static last stood, so only the first
                // visit begins at slot 1.
                urutan_berita = urutan_berita + 1;
                // Cycles slots 1 to 10, or up to jumlah_berita when fewer items stand there.
                if (urutan_berita > 10 || urutan_berita > jumlah_berita)
                {
                    urutan_berita = 1;
                }

                berita1.text = beritanya[urutan_berita];
                acak_sekali = true;
            }

        }
        // Trace: starting from 800, x reaches -498 after 649 frames. That passes -497, so the text
        // jumps back to 800 and the next item is picked on the following frame.
        if (x_berita1 > -500 && jumlah_berita > 0)
        {
            x_berita1 = x_berita1 - 2;

            if (x_berita1 < -497)
            {
                x_berita1 = 800;
                acak_sekali = false;
            }

            GameObject.Find("Text_berita1").transform.position = new Vector3(x_berita1, -377, 0);

        }

    }



    public void db_username()
    {

        try
        {
            // Desktop builds and the editor read the file under StreamingAssets. On Android that
            // folder sits inside the APK, so the file is copied once to persistent storage and
            // opened from there.
            if (Application.platform != RuntimePlatform.Android)
                path = Application.dataPath + "/StreamingAssets/db.db";
            else
            {
                path = Application.persistentDataPath + "/db.db";
                if (!File.Exists(path))
                {
                    WWW loadDB = new WWW("jar:file://" + Application.dataPath + "!/assets/db.db");
                    // Blocks the frame until the copy out of the APK finishes.
                    while (!loadDB.isDone)
                    {
                    }
                    File.WriteAllBytes(path, loadDB.bytes);
                }
            }

            con_db = new SqliteConnection("URI=file:" + path);

            con_db.Open();

            cmd_db = new SqliteCommand("SELECT * FROM username_dua", con_db);
            IDataReader rdr = cmd_db.ExecuteReader();


            // Each row overwrites user and skornya, so the last row read wins.
            while (rdr.Read())
            {
                user = rdr.GetString(1);
                skornya = rdr.GetString(2);
                Debug.Log("Sdo : " + skornya);
            }

            username.text = user;
            Debug.Log("user " + user);

            // Looks for "~z" in the stored name. Example: "xxBudi~z" has it at 6, so the label
            // shows Substring(2, 4), "Budi", and the score label shows "Best " plus skornya.
            // Without the marker, the label keeps the whole string and the score label is
            // unchanged.
            for (int x = 0; x < user.Length - 1; x++)
            {
                if (user.Substring(x, 2) == "~z")
                {
                    username.text = user.Substring(2, x - 2);
                    skor.text = "Best " + skornya;
                }
            }

            rdr.Close();
            rdr = null;
            cmd_db.Dispose();
            cmd_db = null;
            con_db.Close();
            con_db = null;

        }
        catch (System.Exception e2)
        {
            // Failures are only logged, and the labels keep whatever they held.
            Debug.Log(e2.ToString());

        }

    }

    public void exitkan()
    {
        Application.Quit();

    }

    public void klasemen()
    {
        Application.LoadLevel("topten");
    }

    public void credit()
    {
        // Set before the load so the Credit scene can read it: 1 here, 2 from event_kita.
        PanelCredit.pilih = 1;
        Application.LoadLevel("Credit");
    }

    public void event_kita()
    {
        PanelCredit.pilih = 2;
        Application.LoadLevel("Credit");
    }



    public void kembali_kemenu()
    {
        Application.LoadLevel("Main_menu");
    }

    public void link_webZalvoNix()
    {
        Application.OpenURL("http://community.example/");
    }



}
