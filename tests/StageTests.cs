/*
 * Runs the animasi scene against static round state on Pilih_animasi, which persists between tests
 * and is reset before each setup. Tests set that state, open the scene, step seconds of frames and
 * check shown pieces, dialog texts, sounds written to standard output, and what is handed on to
 * game_over or the main menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class StageTests
{
    /// <summary>Opens the stage after an answer, the round state set as the game scene leaves it.</summary>
    static void Answered(bool right, int mentalBefore, int mentalAfter, int idText = 1)
    {
        Stage.Fresh();
        // Resets the static round state first, since values left by an earlier test would
        // otherwise carry into this one.
        new Pilih_animasi().kembalikan_seperti_semula();
        Pilih_animasi.cek_jumlah_soal = true;
        // Marks an answer as given, right or wrong, with mental2 as the mood before it and mental
        // as the mood after; idText picks the dialog used.
        Pilih_animasi.sudah_jawab = 1;
        Pilih_animasi.jawaban_benar = right ? 1 : 0;
        Pilih_animasi.mental2 = mentalBefore;
        Pilih_animasi.mental = mentalAfter;
        Pilih_animasi.id_harapan = 1;
        Pilih_animasi.id_suara = 1;
        Pilih_animasi.id_text = idText;
        Pilih_animasi.text_dialognya = "Setup kalimat satu dua";
        Stage.Open("animasi");
    }

    [Fact]
    public void The_stage_shows_the_drawn_costume_and_play_carries_the_mood_into_the_game()
    {
        Stage.Fresh();
        new Pilih_animasi().kembalikan_seperti_semula();
        Pilih_animasi.mental2 = 80;
        Pilih_animasi.bannernya = 2;
        Pilih_animasi.badannya = 3;
        Pilih_animasi.kaosnya = 4;
        Pilih_animasi.rambut = 6;
        Pilih_animasi.kumis = 3;
        Pilih_animasi.kacamata = 4;

        // Sounds are written to standard output, so opening the scene inside Output captures the
        // start sound.
        var sounds = Stage.Output(() => Stage.Open("animasi"));

        // Pieces follow the drawn indexes: banner 2, badan 3, kaos 4, while rambut 6 shows topi
        // rather than rambut1.
        foreach (var piece in new[] { "banner2", "badan3", "kaos4", "topi", "kumis", "kacamata" })
            Assert.True(Stage.Shown(piece), piece);
        foreach (var piece in new[] { "banner1", "badan", "kaos2", "rambut1" })
            Assert.False(Stage.Shown(piece), piece);
        Assert.Contains("sound suara_mulai", sounds);
        Assert.Equal(1, Stage.Get("Tombol_play").GetComponent<Animator>().GetInteger("Munculkan"));

        // Play carries mental2 into Timer.nyawa, here 80, once a frame has passed.
        Stage.Script<Pilih_animasi>().ke_game();
        Stage.Frames(1);
        Assert.Equal("game", PlayerLoop.sceneName);
        Assert.Equal(80, Timer.nyawa);
    }

    [Fact]
    public void A_right_answer_gets_the_talking_face_then_laughter_the_combo_score_and_the_play_button()
    {
        Answered(true, 100, 100);
        Pilih_animasi.combo = 2;
        Pilih_animasi.score = 500;
        Pilih_animasi.sisa_detik = 12;
        Pilih_animasi.bonus = 0;

        // Timeline from the answer: at about 3 s the talking face and dialog, by 7.5 s the
        // laughter, combo and score, by 10.5 s the hope line, by 12.5 s the play and menu buttons.
        Stage.Seconds(3);
        Assert.True(Stage.Shown("100ngomong"));
        Assert.Equal("Setup kalimat satu dua", Stage.TextOf("text_dialog"));

        var sounds = Stage.Output(() => Stage.Seconds(4.5f));
        // Combo goes from 2 to 3 and score from 500 to 812, a gain of 312 with 12 seconds left and
        // no bonus.
        Assert.Equal(3, Pilih_animasi.combo);
        Assert.Equal(812, Pilih_animasi.score);
        Assert.Contains("sound tawa_lvl2", sounds);
        Assert.True(Stage.Shown("100berhasil"));
        Assert.Equal("Hehehehe", Stage.TextOf("Txt_reaksi_penonton_kiri"));

        Stage.Seconds(3);
        Assert.Equal("Asikkk pecah lagi", Stage.TextOf("harapan_dialognya"));

        Stage.Seconds(2);
        Assert.Equal(1, Stage.Get("Tombol_play").GetComponent<Animator>().GetInteger("Munculkan"));
        Assert.True(Stage.Shown("Tombol_menu"));
        Assert.True(Stage.Shown("100normal01"));
    }

    [Fact]
    public void A_wrong_answer_gets_heckles_by_mood_and_low_moods_send_listeners_home()
    {
        // A wrong answer dropping mood from 80 to 70 clears the combo and plays a failure sound,
        // but the kerudung listener stays.
        Answered(false, 80, 70);
        Pilih_animasi.combo = 4;
        var sounds = Stage.Output(() => Stage.Seconds(8));
        Assert.Equal(0, Pilih_animasi.combo);
        Assert.Contains("sound suara_gagal1", sounds);
        Assert.True(Stage.Shown("80gagal"));
        Assert.Equal("Krik-krik-krik...", Stage.TextOf("Txt_reaksi_penonton_kiri"));
        Stage.Seconds(3);
        Assert.Equal("Duh, ga pecah. Gpp deh", Stage.TextOf("harapan_dialognya"));
        Assert.Equal(1, Pilih_animasi.kerudung_ada);

        // A drop from 60 to 40 with the second dialog sends the kerudung listener out past x 320
        // while cw stays and the scene carries on.
        Answered(false, 60, 40, idText: 2);
        Stage.Seconds(12);
        Assert.Equal("Pulang ah", Stage.TextOf("Txt_reaksi_penonton_kanan"));
        Assert.Equal(0, Pilih_animasi.kerudung_ada);
        Assert.True(Pilih_animasi.x_kerudung > 320);
        Assert.Equal(1, Pilih_animasi.cw_ada);
        Assert.Equal("animasi", PlayerLoop.sceneName);
    }

    [Fact]
    public void The_set_ends_when_the_mood_is_gone_or_the_room_is_empty()
    {
        // Mood reaching 0 ends the set as ngebomb, handing score 700 to game_over and resetting
        // score to 0 and mood to 100.
        Answered(false, 20, 0);
        Pilih_animasi.score = 700;
        Stage.Seconds(12);
        Assert.Equal("game_over", PlayerLoop.sceneName);
        Assert.Equal("ngebomb", scGame_over.status);
        Assert.Equal(700, scGame_over.skor);
        Assert.Equal(0, Pilih_animasi.score);
        Assert.Equal(100, Pilih_animasi.mental);

        Answered(false, 40, 20, idText: 2);
        Stage.Seconds(15);
        Assert.Equal("game_over", PlayerLoop.sceneName);
        Assert.Equal("bubar", scGame_over.status);
    }

    [Fact]
    public void The_sets_clock_runs_down_and_spent_ends_the_set()
    {
        Stage.Fresh();
        new Pilih_animasi().kembalikan_seperti_semula();
        Stage.Open("animasi");

        // The clock starts from 180 s, so a little over a second in it reads 2 minutes 58.
        Stage.Seconds(1.02f);
        Assert.Equal("02 : 58", Stage.TextOf("timernya"));

        // Dropping timelimit to 2 ends the set within 1.1 s as waktu, with timelimit restored to
        // 180.
        Pilih_animasi.timelimit = 2;
        Stage.Seconds(1.1f);
        Assert.Equal("game_over", PlayerLoop.sceneName);
        Assert.Equal("waktu", scGame_over.status);
        Assert.Equal(180, Pilih_animasi.timelimit);
    }

    [Fact]
    public void The_pause_menu_shows_and_hides_its_buttons_and_leaves_with_the_round_reset()
    {
        Stage.Fresh();
        new Pilih_animasi().kembalikan_seperti_semula();
        Stage.Open("animasi");
        var menu = Stage.Script<Menu>();

        // Opening the menu shows resume, main menu and exit and hides the menu button; resume
        // reverses both.
        menu.tampilkan_menu();
        Assert.True(Stage.Shown("Tombol_resume") && Stage.Shown("Tombol_main_menu") && Stage.Shown("Tombol_exit"));
        Assert.False(Stage.Shown("Tombol_menu"));

        menu.menu_resume();
        Assert.False(Stage.Shown("Tombol_resume") || Stage.Shown("Tombol_main_menu") || Stage.Shown("Tombol_exit"));
        Assert.True(Stage.Shown("Tombol_menu"));

        Pilih_animasi.score = 400;
        Pilih_animasi.timelimit = 50;
        // Leaving for the main menu resets the round, so score returns to 0 and timelimit to its
        // full value.
        menu.menu_menu();
        Stage.Frames(1);
        Assert.Equal("Main_menu", PlayerLoop.sceneName);
        Assert.Equal(0, Pilih_animasi.score);
        Assert.True(Pilih_animasi.timelimit > 179);

        Stage.Open("animasi");
        Stage.Script<Menu>().menu_exit();
        Assert.True(PlayerLoop.quitRequested);
    }
}
