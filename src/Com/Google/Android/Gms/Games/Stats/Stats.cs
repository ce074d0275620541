namespace Com.Google.Android.Gms.Games.Stats
{
	/// <summary>
	/// Returns a pending result rather than the stats, so loading completes later.
	/// </summary>
	public interface Stats
	{
		// Disable warning about unused event
#pragma warning disable 0067

		// Summary:
		//     Load all the stats for a player.
		Com.Google.Android.Gms.Common.Api.PendingResult<Stats_LoadPlayerStatsResult> loadPlayerStats(Com.Google.Android.Gms.Common.Api.GoogleApiClient arg_GoogleApiClient_1, bool arg_bool_2);
	}
}
