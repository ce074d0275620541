namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// Found delivers full endpoint details but lost gives only the id, so keep details keyed by
    /// id.
    /// </summary>
    public interface IDiscoveryListener
    {
        /// <summary>
        /// Occurs when an endpoint is discovered.
        /// </summary>
        /// <param name="discoveredEndpoint">Discovered endpoint.</param>
        void OnEndpointFound(EndpointDetails discoveredEndpoint);


        /// <summary>
        /// Occurs when connection to an endpoint is lost.
        /// </summary>
        /// <param name="lostEndpointId">Lost endpoint identifier.</param>
        void OnEndpointLost(string lostEndpointId);


    }
}
