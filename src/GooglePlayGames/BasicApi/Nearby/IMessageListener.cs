namespace GooglePlayGames.BasicApi.Nearby
{
    /// <summary>
    /// Both callbacks identify the peer only by endpoint id; isReliableMessage tells the handler
    /// which delivery mode carried the data.
    /// </summary>
    public interface IMessageListener
    {
        /// <summary>
        /// Occurs when an endpoint receives a message.
        /// </summary>
        /// <param name="remoteEndpointId">Sender endpoint identifier.</param>
        /// <param name="data">Message bytes.</param>
        /// <param name="isReliableMessage">Is reliable message.</param>
        void OnMessageReceived(string remoteEndpointId, byte[] data, bool isReliableMessage);


        /// <summary>
        /// Occurs when an endpoint losts connection to another endpoint.
        /// </summary>
        /// <param name="remoteEndpointId">Lost endpoint identifier.</param>
        void OnRemoteEndpointDisconnected(string remoteEndpointId);


    }
}
