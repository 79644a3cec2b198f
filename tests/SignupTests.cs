/*
 * Drives the signup scene through Stage: each test starts on a fresh database copy, types a name,
 * calls the scene's script and checks the player table, the loaded scene and on-screen text.
 * Refused names leave the table empty and the scene on signup.
 */
using UnityEngine.SceneManagement;
using Xunit;

public class SignupTests
{
    static Sc_signup Signup(string name)
    {
        // Fresh must come first so the scene opens on a new database copy; Type must follow Open
        // because it finds the field among the opened scene's objects.
        Stage.Fresh();
        Stage.Open("signup");
        Stage.Type("username", name);
        return Stage.Script<Sc_signup>();
    }

    [Fact]
    public void A_name_is_saved_and_the_main_menu_shows_it()
    {
        Signup("budi").login();
        // One frame lets the scene load that login asks for take effect before the checks.
        Stage.Frames(1);

        Assert.Equal(new[] { "q~budi~zp~sapi~p=0" }, Stage.Players());
        Assert.Equal("Main_menu", PlayerLoop.sceneName);
        Assert.Equal("budi", Stage.TextOf("username"));
        Assert.Equal("Best 0", Stage.TextOf("skor"));
    }

    [Theory]
    [InlineData("ab", "Masukkan minimal 3 karakter")]
    [InlineData("abcdefghijklmnopqrstuvwxyz", "Max 25 karakter")]
    [InlineData("bu/di", "Hanya simbol @ dan _ yang diperbolehkan")]
    public void A_short_long_or_symbol_name_shows_its_message_and_saves_nothing(string name, string message)
    {
        Signup(name).login();
        Stage.Frames(1);

        Assert.Equal(message, Stage.TextOf("status"));
        Assert.Equal(string.Empty, Stage.Get("username").GetComponent<UnityEngine.UI.InputField>().text);
        Assert.Empty(Stage.Players());
        Assert.Equal("signup", PlayerLoop.sceneName);
    }

    [Fact]
    public void A_name_with_a_space_is_refused()
    {
        Signup("bu  di").login();
        Stage.Frames(1);

        Assert.Empty(Stage.Players());
        Assert.Equal("signup", PlayerLoop.sceneName);
    }

    [Fact]
    public void Forgetting_players_empties_the_table()
    {
        var signup = Signup(string.Empty);
        // The inserted row makes the table non-empty, so the emptiness checked afterwards comes
        // from db_username_hapus.
        Stage.Save("q~budi~zp~sapi~p", "40");

        signup.db_username_hapus();

        Assert.Empty(Stage.Players());
    }

    [Fact]
    public void Folding_the_passwords_upper_cases_them_and_turns_symbols_into_digits()
    {
        var signup = Signup(string.Empty);
        Stage.Type("pswd", "a@b c");
        Stage.Type("pswd_c", "x?y/_");

        signup.hilangkan_simbol();

        // Traced from the inputs: letters are upper-cased, '@' became '4', a space and '?' became
        // '0', '/' became '1', and '_' was kept.
        Assert.Equal("A4B0C", Sc_signup.pswd1);
        Assert.Equal("X0Y1_", Sc_signup.pswd2);
    }
}
