/*
 * Returns the main page cast to FlyoutPage; any other page type is logged and gives null.
 */
using System;
using ZalriNor;
using Xamarin.Forms;

namespace NAVIGATER
{
    public static class NavigaterUtils
    {
		public static FlyoutPage GetMaster()
		{
			try
			{
				return (FlyoutPage)Application.Current.MainPage;
			}
			catch (InvalidCastException e)
			{
				EventLogger.TrackError("NavigaterUtils.GetMaster", e);
				return null;
			}
		}
	}
}
