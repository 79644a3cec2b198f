/*
 * Runs the leaderboard, credit, event and announcement scenes against the local web server. Each
 * test fills Web with board entries, pages or files and hands it to Stage.Fresh, then opens a
 * scene. It waits with Stage.Until for the network result to reach the scene, then checks the
 * shown texts, sprite sizes and links and, for the board, what the game left on the server.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class BoardAndCreditTests
{
    /// <summary>
    /// Builds just enough of an image for its size to be read: 16 fixed header bytes, then WIDTH
    /// and HEIGHT big-endian at offsets 16 and 20, with the rest of the 33 bytes left zero. Only
    /// the sprite's rect is checked against these two numbers.
    /// </summary>
    static byte[] Png(int width, int height)
    {
        var png = new byte[33];
        new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G', 13, 10, 26, 10, 0, 0, 0, 13, (byte)'I', (byte)'H', (byte)'D', (byte)'R' }.CopyTo(png, 0);
        System.BitConverter.GetBytes(System.Net.IPAddress.HostToNetworkOrder(width)).CopyTo(png, 16);
        System.BitConverter.GetBytes(System.Net.IPAddress.HostToNetworkOrder(height)).CopyTo(png, 20);
        return png;
    }

    static bool Has(string name)
    {
        return PlayerLoop.Objects.Any(o => o.name == name);
    }

    [Fact]
    public void The_board_is_shown_best_first_and_past_25_entries_the_26th_is_deleted()
    {
        using (var web = new Web())
        {
            // Trace: sorted best first, budi at 5000 is 1st and pemainN is at 28 - N, so pemain26
            // is 2nd, pemain8 20th, pemain2 26th and pemain1 27th. Of the 27 entries the game
            // deletes pemain2 alone, leaving 26, while only rows 1 to 20 are shown.
            for (int i = 1; i <= 26; i++) web.Add("pemain" + i, 100 * i);
            web.Add("q~budi~zp~sapi~p", 5000);
            Stage.Fresh(web);
            Stage.Open("topten");

            Stage.Until(() => web.Board().Count == 26);

            Assert.Equal("1. budi - 5000", Stage.TextOf("Highscore1"));
            Assert.Equal("2. pemain26 - 2600", Stage.TextOf("Highscore2"));
            Assert.Equal("20. pemain8 - 800", Stage.TextOf("Highscore20"));
            Assert.False(Has("Highscore21"));
            Assert.DoesNotContain("pemain2=200", web.Board());
            Assert.Contains("pemain1=100", web.Board());
        }
    }

    [Fact]
    public void The_credits_show_their_picture_and_open_their_links()
    {
        using (var web = new Web())
        {
            web.Page("quiz-blog.example", "2~http://pics.example/credit.png~2 @#http://twitter.example/one#@ @#http://twitter.example/two#@");
            web.File("pics.example", "credit.png", Png(320, 200));
            Stage.Fresh(web);
            // Both fields are static, so they are set before the scene opens. With pilih at 1, the
            // credit picture and its two links are what get checked.
            PanelCredit.pilih = 1;
            PanelCredit.urlnya = new string[30];
            Stage.Open("Credit");
            var panel = Stage.Script<PanelCredit>();

            Stage.Until(() => Has("Gambar_credit"));

            Assert.Equal(320, Stage.Get("Gambar_credit").GetComponent<SpriteRenderer>().sprite.rect.width);
            Assert.Equal(200, Stage.Get("Gambar_credit").GetComponent<SpriteRenderer>().sprite.rect.height);
            Assert.Contains("opened http://twitter.example/one", Stage.Output(panel.link_1));
            Assert.Contains("opened http://twitter.example/two", Stage.Output(panel.link_2));
        }
    }

    [Fact]
    public void The_event_shows_its_picture_with_its_hint_and_opens_its_address()
    {
        using (var web = new Web())
        {
            web.Page("quiz-blog.example", "-~http://pics.example/event.png~! 1~http://event.example/daftar~1");
            web.File("pics.example", "event.png", Png(640, 480));
            Stage.Fresh(web);
            PanelCredit.pilih = 2;
            Stage.Open("Credit");
            // The address button stays hidden until the picture has arrived, and it shows once
            // Gmbr exists.
            Assert.False(Stage.Shown("Button_url"));

            Stage.Until(() => Has("Gmbr"));

            Assert.Equal(640, Stage.Get("Gmbr").GetComponent<SpriteRenderer>().sprite.rect.width);
            Assert.Equal("Klik Gambar Untuk Info Lebih Lanjut", Stage.TextOf("info"));
            Assert.True(Stage.Shown("Button_url"));
            Assert.Contains("opened http://event.example/daftar", Stage.Output(Stage.Script<PanelCredit>().link_event));
        }
    }

    [Fact]
    public void The_announcement_is_shown()
    {
        using (var web = new Web())
        {
            web.Page("announcements.example", "<h1>c~Open mic Jumat ini~c</h1>");
            Stage.Fresh(web);
            Stage.Open("Credit");

            Stage.Until(() => Stage.TextOf("pengumuman") != string.Empty);

            Assert.Equal("Open mic Jumat ini", Stage.TextOf("pengumuman"));
        }
    }
}
