namespace GooglePlayGames.BasicApi.Multiplayer
{
    /// <summary>
    /// Used for handling match completion when joining a match.
    /// When this delegate is invoked, responses should return quickly. Let it complete, and handle
    /// launching UI after it has finished, based off of the shouldAutoLaunch flag. 
    /// When this is invoked, in most cases, the function in the method should be done.
    /// </summary>
    public delegate void MatchDelegate(TurnBasedMatch match, bool shouldAutoLaunch);
}
