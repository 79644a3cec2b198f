// The start's scene table: what the scene files would hold, since Unity's scenes can't be read
// here. Each builder creates the scene's scripts and sets the links the scene would set; named
// objects come into being when first looked up.
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public static class Scenes
{
    public static void Register()
    {
        PlayerLoop.Register("signup", () =>
        {
            var signup = Script<Sc_signup>();
            signup.status = Find<Text>("status");
            signup.pswd = Find<InputField>("pswd");
            signup.pswd_c = Find<InputField>("pswd_c");
        });
        PlayerLoop.Register("splash", () => Script<Jalankan_awal2>());
        PlayerLoop.Register("Main_menu", () =>
        {
            Script<Main_menu_script>();
            Script<Jumlah_username>();
            Script<Test01>();
        });
        PlayerLoop.Register("animasi", () =>
        {
            // Missing art: each picture is a blank placeholder. The scene holds the costume pieces,
            // the leavers turned away and the helmets hidden until the scripts show them.
            foreach (var name in "banner1 banner2 banner3 banner4 badan badan2 badan3 kaos2 kaos3 kaos4 rambut1 rambut2 rambut3 topi kumis kacamata penonton_kerudung_balikarah penontoncokiri_balikarah penontoncw_balikarah penontoncokanan_balikarah helm helm2".Split(' '))
                Picture(name).transform.localScale = new Vector3(0, 0, 0);
            foreach (var name in "penontonkerudung penontoncokiri penontoncw penontoncokanan normal01 100normal01 100ngomong 100gagal01 100berhasil 80normal 80berhasil 80ngomong 80gagal 60normal 60berhasil 60ngomong 60gagal 40normal 40berhasil 40ngomong 40gagal 20normal 20berhasil 20ngomong 20gagal 00normal 00berhasil 00ngomong 00gagal".Split(' '))
                Picture(name);
            var stage = Script<Pilih_animasi>();
            stage.Txt_mental = Find<InputField>("Txt_mental");
            stage.suara_tawa = stage.GetComponent<AudioSource>();
            // The sounds are missing art: each clip is a blank one named after its field.
            foreach (var field in typeof(Pilih_animasi).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
                field.SetValue(stage, new AudioClip { name = field.Name });
            Script<Menu>();
        });
        PlayerLoop.Register("game", () =>
        {
            for (int i = 1; i <= 8; i++)
                GameObject.Find("Button" + i).transform.FindChild("Text" + i).GetComponent<Text>().text = "Loading...";
            GameObject.Find("Submit").GetComponent<Text>().text = "Submit";
            GameObject.Find("Panel_Cara_Main").transform.FindChild("cara_board");
            var shuffle = Script<ShuffleArray>();
            var tutorial = Script<cara_main>();
            var klik = Script<KlikKata>();
            var timer = Script<Timer>();
            Script<Klik_untuk_jawab>();
            Script<Penilaian>();
            Script<Refresh_soal>();
            Script<Sc_timer>();
            // The bit's raw text, the full sentence and the sentence being built are the game's
            // own fields, not shown to the player.
            shuffle.kata = Enumerable.Repeat(string.Empty, 9).ToList();
            shuffle.text_dari_url = Hidden("text_dari_url");
            shuffle.Txt_kalimat_utuh = Hidden("Txt_kalimat_utuh");
            shuffle.TB_kalimat = Hidden("TB_kalimat");
            shuffle.tulisan_materi = Find<Text>("Tulisan_materinya");
            shuffle.Kalimat_pertama = Find<Text>("Kalimat_pertama");
            shuffle.tutorial = tutorial;
            tutorial.mulai = shuffle;
            tutorial.text1 = GameObject.Find("Button1").transform.FindChild("Text1").GetComponent<Text>();
            klik.TB_kalimat = shuffle.TB_kalimat;
            klik.Urutan_tombol = Hidden("Urutan_tombol");
            timer.LoadingBar = Find<Image>("LoadingBar");
            timer.Detik = GameObject.Find("Timer_bulet").transform.FindChild("Center").FindChild("Detik").GetComponent<Text>();
            timer.Mental = Find<Text>("Mental");
            timer.TB_kalimat = shuffle.TB_kalimat;
            timer.Txt_kalimat_utuh = shuffle.Txt_kalimat_utuh;
        });
        PlayerLoop.Register("game_over", () =>
        {
            Script<scGame_over>();
            Leaderboard();
            // The continue button stays hidden until the game over screen shows it.
            var button = GameObject.Find("Button");
            button.GetComponent<Text>().text = "Lanjut";
            button.transform.localScale = new Vector3(0, 0, 0);
        });
        PlayerLoop.Register("topten", () =>
        {
            Leaderboard();
            Script<KeMenuUtama>();
        });
        PlayerLoop.Register("Credit", () =>
        {
            var panel = Script<PanelCredit>();
            panel.loading = Find<Text>("loading");
            panel.loading2 = Find<Text>("loading2");
            panel.info = Find<Text>("info");
            panel.pengumuman = GameObject.Find("Canvas").transform.FindChild("pengumuman").GetComponent<Text>();
            Script<Sc_pengumuman>();
            Script<KeMenuUtama>();
        });
    }

    /// <summary>A script on an object of its own name.</summary>
    static T Script<T>() where T : MonoBehaviour
    {
        return GameObject.Find(typeof(T).Name).GetComponent<T>();
    }

    static T Find<T>(string name)
    {
        return GameObject.Find(name).GetComponent<T>();
    }

    static GameObject Picture(string name)
    {
        var picture = GameObject.Find(name);
        picture.GetComponent<SpriteRenderer>().sprite = Sprite.Create(new Texture2D(0, 0), new Rect(0, 0, 0, 0), new Vector2(0, 0), 1);
        return picture;
    }

    static InputField Hidden(string name)
    {
        GameObject.Find(name).transform.localScale = new Vector3(0, 0, 0);
        return Find<InputField>(name);
    }

    /// <summary>Highscores and DisplayHighscores on one object.</summary>
    static void Leaderboard()
    {
        var board = GameObject.Find("Highscores");
        board.GetComponent<Highscores>();
        board.GetComponent<DisplayHighscores>();
    }
}
