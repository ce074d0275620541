namespace Com.Google.Android.Gms.Common.Api
{
	/// <summary>
	/// R is constrained to Result, so every callback can read a status.
	/// </summary>
	public interface ResultCallback<R> where R : Result
	{
		// Disable warning about unused event
		#pragma warning disable 0067
		
		// Summary:
		//     Called when the Result is ready.
		void onResult(R arg_Result_1);
	}
}
