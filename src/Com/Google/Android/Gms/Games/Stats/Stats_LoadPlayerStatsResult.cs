namespace Com.Google.Android.Gms.Games.Stats
{
	/// <summary>
	/// Check the status, and check for null player stats before using them.
	/// </summary>
	public interface Stats_LoadPlayerStatsResult : Com.Google.Android.Gms.Common.Api.Result
	{
		// Disable warning about unused event
#pragma warning disable 0067

		// Summary:
		//     Returns a PlayerStats object containing the requested data. This can return
		//     null if the request failed.
		Com.Google.Android.Gms.Games.Stats.PlayerStats getPlayerStats();
	}
}
