/*
 * Plays the game over screen for the saved player budi, either offline or against the board kept
 * by the local web server. Each test checks which panel and message show, what reaches the board
 * and what best stays saved. GameOver resets the scGame_over statics the screen reads, saves the
 * best and opens the scene, and when online it waits for the connection check. Online adds the
 * check page and two other names to the board.
 */
using System.Reflection;
using System.Threading;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class GameOverTests
{
    const string Budi = "q~budi~zp~sapi~p";

    /// <summary>Opens the game over screen for budi, whose saved best is BEST.</summary>
    static void GameOver(Web web, string status, int skor, string best)
    {
        Stage.Fresh(web);
        Stage.Save(Budi, best);
        scGame_over.status = status;
        scGame_over.skor = skor;
        scGame_over.koneksinya = null;
        scGame_over.cuma_sekali = true;
        scGame_over.sekali_simpan_dreamloe = true;
        scGame_over.param = string.Empty;
        scGame_over.param_utama = 0;
        scGame_over.jumlah_data = 0;
        scGame_over.skor_terkecil = 0;
        Highscores.cuma_sekali = false;
        Stage.Open("game_over");
        if (web == null) return;
        // The connection check and the upload share one request field, so the check is let come
        // back before a frame can hand on the board and start the upload.
        Stage.Frames(1);
        // php_data is a private instance field, read by reflection. SpinUntil returns false after
        // 10 seconds rather than throwing, so a check that never finishes lets the test go on.
        var check = (WWW)typeof(scGame_over).GetField("php_data", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Stage.Script<scGame_over>());
        SpinWait.SpinUntil(() => check.isDone, 10000);
    }

    static Web Online(string privateCode = Web.Private)
    {
        var web = new Web(privateCode);
        // This page answers the connection check; ani at 900 and tono at 100 give the board two
        // names besides budi's.
        web.Page("www.facebook.com", "online", 0);
        web.Add("q~ani~zp~sapi~p", 900);
        web.Add("tono", 100);
        return web;
    }

    [Fact]
    public void Offline_the_panel_shows_the_score_a_tip_the_sorry_message_and_the_continue_button()
    {
        GameOver(null, "ngebomb", 300, "0");
        // With no Web, koneksinya turns "offline", and the frame after that lets the panel fill
        // in.
        Stage.Until(() => scGame_over.koneksinya == "offline");
        Stage.Frames(1);

        Assert.True(Stage.Shown("ngebomb"));
        Assert.False(Stage.Shown("waktu_habis") || Stage.Shown("bubar"));
        Assert.Equal("Score : 300", Stage.Get("ngebomb").transform.FindChild("score").GetComponent<UnityEngine.UI.Text>().text);
        Assert.NotEmpty(Stage.Get("ngebomb").transform.FindChild("quotes").GetComponent<UnityEngine.UI.Text>().text);
        Assert.Equal("Maaf, Anda tidak terkoneksi internet. Skor Anda tidak bisa disimpan.", Stage.TextOf("ucapan_selamat"));
        Assert.True(Stage.Shown("Button"));
        // Offline the score of 300 isn't kept: budi's saved best stays 0.
        Assert.Equal(new[] { Budi + "=0" }, Stage.Players());

        Stage.Script<scGame_over>().kembali();
        Stage.Frames(1);
        Assert.Equal("Main_menu", PlayerLoop.sceneName);
    }

    [Fact]
    public void A_new_best_is_saved_and_sent_with_add_or_with_add_pipe_when_the_name_is_on_the_board()
    {
        using (var web = Online())
        {
            GameOver(web, "waktu", 300, "0");
            Stage.Until(() => Stage.Shown("Button"));

            // budi isn't on the board yet, so the plain add is sent, and the board then holds 300.
            Assert.Contains("/add/" + Budi + "/300", scGame_over.param);
            Assert.Contains(Budi + "=300", web.Board());
            Assert.Equal(new[] { Budi + "=300" }, Stage.Players());
            Assert.Equal("Selamat kamu masuk daftar 20 komika terlucu !", Stage.TextOf("ucapan_selamat"));
        }
        using (var web = Online())
        {
            // Now budi is on the board at 100, so the add-pipe form is sent. The server keeps the
            // higher score, 300.
            web.Add(Budi, 100);
            GameOver(web, "bubar", 300, "100");
            Stage.Until(() => Stage.Shown("Button"));

            Assert.Contains("/add-pipe/" + Budi + "/300", scGame_over.param);
            Assert.Contains(Budi + "=300", web.Board());
            Assert.Equal(new[] { Budi + "=300" }, Stage.Players());
        }
    }

    [Fact]
    public void The_continue_button_shows_for_a_tie_with_the_best_or_the_20th_and_when_the_upload_fails()
    {
        using (var web = Online())
        {
            // A score equal to the saved best sends nothing, yet the continue button still shows.
            GameOver(web, "ngebomb", 300, "300");
            Stage.Until(() => Stage.Shown("Button"));

            Assert.Equal(new[] { Budi + "=300" }, Stage.Players());
            Assert.DoesNotContain(web.Board(), entry => entry.StartsWith(Budi));
        }
        using (var web = Online())
        {
            // Trace: ani at 900 and pemain1 to pemain18 at 301 to 318 make 19 names above 300,
            // pemain19 at 300 is 20th and tono is 21st. budi's 300 only ties the 20th and isn't
            // sent, though the saved best rises from 100 to 300.
            for (int i = 1; i <= 18; i++) web.Add("pemain" + i, 300 + i);
            web.Add("pemain19", 300);
            GameOver(web, "waktu", 300, "100");
            Stage.Until(() => Stage.Shown("Button"));

            Assert.Equal(new[] { Budi + "=300" }, Stage.Players());
            Assert.DoesNotContain(web.Board(), entry => entry.StartsWith(Budi));
            Assert.Equal("Good job ! Tapi belum bisa masuk ke dalam daftar 20 Komika Terlucu.", Stage.TextOf("ucapan_selamat"));
        }
        // The board is built with another private code, so after the add is sent budi is still
        // absent from the board, and the button shows anyway.
        using (var web = Online("ANOTHER_PRIVATE_CODE"))
        {
            GameOver(web, "bubar", 300, "0");
            Stage.Until(() => Stage.Shown("Button"));

            Assert.Contains("/add/" + Budi + "/300", scGame_over.param);
            Assert.DoesNotContain(web.Board(), entry => entry.StartsWith(Budi));
        }
    }

    [Fact]
    public void A_name_of_four_or_more_letters_goes_on_the_board_once_then_the_main_menu_opens()
    {
        using (var web = Online())
        {
            GameOver(web, "bubar", 250, "500");
            var board = Stage.Script<Highscores>();
            // abc has three letters and is refused; Jagoan is sent with the score 250.
            Stage.Type("InputField", "abc");
            board.masukann();
            Stage.Type("InputField", "Jagoan");
            board.masukann();
            Stage.Until(() => web.Board().Contains("Jagoan=250"));
            // Had this third call sent 999, the server would have raised Jagoan to 999 and the
            // Contains below would fail.
            scGame_over.skor = 999;
            board.masukann();

            // The main menu opens between 3.9 and 4.1 seconds of these calls after the name goes
            // in.
            Stage.Seconds(3.9f);
            Assert.Equal("game_over", PlayerLoop.sceneName);
            Stage.Seconds(0.2f);
            Assert.Equal("Main_menu", PlayerLoop.sceneName);
            Assert.Contains("Jagoan=250", web.Board());
            Assert.DoesNotContain(web.Board(), entry => entry.StartsWith("abc="));
        }
    }
}
