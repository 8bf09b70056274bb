/*
 * Points the app at a new, empty data folder and starts it through its normal entry, checking that
 * a device with no stored user opens on the tutorial page.
 */
using System;
using System.IO;
using AndroidHost;
using NAVIGATER.Views;
using Xunit;

namespace NAVIGATER.Tests
{
    [Collection("App")]
    public class StartTests
    {
        [Fact]
        public void FirstStartThroughMainActivityShowsTheTutorial()
        {
            Environment.SetEnvironmentVariable("NAVIGATER_DATA_DIR", Path.Combine(Path.GetTempPath(), "navigater-start-" + Guid.NewGuid().ToString("N")));

            Phone.Start();

            Assert.IsType<TutorialPage>(Phone.Page);
        }
    }
}
