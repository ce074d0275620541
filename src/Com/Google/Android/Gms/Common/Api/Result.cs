namespace Com.Google.Android.Gms.Common.Api
{
	/// <summary>
	/// Base for every request result type, such as the player stats result.
	/// </summary>
	public interface Result
	{
		// Disable warning about unused event
#pragma warning disable 0067

		// Summary:
		//     Returns the status of the whole request. If the required status is complete,
		//     check this value to see if the complete request was successful or not.
		Status getStatus();
	}
}
