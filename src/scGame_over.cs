/*
 * Runs the game-over screen: it shows one of three result panels by status with a random tip,
 * reads the player's name and best score from a local SQLite file, and decides whether the new
 * score goes to the online leaderboard, the local file only, or nowhere. Start launches a
 * connectivity probe and the local read. Update then, every frame, builds the leaderboard request
 * from the shared name list and either reports being offline or calls online. online compares skor
 * with the stored best and the board's lowest score, submits once through a coroutine, writes the
 * local best and reveals the continue button.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using Mono.Data.Sqlite;
using System.Data;
using System;

public class scGame_over : MonoBehaviour {
	// for quotes tips
    Text quotes;
	Text tscore;
    Text quotes_waktu;
	Text score_waktu;
    Text quotes_bubar;
    Text score_bubar;
    Text judul_masukkan;

    Text ucapan;

    /// <summary>
    /// Static score of the finished round, compared with skor_dari_database and skor_terkecil.
    /// </summary>
    public static int skor = 0;
    /// <summary>
    /// Lowest score on the online board; not assigned in this class, so it stays 0 unless other
    /// code sets it.
    /// </summary>
    public static int skor_terkecil = 0;
    /// <summary>
    /// Best score read from the local database by db_username.
    /// </summary>
    public static int skor_dari_database = 0;

	int number;

    public static string username = string.Empty;
    /// <summary>
    /// The name search runs each frame until leaderboard data has arrived, that is until
    /// jumlah_data is above 0.
    /// </summary>
    public static bool cuma_sekali = true;
    public static bool sekali_simpan_db =true;
    /// <summary>
    /// Static guard so the leaderboard submission starts only once.
    /// </summary>
    public static bool sekali_simpan_dreamloe = true;
    public static string ada_nama_di_url_utama = string.Empty;
    /// <summary>
    /// Fixed 100-slot name and score lists, with jumlah_data entries in use; filled outside this
    /// class.
    /// </summary>
    public static string[] namanya = new string[100];
    public static string[] skornya = new string[100];
    public static int jumlah_data = 0;

    /// <summary>
    /// Leaderboard request address; empty until the name search has data, which blocks submission
    /// in online.
    /// </summary>
    public static string param = string.Empty;
    /// <summary>
    /// Becomes 1 once username is found among the board's names.
    /// </summary>
    public static int param_utama = 0;

    WWW php_data;

    /// <summary>
    /// Selects the ending: "ngebomb", "waktu" or "bubar"; any other value shows no panel and no
    /// message.
    /// </summary>
    public static string status;  
    public static int score;

    public static string vText;
    /// <summary>
    /// This class only ever sets it to "offline"; any other value lets Update call online.
    /// </summary>
    public static string koneksinya;

    int i;
    int x1;
    int x2;

    int j;
    int g;
    int jarak;    
    public static int xnama1;
    public static int xnama2;
    /// <summary>
    /// Rows counted by db_update_skor; being static, it keeps growing across calls.
    /// </summary>
    public static int jml_data_db = 0;

    public SqliteConnection con_db;
    public SqliteCommand cmd_db;
    public SqliteDataReader rdr;
    public string path;
    string user;

    Pilih_animasi animasi = new Pilih_animasi();

    void Awake()
    {
    }

    void Start()
    {
        // The probe runs in the background, so until it finishes Update acts on whatever
        // koneksinya already holds.
        StartCoroutine(cek_koneksi());

        // Loads username and skor_dari_database before online compares against them.
        db_username();

        // The integer Range excludes its upper bound, so number is 1, 2 or 3, one per quote case.
        number = UnityEngine.Random.Range(1, 4);   
        animasi.kembalikan_seperti_semula();

        ucapan = GameObject.Find("ucapan_selamat").GetComponent<Text>();

        // Each status shows its own panel and hides the other two; all three quote sets use the
        // same number.
        if (status == "ngebomb")
        {
            quotes = GameObject.Find("ngebomb").transform.FindChild("quotes").GetComponent<Text>();
            tscore = GameObject.Find("ngebomb").transform.FindChild("score").GetComponent<Text>();
            tscore.text = "Score : " + skor;

            GameObject.Find("ngebomb").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("waktu_habis").transform.localScale = new Vector3(0, 0, 0);
            GameObject.Find("bubar").transform.localScale = new Vector3(0, 0, 0);

            switch (number)
            {
                case 1:
                    quotes.text = "Kegagalan adalah sebuah pelajaran. Untuk itu tetaplah semangat :)";
                    break;
                case 2:
                    quotes.text = "Membuat materi stand up comedy itu mudah, yang susah lucunya";
                    break;
                case 3:
                    quotes.text = "Udah, ga apa-apa kok. Lama-lama juga pasti bisa kok";
                    break;
                default:
                    break;
            }
        }

        if (status == "waktu")
        {
            quotes_waktu = GameObject.Find("waktu_habis").transform.FindChild("quotes").GetComponent<Text>();
            score_waktu = GameObject.Find("waktu_habis").transform.FindChild("score").GetComponent<Text>();
            score_waktu.text = "Score : " + skor;

            GameObject.Find("ngebomb").transform.localScale = new Vector3(0, 0, 0);
            GameObject.Find("waktu_habis").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("bubar").transform.localScale = new Vector3(0, 0, 0);

            switch (number)
            {
                case 1:
                    quotes_waktu.text = "Yuk, follow Komunitas Komedi Kota di @KomediKota_KK";
                    break;
                case 2:
                    quotes_waktu.text = "Kunjungi \nwww.komedikota.example\n untuk mengetahui hal-hal gokil seputar Komunitas Komedi Kota";
                    break;
                case 3:
                    quotes_waktu.text = "Terima kasih sudah memainkan game ini :) ";
                    break;
                default:
                    break;
            }
        }

        if (status == "bubar")
        {
            quotes_bubar = GameObject.Find("bubar").transform.FindChild("quotes").GetComponent<Text>();
            score_bubar = GameObject.Find("bubar").transform.FindChild("score").GetComponent<Text>();
            score_bubar.text = "Score : " + skor;

            GameObject.Find("ngebomb").transform.localScale = new Vector3(0, 0, 0);
            GameObject.Find("bubar").transform.localScale = new Vector3(1, 1, 1);
            GameObject.Find("waktu_habis").transform.localScale = new Vector3(0, 0, 0);
            switch (number)
            {
                case 1:
                    quotes_bubar.text = "Tidak ada yang lebih berat dibandingkan kehilangan penonton";
                    break;
                case 2:
                    quotes_bubar.text = "Jangan pernah salahkan penonton jika kamu gagal di panggung";
                    break;
                case 3:
                    quotes_bubar.text = "Terus berlatih dan tetap semangat :) ";
                    break;
                default:
                    break;
            }
        }

        Main_menu_script.status = 1;

        // A zero score can't beat a stored best of 0 or more, so the continue button appears at
        // once.
        if (skor == 0)
        {
            GameObject.Find("Button").transform.localScale = new Vector3(1, 1, 1);
        }
    }

    /// <summary>
    /// Called every frame while not offline. Beating both the local best and the board's lowest
    /// submits online, and the coroutine shows the button later; beating only the local best saves
    /// locally and shows the button; otherwise only the button is shown. E.g. with best 40 and
    /// lowest 60, a score of 70 goes online, 50 stays local, and 30 is not saved.
    /// </summary>
    public void online()
    {
        if (skor > skor_dari_database)
        {
            if (skor > skor_terkecil)
            {
                // Waits until the name search has built the request.
                if(param!=string.Empty)
                {
                    if (sekali_simpan_dreamloe == true)
                    {
                        StartCoroutine(masukin_ke_dreamlo());
                        sekali_simpan_dreamloe = false;
                    }

                    if (status == "ngebomb")
                    {
                        ucapan.text = "Meskipun kamu ngebomb, tapi setidaknya kamu hoki masuk daftar 20 komika terlucu. Selamat ya :)";
                    }

                    if (status == "waktu")
                    {
                        ucapan.text = "Selamat kamu masuk daftar 20 komika terlucu !";
                    }

                    if (status == "bubar")
                    {
                        ucapan.text = "Walau penonton bubar, tapi game ini mengakui kehebatanmu. Selamat kamu masuk daftar Top 20 !";
                    }

                    // The local best is written as well as the online submission.
                    db_update_skor();
                }
            }

            else if(skor <= skor_terkecil)
            {
                // A score that doesn't beat the leaderboard's lowest is still a personal best, so
                // it is saved locally only.
                db_update_skor();

                if (status == "ngebomb")
                {
                    ucapan.text = "Meskipun kamu ngebomb, tapi setidaknya kamu ada peningkatan skor.";
                }

                if (status == "waktu")
                {
                    ucapan.text = "Good job ! Tapi belum bisa masuk ke dalam daftar 20 Komika Terlucu.";
                }

                if (status == "bubar")
                {
                    ucapan.text = "Skormu meningkat dari sebelumnya. Mungkin kamu cocoknya memang tanpa penonton.";
                }

                GameObject.Find("Button").transform.localScale = new Vector3(1, 1, 1);
            }
        }       
        else if (skor <= skor_dari_database)
        {
            GameObject.Find("Button").transform.localScale = new Vector3(1, 1, 1);
        }        
    }

    /// <summary>
    /// Chooses the request form: add-pipe if username appears in the first jumlah_data names,
    /// otherwise add. Each entry overwrites param, so the post-loop check restores the found form.
    /// E.g. names a, b, c with username b: entry b sets add-pipe, entry c resets it to add, then
    /// param_utama 1 puts add-pipe back. With no data, param stays empty.
    /// </summary>
    public void cari_nama_di_dreamlo_utama()
    {
        if (cuma_sekali == true)
        {
            for (int i = 0; i < jumlah_data; i++)
            {
                if (namanya[i] == username)
                {
                    param = "http://dreamlo.com/lb/YOUR_DREAMLO_PRIVATE_CODE/add-pipe/" + WWW.EscapeURL(username) + "/" + skor;
                    param_utama = 1;
                }

                else
                {
                    param = "http://dreamlo.com/lb/YOUR_DREAMLO_PRIVATE_CODE/add/" + WWW.EscapeURL(username) + "/" + skor;
                }
            }

            if (param_utama == 1)
            {
                param = "http://dreamlo.com/lb/YOUR_DREAMLO_PRIVATE_CODE/add-pipe/" + WWW.EscapeURL(username) + "/" + skor;
            }
        }

        // Searching stops only after data has arrived, so an empty list is searched again next
        // frame.
        if (jumlah_data > 0)
        {
            cuma_sekali = false;
        }
    }

    /// <summary>
    /// Sends param as a GET request and yields until the response or an error arrives.
    /// </summary>
    IEnumerator masukin_ke_dreamlo()
    {
        php_data = new WWW(param);
        Debug.Log(param);
        yield return php_data;
        vText = php_data.text;       

        // The continue button appears once the server has answered, or failed to.
        GameObject.Find("Button").transform.localScale = new Vector3(1, 1, 1);
        if (vText != string.Empty)
        {
            Debug.Log("Berhasil " + vText);
        }
    }

    public void kembali()
    {
        Application.LoadLevel("main_menu"); 
    }

    /// <summary>
    /// Opens the local database, writes skor as text to the row whose nama equals username, then
    /// scans all rows and counts them into jml_data_db; any exception is logged and swallowed.
    /// </summary>
    public void db_update_skor()
    {
        try
        {
            // Outside Android the file is opened in place under StreamingAssets.
            if (Application.platform != RuntimePlatform.Android)
            {
                path = Application.dataPath + "/StreamingAssets/db.db";
            }

            else
            {
                // On Android, StreamingAssets sit inside the APK and can only be read through WWW,
                // so the bundled file is copied once to persistent storage; later runs reuse that
                // copy and keep its writes.
                path = Application.persistentDataPath + "/db.db";

                if (!System.IO.File.Exists(path))
                {
                    WWW loadDB = new WWW("jar:file://" + Application.dataPath + "!/assets/db.db");
                    // Spins on the main thread until the bundled file is read, holding the frame
                    // meanwhile.
                    while (!loadDB.isDone) { }
                    System.IO.File.WriteAllBytes(path, loadDB.bytes);
                }
            }

            con_db = new SqliteConnection(@"URI=file:" + path);
            con_db.Open();

            // Parameters keep username out of the SQL text.
            cmd_db = new SqliteCommand(@"UPDATE username_dua SET skor=@skor WHERE nama=@nama", con_db);
            cmd_db.Parameters.AddWithValue("@skor", skor.ToString());
            cmd_db.Parameters.AddWithValue("@nama", username);
            cmd_db.ExecuteNonQuery();

            cmd_db = new SqliteCommand("SELECT * FROM username_dua", con_db);
            IDataReader rdr = cmd_db.ExecuteReader();
            while (rdr.Read())
            {
                user = rdr.GetString(1);
                jml_data_db++;
            }

            rdr.Close();
            rdr = null;

            cmd_db.Dispose();
            cmd_db = null;

            con_db.Close();
            con_db = null;
        }

        catch (Exception exc)
        {
            Debug.Log(exc.ToString());
        }
    }

    /// <summary>
    /// Reads every row of username_dua, each row overwriting the one before, so the last row
    /// supplies username from column 1 and skor_dari_database parsed from the text in column 2. An
    /// empty table leaves both as they were; a non-numeric score throws, and the catch logs it.
    /// </summary>
    public void db_username()
    {
        try
        {
            if (Application.platform != RuntimePlatform.Android)
            {
                path = Application.dataPath + "/StreamingAssets/db.db";
            }

            else
            {
                path = Application.persistentDataPath + "/db.db";

                if (!System.IO.File.Exists(path))
                {
                    WWW loadDB = new WWW("jar:file://" + Application.dataPath + "!/assets/db.db");
                    while (!loadDB.isDone) { }
                    System.IO.File.WriteAllBytes(path, loadDB.bytes);
                }
            }

            con_db = new SqliteConnection(@"URI=file:" + path);
            con_db.Open();

            if (con_db.State == ConnectionState.Open)
            {
                Debug.Log(path + " is connected");
            }

            cmd_db = new SqliteCommand("SELECT * FROM username_dua", con_db);
            IDataReader rdr = cmd_db.ExecuteReader();
            while (rdr.Read())
            {
                username = rdr.GetString(1);
                skor_dari_database = Int32.Parse(rdr.GetString(2));
            }

            rdr.Close();
            rdr = null;

            cmd_db.Dispose();
            cmd_db = null;

            con_db.Close();
            con_db = null;
        }

        catch (Exception exc)
        {
            Debug.Log(exc.ToString());
        }
    }


    /// <summary>
    /// An empty or failed response from a fixed external page marks the player offline; a non-empty
    /// one changes nothing.
    /// </summary>
    IEnumerator cek_koneksi()
    { 
        php_data = new WWW("https://www.facebook.com/");
        yield return php_data;
        vText = php_data.text;

        if (vText == null || vText.Length == 0)
        {
            koneksinya = "offline";
        }
    }

    /// <summary>
    /// Runs the name search and the save logic every frame, so the message can change as the probe
    /// result and leaderboard data arrive.
    /// </summary>
    void Update()
    {
        cari_nama_di_dreamlo_utama();
        Debug.Log("Skor terkecil : " + skor_terkecil);
        if (koneksinya == "offline")
        {
            if (status == "ngebomb" || status == "waktu" || status == "bubar")
            {
                ucapan.text = "Maaf, Anda tidak terkoneksi internet. Skor Anda tidak bisa disimpan.";
            }

            // Offline, the button appears so the player can leave without saving.
            GameObject.Find("Button").transform.localScale = new Vector3(1, 1, 1);
        }

        else
        {
            online();
        }
    }
}
