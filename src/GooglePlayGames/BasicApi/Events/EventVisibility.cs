/*
 * Visibility codes start at one, so Hidden is 1 and Revealed is 2.
 */
namespace GooglePlayGames.BasicApi.Events
{
    public enum EventVisibility
    {
        Hidden = 1,
        Revealed
    }
}
