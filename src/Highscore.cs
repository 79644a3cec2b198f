/// <summary>
/// One leaderboard entry, as Highscores.FormatHighscores reads it from the board.
/// </summary>
public struct Highscore
{
    public string username;
    public int score;

    public Highscore(string _username, int _score)
    {
        username = _username;
        score = _score;
    }
}
