/*
 * Round-trips forecast XML through ZipF5 and UnZipF5 in the working folder. The one-argument ZipF5
 * leaves an .f5x and deletes the .f5.xml, while passing false keeps it. The .f5 inside opens only
 * with its password, and a name without XML or a missing file gives false.
 */
using System;
using System.IO;
using Ionic.Zip;
using Xunit;

namespace Dalrilia.Common.Tests
{
    public class FileHandlerTests
    {
        private static string WriteForecast(string text)
        {
            // A GUID in N form, 32 hex digits, keeps each test's files apart in the shared working
            // folder.
            string xml = "plan" + Guid.NewGuid().ToString("N") + ".f5.xml";
            File.WriteAllText(xml, text);
            return xml;
        }

        [Fact]
        public void ZipF5ThenUnZipF5GivesTheXmlBackThroughTheF5x()
        {
            string xml = WriteForecast("<forecast>a</forecast>");

            Assert.True(FileHandler.ZipF5(xml));

            Assert.False(File.Exists(xml));
            string f5x = xml.Replace(".f5.xml", ".f5x");
            string unzipped = FileHandler.UnZipF5(f5x, null);
            Assert.EndsWith(xml, unzipped);
            Assert.Equal("<forecast>a</forecast>", File.ReadAllText(unzipped));
        }

        [Fact]
        public void F5OpensWithItsPasswordAndFailsWithAnother()
        {
            string xml = WriteForecast("<forecast>b</forecast>");
            Assert.True(FileHandler.ZipF5(xml, "secret", false));
            Assert.True(File.Exists(xml));
            // The .f5 inside the .f5x is the password-protected file an .f5 user opens.
            string f5 = xml.Replace(".f5.xml", ".f5");
            // The .f5x is read as a zip, and its entry named after the .f5 is extracted into the
            // working folder so that UnZipF5 can open it directly.
            using (ZipFile zip = ZipFile.Read(xml.Replace(".f5.xml", ".f5x")))
                zip[f5].Extract(".");

            Assert.Equal("<forecast>b</forecast>", File.ReadAllText(FileHandler.UnZipF5(f5, "secret")));
            Assert.Throws<BadPasswordException>(() => FileHandler.UnZipF5(f5, "wrong"));
        }

        [Fact]
        public void ZipF5RefusesANameWithoutXml()
        {
            Assert.False(FileHandler.ZipF5("plan.txt"));
        }

        [Fact]
        public void ZipF5GivesFalseWhenTheXmlIsMissing()
        {
            Assert.False(FileHandler.ZipF5("missing" + Guid.NewGuid().ToString("N") + ".f5.xml"));
        }

        [Fact]
        public void EncryptedPasswordDecryptsToItself()
        {
            Assert.Equal("pa55 wörd", FileHandler.DecryptPassword(FileHandler.EncryptPassword("pa55 wörd")));
        }

        [Theory]
        [InlineData(@"C:\Forecasts\plan.f5x", "plan")]
        [InlineData("plan.2026.f5x", "plan.2026")]
        public void GetFileNameDropsFolderAndExtension(string path, string name)
        {
            Assert.Equal(name, FileHandler.GetFileName(path));
        }
    }
}
