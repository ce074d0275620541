/*
 * Leaderboard collection choice with codes starting at one: Public 1, Social 2.
 */
namespace GooglePlayGames.BasicApi
{
    public enum LeaderboardCollection
    {
        Public = 1,
        Social = 2,
    }
}
