/*
 * Plays the game scene with bits placed straight into the ShuffleArray banks and checks the
 * resulting rounds. Round opens a chosen round and waits for Timer.mulai, Tap presses the button
 * showing a word, and Answer submits. The tests check the tutorial pages, the level banners and
 * button counts, the timer's seconds and bonus per round, and how words are added and removed.
 * They also check how answers, marking and a running-out timer move the mental values. Statics on
 * ShuffleArray, Timer and Pilih_animasi carry the state between calls, so each test sets them
 * before opening the scene.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class GameTests
{
    /// <summary>
    /// Each bit is the author, then ^, then the setup, then the pieces, each closed by |. Bit4
    /// shows the setup "Setup yang pendek" with four pieces; Bit6 and Bit8 give six and eight.
    /// </summary>
    const string Bit4 = "@penulis_x^Setup yang pendek|satu|dua|tiga|empat.|";
    const string Bit6 = "@penulis_x^Setup|a|b|c|d|e|f|";
    const string Bit8 = "@penulis_x^Setup|a|b|c|d|e|f|g|h|";

    /// <summary>Plays round ID of the bank (the tutorial already seen) until its buttons are filled.</summary>
    static KlikKata Round(int id, string bit)
    {
        Stage.Fresh();
        ShuffleArray.cuma_sekali = true;
        ShuffleArray.acak_sekali = false;
        // id_soalnya is set one below ID and the bit goes to slot ID of the lvl3 bank, the slot
        // the round then shows, even for round 1. acak_sekali false keeps a shuffle from moving
        // it.
        ShuffleArray.id_soalnya = id - 1;
        ShuffleArray.array_soalnya_db_lvl3[id] = bit;
        Timer.cuma_sekali = true;
        Timer.tekan_jawab = 0;
        Stage.Open("game");
        Stage.Until(() => Timer.mulai == 1);
        return Stage.Script<KlikKata>();
    }

    /// <summary>Taps the button that shows the word.</summary>
    static void Tap(KlikKata klik, string word)
    {
        // The button index is found by its text, so First throws if no button shows the word.
        // GetMethod without flags finds only public methods, so tombol1 to tombol8 are called as
        // public.
        int button = Enumerable.Range(1, 8).First(i => Stage.TextOf("Text" + i) == word);
        typeof(KlikKata).GetMethod("tombol" + button).Invoke(klik, null);
    }

    /// <summary>Taps every word of Bit4's punchline in order.</summary>
    static void TapAll(KlikKata klik)
    {
        foreach (var word in new[] { "satu", "dua", "tiga", "empat." }) Tap(klik, word);
    }

    /// <summary>Taps the answer button and lets the frame hand the answer to the stage.</summary>
    static void Answer()
    {
        Stage.Script<Klik_untuk_jawab>().tekan_untuk_jawab();
        Stage.Frames(1);
    }

    static string Sentence()
    {
        return Stage.TextOf("Tulisan_materinya");
    }

    [Fact]
    public void The_tutorial_pages_stay_within_1_to_8_and_skip_starts_the_round_from_the_shuffled_bank()
    {
        Stage.Fresh();
        ShuffleArray.cuma_sekali = false;
        ShuffleArray.bisa_download = "offline";
        ShuffleArray.acak_sekali = true;
        ShuffleArray.id_soalnya = 0;
        ShuffleArray.array_soalnya_db_lvl1[0] = ShuffleArray.array_soalnya_db_lvl2[0] = ShuffleArray.array_soalnya_db_lvl3[0] = null;
        cara_main.awal = 0;
        Stage.Open("game");
        var tutorial = Stage.Script<cara_main>();
        // Both copies are taken before text_skip, so they hold the banks as they were before the
        // shuffle checked below.
        var bank = ShuffleArray.array_soalnya_db_lvl1.Skip(1).Take(45).ToArray();
        var bank8 = ShuffleArray.array_soalnya_db_lvl3.Skip(1).Take(45).ToArray();

        Assert.True(Stage.Shown("Panel_Cara_Main"));
        Assert.False(Stage.Shown("Button1"));
        // On page 1 text_prev stays at 1, and nine text_next calls stop at 8.
        tutorial.text_prev();
        Assert.Equal("1", Stage.TextOf("Text_urutan"));
        Assert.StartsWith("Lengkapi kalimat setup", Stage.TextOf("Text_cara_main"));
        for (int i = 0; i < 9; i++) tutorial.text_next();
        Assert.Equal("8", Stage.TextOf("Text_urutan"));
        Assert.StartsWith("Dah, langsung main aja", Stage.TextOf("Text_cara_main"));

        tutorial.text_skip();
        Assert.False(Stage.Shown("Panel_Cara_Main"));
        Assert.True(Stage.Shown("Button1"));
        Assert.Equal("LEVEL 1", Stage.TextOf("Text_level"));
        Stage.Until(() => Timer.mulai == 1);
        Assert.NotEqual("Loading...", Stage.TextOf("Text1"));
        Assert.True(ShuffleArray.cuma_sekali);

        // The bank at 1 to 45 is shuffled, slot 0 left out, and rounds from 8 on keep 8 pieces.
        Assert.Null(ShuffleArray.array_soalnya_db_lvl1[0]);
        Assert.Equal(bank.OrderBy(b => b), ShuffleArray.array_soalnya_db_lvl1.Skip(1).Take(45).OrderBy(b => b));
        Assert.All(ShuffleArray.array_soalnya_db_lvl3.Skip(8).Take(38), bit => Assert.Contains(bit, bank8));
    }

    [Fact]
    public void A_round_shows_the_setup_and_its_pieces_shuffled_onto_four_buttons()
    {
        Round(1, Bit4);

        Assert.Equal("Setup yang pendek", Sentence());
        Assert.Equal("Bit by : @penulis_x", Stage.TextOf("pembuat"));
        // The four pieces sit on buttons 1 to 4 in any order. Button5 keeps "Loading..." and a
        // zero width, which is how an unused button is hidden here.
        Assert.Equal(new[] { "dua", "empat.", "satu", "tiga" }, Enumerable.Range(1, 4).Select(i => Stage.TextOf("Text" + i)).OrderBy(w => w));
        Assert.Equal("Loading...", Stage.TextOf("Text5"));
        Assert.Equal(450, Stage.Get("Button1").GetComponent<RectTransform>().sizeDelta.x);
        Assert.Equal(0, Stage.Get("Button5").GetComponent<RectTransform>().sizeDelta.x);
        Assert.True(Stage.Shown("Submit"));
        Assert.Equal("30", Stage.TextOf("Detik"));
        // Starting from 30, after 2.5 seconds the display reads 27, not 28.
        Stage.Seconds(2.5f);
        Assert.Equal("27", Stage.TextOf("Detik"));
    }

    [Fact]
    public void Levels_bring_their_banner_and_six_or_eight_buttons()
    {
        foreach (var level in new[] { new { Id = 3, Bit = Bit4, Banner = "", Buttons = 4 }, new { Id = 5, Bit = Bit6, Banner = "LEVEL 2", Buttons = 6 }, new { Id = 8, Bit = Bit8, Banner = "LEVEL 3", Buttons = 8 } })
        {
            Stage.Fresh();
            // The banner is read from a bare open with id_soalnya one below Id, before Round
            // places the bit. Round 3 shows no banner, while rounds 5 and 8 show LEVEL 2 and LEVEL
            // 3.
            ShuffleArray.id_soalnya = level.Id - 1;
            ShuffleArray.cuma_sekali = true;
            Stage.Open("game");
            Assert.Equal(level.Banner, Stage.TextOf("Text_level"));

            Round(level.Id, level.Bit);
            for (int i = 1; i <= 8; i++)
            {
                Assert.Equal(i <= level.Buttons, Stage.TextOf("Text" + i) != "Loading...");
                Assert.Equal(i <= level.Buttons, Stage.Get("Button" + i).GetComponent<RectTransform>().sizeDelta.x > 0);
            }
        }
    }

    [Fact]
    public void The_timer_gives_each_level_its_seconds_and_bonus()
    {
        // Each triple is id_soalnya, the starting seconds and Timer.bonus, for example 13 gives 20
        // seconds and a bonus of 50. Only these six points are checked.
        foreach (var level in new[] { new[] { 0, 30, 0 }, new[] { 10, 25, 10 }, new[] { 13, 20, 50 }, new[] { 16, 15, 100 }, new[] { 19, 10, 500 }, new[] { 22, 5, 1000 } })
        {
            Stage.Fresh();
            ShuffleArray.cuma_sekali = true;
            ShuffleArray.id_soalnya = level[0];
            Stage.Open("game");
            Assert.Equal(level[1].ToString(), Stage.TextOf("Detik"));
            Assert.Equal(level[2], Timer.bonus);
        }
    }

    [Fact]
    public void Each_word_is_added_once_and_only_the_last_comes_off()
    {
        var klik = Round(1, Bit4);

        Tap(klik, "satu");
        Assert.Equal("Setup yang pendek satu", Sentence());
        // The button is found again by its text, because the pieces land on the buttons in a
        // shuffled order.
        int satu = Enumerable.Range(1, 8).First(i => Stage.TextOf("Text" + i) == "satu");
        Assert.True(Stage.Shown("Sign" + satu));
        Assert.Equal("1", Stage.TextOf("Txt_urutan" + satu));
        Assert.Equal(Color.green, Stage.Get("Button" + satu).GetComponent<Image>().color);

        Tap(klik, "satu");
        Assert.Equal("Setup yang pendek", Sentence());
        Assert.False(Stage.Shown("Sign" + satu));
        Assert.Equal(Color.white, Stage.Get("Button" + satu).GetComponent<Image>().color);

        // Only the last word added can come off: tapping satu while dua is last changes nothing,
        // and tapping dua removes it.
        Tap(klik, "satu");
        Tap(klik, "dua");
        Tap(klik, "satu");
        Assert.Equal("Setup yang pendek satu dua", Sentence());
        Tap(klik, "dua");
        Assert.Equal("Setup yang pendek satu", Sentence());
    }

    [Fact]
    public void A_full_sentence_answers_right_and_opens_the_stage_with_it()
    {
        var klik = Round(1, Bit4);
        // A right answer at round 1 takes nyawa from 80 to a mental of 100.
        Timer.nyawa = 80;
        TapAll(klik);

        Answer();

        Assert.Equal("animasi", PlayerLoop.sceneName);
        Assert.Equal(1, Pilih_animasi.jawaban_benar);
        Assert.Equal(100, Pilih_animasi.mental);
        Assert.Equal(1, Pilih_animasi.sudah_jawab);
        Assert.Equal("Setup yang pendek satu dua tiga empat.", Pilih_animasi.text_dialognya);
    }

    [Fact]
    public void Answers_move_the_mood_by_level_and_a_wrong_one_loses_the_bonus()
    {
        var klik = Round(1, Bit4);
        Timer.nyawa = 100;
        TapAll(klik);
        Answer();
        Assert.Equal(100, Pilih_animasi.mental);

        // No word is tapped here, so the sentence is just the setup. The answer is wrong, and
        // mental drops from 80 to 60.
        Round(1, Bit4);
        Timer.nyawa = 80;
        Answer();
        Assert.Equal(0, Pilih_animasi.jawaban_benar);
        Assert.Equal(60, Pilih_animasi.mental);

        // Round 11 is id_soalnya 10, whose bonus is 10. A wrong answer there costs 25, from 80 to
        // 55, and sets the bonus to 0.
        Round(11, Bit8);
        Timer.nyawa = 80;
        Assert.Equal(10, Timer.bonus);
        Answer();
        Assert.Equal(55, Pilih_animasi.mental);
        Assert.Equal(0, Pilih_animasi.bonus);
    }

    [Fact]
    public void The_timer_running_out_answers_for_the_player()
    {
        // Round 23 is id_soalnya 22, with 5 seconds. The scene still holds after 4 seconds and has
        // moved by 6.5, costing the same 25 as a wrong answer and leaving 0 seconds.
        Round(23, Bit8);
        Timer.nyawa = 80;

        Stage.Seconds(4);
        Assert.Equal("game", PlayerLoop.sceneName);
        Stage.Seconds(2.5f);

        Assert.Equal("animasi", PlayerLoop.sceneName);
        Assert.Equal(55, Pilih_animasi.mental);
        Assert.Equal(0, Pilih_animasi.sisa_detik);

        // At level 5 the bar empties as the seconds reach 1.
        Round(14, Bit8);
        Stage.Seconds(20.5f);
        Assert.Equal("animasi", PlayerLoop.sceneName);
    }

    [Fact]
    public void Marking_a_sentence_scores_a_match_and_costs_mental_for_a_miss()
    {
        // A matching sentence scores 20 and brings Penilaian.mental to 105. Removing "empat."
        // makes a miss, which keeps the score at 20 and takes mental from 105 to 85.
        var klik = Round(1, Bit4);
        TapAll(klik);
        var penilaian = Stage.Script<Penilaian>();

        klik.submit();
        penilaian.nilai();
        Assert.Equal(20, Penilaian.score);
        Assert.Equal(105, Penilaian.mental);

        Tap(klik, "empat.");
        klik.submit();
        penilaian.nilai();
        Assert.Equal(20, Penilaian.score);
        Assert.Equal(85, Penilaian.mental);
    }

    [Fact]
    public void Refresh_reloads_the_round_only_while_it_is_stuck_loading()
    {
        Stage.Fresh();
        ShuffleArray.cuma_sekali = true;
        ShuffleArray.acak_sekali = false;
        // Refresh is called right after opening, before Timer.mulai is waited for, so the round is
        // still loading and gets reloaded. After a full Round the same call loads nothing.
        ShuffleArray.id_soalnya = 2;
        ShuffleArray.array_soalnya_db_lvl3[3] = Bit4;
        Stage.Open("game");
        int loads = PlayerLoop.loadCount;

        Stage.Script<Refresh_soal>().refresh_soalnya();
        Stage.Frames(1);
        Assert.Equal(loads + 1, PlayerLoop.loadCount);

        Round(1, Bit4);
        loads = PlayerLoop.loadCount;
        Stage.Script<Refresh_soal>().refresh_soalnya();
        Stage.Frames(1);
        Assert.Equal(loads, PlayerLoop.loadCount);
    }
}
