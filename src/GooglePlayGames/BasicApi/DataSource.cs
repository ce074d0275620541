/** Where to retrieve data from. */
namespace GooglePlayGames.BasicApi
{
    /// <summary>
    /// ReadCacheOrNetwork is zero, so an unset value allows cached data.
    /// </summary>
    public enum DataSource
    {
        ReadCacheOrNetwork,
        ReadNetworkOnly
    }
}
