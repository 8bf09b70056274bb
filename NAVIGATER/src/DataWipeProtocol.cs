using System.Threading.Tasks;
using NAVIGATER.Resources;
using ZalriNor.Data;
using Xamarin.Essentials;
using System;
using static NAVIGATER.NavigaterConstants;

namespace NAVIGATER
{

	/// <summary>
	/// Decides whether cached user data must be wiped. Returns the message to show, or null when
	/// nothing should be wiped.
	/// </summary>
	public static class DataWipeProtocol
    {
		
		public static async Task<string> ShouldWipe()
		{
			// In debug builds or for super users both 24-hour checks are skipped, but the last
			// active time is still refreshed.
			var shouldSkipTimers = Utils.DEBUG || FunctionManager.SUPER_USER.UserHasThis();

			//to check if cached user's data should be wiped due to inactivity
			var lastActiveDateTimeString = await SecureStorage.GetAsync(ApplicationProperty.LastActiveDateTime);
			if (!shouldSkipTimers && lastActiveDateTimeString != null)
			{
				var lastActiveDateTime = DateTime.Parse(lastActiveDateTimeString);
				var now = DateTime.Now;
				var timeDiff = now.Subtract(lastActiveDateTime);

				// Example: last active at 08:00 and opened again at 08:00 the next day gives 24.0
				// hours, which triggers the wipe. The stored time is not refreshed in that case.
				if (timeDiff.TotalHours >= 24)
				{
					//wipe
					return DisplayMessages.DataWipeProtocol_Timeout;
				} else
				{
					//do not wipe
					//update last active date time
					await SecureStorage.SetAsync(ApplicationProperty.LastActiveDateTime, now.ToString());
				}
			}
			else
			{
				//set new last active date time
				await SecureStorage.SetAsync(ApplicationProperty.LastActiveDateTime, DateTime.Now.ToString());
			}

			//to check if cached user's data should be wiped since patient has left and 24 hours has passed since patient left
			var pgmDateTimeString = await SecureStorage.GetAsync(ApplicationProperty.PatientGoneMessageDateTime);
			// This check runs only when the inactivity check did not already return a message.
			if (!shouldSkipTimers && pgmDateTimeString != null)
			{
				var pgmDateTime = DateTime.Parse(pgmDateTimeString);
				if (DateTime.Now.Subtract(pgmDateTime).TotalHours >= 24)
				{
					return DisplayMessages.DataWipeProtocol_DispositionMessage;
				}
			}

			return null;
		
		}
	}
}
