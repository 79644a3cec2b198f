/*
 * Checks the main menu scene: the saved player and best it shows, and the news ticker fed from
 * three pages or from the offline messages. It also checks the play button's reset of round state,
 * the taps that open other scenes, links or quit, and the player counter that follows board
 * addresses named on blog pages. Stage.Fresh, with or without a Web, starts each test, and statics
 * are set before Stage.Open because the scene reads them. Stage.Output runs a tap and returns what
 * it opened or logged.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine.SceneManagement;
using Xunit;

public class MainMenuTests
{
    [Fact]
    public void The_menu_shows_the_last_saved_player_and_best()
    {
        Stage.Fresh();
        // budi is saved after ani, and the menu shows budi, with the name inside its wrapping, and
        // his best of 120.
        Stage.Save("q~ani~zp~sapi~p", "50");
        Stage.Save("q~budi~zp~sapi~p", "120");

        Stage.Open("Main_menu");

        Assert.Equal("budi", Stage.TextOf("username"));
        Assert.Equal("Best 120", Stage.TextOf("skor"));
    }

    [Fact]
    public void The_news_items_scroll_through_the_ticker_one_after_another()
    {
        var items = Enumerable.Range(1, 10).Select(n => "Berita " + n).ToArray();
        using (var web = new Web())
        {
            // The three news hosts each serve the same ten items. Each item is wrapped in markers,
            // and only the text inside them reaches the ticker.
            foreach (var host in new[] { "news-one.example", "news-two.example", "news-three.example" })
                web.Page(host, string.Concat(items.Select(item => "<p>b~" + item + "~b</p>")));
            Stage.Fresh(web);
            Main_menu_script.jumlah_berita = 0;
            Main_menu_script.urutan_berita = 0;
            Main_menu_script.acak_sekali = false;
            // These statics hold the ticker's state, so they are reset, or one menu visit would
            // leave it filled for the next.
            Main_menu_script.beritanya = new string[100];
            Stage.Open("Main_menu");

            Stage.Until(() => Main_menu_script.jumlah_berita > 0);
            Stage.Frames(1);

            // Slots 1 to 10 hold the ten items in any order.
            Assert.Equal(items.OrderBy(i => i), Main_menu_script.beritanya.Skip(1).Take(10).OrderBy(i => i));
            Assert.Equal(Main_menu_script.beritanya[1], Stage.TextOf("Text_berita1"));
            // After 650 frames the ticker has moved from slot 1 to slot 2.
            Stage.Frames(650);
            Assert.Equal(Main_menu_script.beritanya[2], Stage.TextOf("Text_berita1"));
        }
    }

    [Fact]
    public void Offline_the_ticker_shows_the_offline_messages()
    {
        Stage.Fresh();
        Main_menu_script.jumlah_berita = 0;
        Main_menu_script.urutan_berita = 0;
        Main_menu_script.acak_sekali = false;
        Stage.Open("Main_menu");

        Stage.Until(() => Main_menu_script.jumlah_berita > 0);
        Stage.Frames(1);

        // Without a Web the ticker falls back to six messages and clears the loading text.
        Assert.Equal(6, Main_menu_script.jumlah_berita);
        Assert.Equal(string.Empty, Stage.TextOf("Text_loading_berita"));
        Assert.Equal(Main_menu_script.beritanya[1], Stage.TextOf("Text_berita1"));
        Assert.NotEmpty(Stage.TextOf("Text_berita1"));
    }

    [Fact]
    public void Play_draws_a_costume_resets_the_round_and_opens_the_stage()
    {
        Stage.Fresh();
        Stage.Open("Main_menu");
        // Each value is set to the opposite of what play_game should leave, so every reset shows
        // in the asserts below.
        ShuffleArray.id_soalnya = 9;
        ShuffleArray.acak_sekali = false;
        Highscores.cuma_sekali = true;
        scGame_over.sekali_simpan_dreamloe = false;

        Stage.Script<Main_menu_script>().play_game();
        Stage.Frames(1);

        Assert.Equal("animasi", PlayerLoop.sceneName);
        Assert.InRange(Pilih_animasi.bannernya, 1, 4);
        Assert.InRange(Pilih_animasi.badannya, 1, 3);
        Assert.InRange(Pilih_animasi.kaosnya, 1, 4);
        Assert.InRange(Pilih_animasi.rambut, 1, 6);
        Assert.InRange(Pilih_animasi.kumis, 1, 4);
        Assert.InRange(Pilih_animasi.kacamata, 1, 4);
        Assert.Equal(0, ShuffleArray.id_soalnya);
        Assert.True(ShuffleArray.acak_sekali);
        Assert.False(Highscores.cuma_sekali);
        Assert.True(scGame_over.sekali_simpan_dreamloe);
    }

    [Fact]
    public void The_menu_taps_open_their_screens_and_links()
    {
        Stage.Fresh();
        Stage.Open("Main_menu");
        var menu = Stage.Script<Main_menu_script>();

        menu.klasemen();
        Stage.Frames(1);
        Assert.Equal("topten", PlayerLoop.sceneName);

        Stage.Open("Main_menu");
        Stage.Script<Main_menu_script>().credit();
        Stage.Frames(1);
        Assert.Equal("Credit", PlayerLoop.sceneName);
        Assert.True(Stage.Shown("CanvasCredit"));
        Assert.False(Stage.Shown("CanvasEvent"));

        Stage.Open("Main_menu");
        Stage.Script<Main_menu_script>().event_kita();
        Stage.Frames(1);
        Assert.True(Stage.Shown("CanvasEvent"));
        Assert.False(Stage.Shown("CanvasCredit"));

        Stage.Open("Main_menu");
        menu = Stage.Script<Main_menu_script>();
        // kembali_kemenu reloads the menu scene itself, so the load count rises by one while the
        // scene name stays the same.
        int loads = PlayerLoop.loadCount;
        menu.kembali_kemenu();
        Stage.Frames(1);
        Assert.Equal(loads + 1, PlayerLoop.loadCount);
        Assert.Equal("Main_menu", PlayerLoop.sceneName);

        Assert.Contains("opened http://community.example/", Stage.Output(menu.link_webZalvoNix));
        menu.exitkan();
        Assert.True(PlayerLoop.quitRequested);
    }

    [Fact]
    public void Back_to_the_menu_from_the_board_and_the_credits()
    {
        Stage.Fresh();
        foreach (var scene in new[] { "topten", "Credit" })
        {
            Stage.Open(scene);
            Stage.Script<KeMenuUtama>().kembali_kemenu();
            Stage.Frames(1);
            Assert.Equal("Main_menu", PlayerLoop.sceneName);
        }
    }

    [Fact]
    public void Counting_players_counts_the_names_on_each_board_a_blog_page_names()
    {
        using (var web = new Web())
        {
            var blog = "-~http://dreamlo.com/lb/" + Web.Public + "/pipe/~! -~http://www.dreamlo.com/lb/" + Web.Public + "/pipe/~!";
            foreach (var host in new[] { "blog-a.example", "blog-b.example", "blog-c.example" })
                web.Page(host, blog, 46000);
            web.Add("q~ani~zp~sapi~p", 900);
            web.Add("q~budi~zp~sapi~p", 300);
            web.Add("tono", 100);
            Stage.Fresh(web);
            Jumlah_username.jumlah_dreamlo = 0;
            Jumlah_username.total_pemain_table = new int[100];
            Stage.Open("Main_menu");
            var counter = Stage.Script<Jumlah_username>();

            counter.cek_url();
            Stage.Until(() => Jumlah_username.total_pemain_table[2] > 0);

            Assert.Equal("http://dreamlo.com/lb/" + Web.Public + "/pipe/", Jumlah_username.url_dreamlo[1]);
            // The board's three entries count as 2 on each address.
            Assert.Equal(2, Jumlah_username.total_pemain_table[1]);
            Assert.Equal(2, Jumlah_username.total_pemain_table[2]);

            // A second tap counts afresh.
            web.Add("q~cici~zp~sapi~p", 50);
            counter.cek_url();
            Stage.Until(() => Jumlah_username.total_pemain_table[2] > 2);

            // Both counts rise from 2 to 3 after cici is added, and jumlah_dreamlo stays 2 rather
            // than growing, so the second tap counts afresh.
            Assert.Equal(2, Jumlah_username.jumlah_dreamlo);
            Assert.Equal(3, Jumlah_username.total_pemain_table[1]);
            Assert.Equal(3, Jumlah_username.total_pemain_table[2]);
        }
    }

    [Fact]
    public void Acak_logs_1_to_76_shuffled()
    {
        Stage.Fresh();
        Stage.Open("Main_menu");

        var log = Stage.Output(Stage.Script<Jumlah_username>().acak, log: true);

        // Each number is read from between dashes in the log, and sorted they must be exactly 1 to
        // 76.
        var numbers = Regex.Matches(log, "-(\\d+)-").Cast<Match>().Select(m => int.Parse(m.Groups[1].Value));
        Assert.Equal(Enumerable.Range(1, 76), numbers.OrderBy(n => n));
    }

    [Fact]
    public void The_debug_tap_logs_the_tap_count()
    {
        Stage.Fresh();
        Stage.Open("Main_menu");
        var test = Stage.Script<Test01>();

        var first = Stage.Output(test.jalankan, log: true);
        var second = Stage.Output(test.jalankan, log: true);

        // The count is read from the first log, and the second tap must log one more.
        int count = int.Parse(Regex.Match(first, "Ditekan ke : (\\d+)").Groups[1].Value);
        Assert.Contains("Ditekan ke : " + (count + 1) + " ", second);
    }
}
