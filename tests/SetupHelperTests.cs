/*
 * Runs SetupSmartEditPro with HOME pointed at a fresh temporary folder, so each test starts as a
 * first run or with only the files it wrote itself. The constructor moves HOME before any test
 * body runs, and the tests expect setup's Documents folder under it. Dispose restores HOME and
 * deletes the folder with everything setup created.
 */
using System;
using System.IO;
using Core.Common;
using Core.Common.Helpers;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Points HOME at a folder of its own, so setup's Documents folder lands there.
    /// </summary>
    public class SetupHelperTests : IDisposable
    {
        private readonly string oldHome = Environment.GetEnvironmentVariable("HOME");
        /// <summary>
        /// CreateTempSubdirectory makes a new, uniquely named folder, so no two tests share files.
        /// </summary>
        private readonly string home = Directory.CreateTempSubdirectory().FullName;
        private readonly string sewPro;

        public SetupHelperTests()
        {
            Environment.SetEnvironmentVariable("HOME", home);
            sewPro = Path.Combine(home, "Documents", SmartEditConst.SmartEditPro);
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("HOME", oldHome);
            Directory.Delete(home, true);
        }

        [Fact]
        public void FirstRunCreatesFoldersAndCopiesTheLogo()
        {
            EngineSettings settings = new EngineSettings();

            SetupHelper.SetupSmartEditPro(settings);

            Assert.True(Directory.Exists(Path.Combine(sewPro, SmartEditConst.SmartEditProjects)));
            Assert.True(File.Exists(Path.Combine(sewPro, SmartEditConst.SewProLogoFile)));
            // With no settings file on a first run, the settings come back as an empty dictionary,
            // not null.
            Assert.Empty(settings.SmartEditProSettings);
        }

        [Fact]
        public void LaterRunReadsSettingsAndCopiesNothing()
        {
            Directory.CreateDirectory(sewPro);
            // The reads below pass only if the settings reader's delimiter splits these key=value
            // lines at the equals sign.
            File.WriteAllLines(Path.Combine(sewPro, SmartEditConst.SewSettingsFile), new[] { "Skin=Dark Side", "Font=Calibri" });
            EngineSettings settings = new EngineSettings();

            SetupHelper.SetupSmartEditPro(settings);

            Assert.Equal("Dark Side", settings.SmartEditProSettings["Skin"]);
            Assert.Equal("Calibri", settings.SmartEditProSettings["Font"]);
            Assert.False(File.Exists(Path.Combine(sewPro, SmartEditConst.SewProLogoFile)));
        }

        [Fact]
        public void FailureIsLoggedNotThrown()
        {
            // A file where the Documents folder should be makes creating the folders fail.
            File.WriteAllText(Path.Combine(home, "Documents"), string.Empty);
            EngineSettings settings = new EngineSettings();

            SetupHelper.SetupSmartEditPro(settings);

            // On failure, the settings stay null and the logged message is expected to include the
            // path under the temporary home.
            Assert.Null(settings.SmartEditProSettings);
            Assert.Contains(home, File.ReadAllText(Path.Combine(Path.GetTempPath(), SmartEditConst.SmartEditLogFile)));
        }
    }
}
