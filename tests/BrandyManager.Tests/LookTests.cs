/*
 * Checks the IDC4 reader's clock colours, logo image and path, and language values, each alongside
 * the result expected when the file lacks them or points at nothing.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using Xunit;

namespace BrandyManager.Tests
{
    public class ClockColourTests
    {
        [Fact]
        public void ReadsTheBrandsClockColours()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("ClockBack=#FF0000", "ClockText=#0000FF");

            // Colours are compared by ARGB value because Color equality also compares whether a
            // colour is named, so a parsed red need not equal Color.Red.
            Assert.Equal(Color.Red.ToArgb(), mgr.Get_BackColor().ToArgb());
            Assert.Equal(Color.Blue.ToArgb(), mgr.Get_ForeColor().ToArgb());
        }

        [Fact]
        public void WithoutColoursTheyFallBackToWhiteAndBlack()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("ID=5");

            // Here the fallbacks are compared with the named colours directly.
            Assert.Equal(Color.White, mgr.Get_BackColor());
            Assert.Equal(Color.Black, mgr.Get_ForeColor());
        }
    }

    public class LogoTests
    {
        [Fact]
        public void ReadsTheLogoAndItsPath()
        {
            string path = Path.Combine(Path.GetTempPath(), "brandy-tests-logo.png");
            // A 7 by 3 PNG is written to the temp folder so its size can be checked after the
            // reader loads it from the Logo path.
            using (Bitmap bitmap = new Bitmap(7, 3))
            {
                bitmap.Save(path, ImageFormat.Png);
            }
            BrandyIDC4Mgr mgr = BrandFile.Idc4("Logo=" + path);

            using (Image logo = mgr.Get_Logo())
            {
                Assert.Equal(new Size(7, 3), logo.Size);
            }
            Assert.Equal(path, mgr.Get_LogoPath());
        }

        [Fact]
        public void ALogoPathToAMissingFileGivesNullAndEmpty()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("Logo=/nonexistent/LOGO.PNG");

            Assert.Null(mgr.Get_Logo());
            // A missing logo file gives null for the image and an empty string, not the configured
            // path, for its path.
            Assert.Equal("", mgr.Get_LogoPath());
        }
    }

    public class LanguageTests
    {
        [Fact]
        public void ReadsTheLanguageAndTheFirstLanguage()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("Lang=fr", "FirstLang=en");

            Assert.Equal("fr", mgr.Get_Lang());
            Assert.Equal("en", mgr.Get_FirstLang());
        }

        [Fact]
        public void WithoutLanguagesBothAreNull()
        {
            BrandyIDC4Mgr mgr = BrandFile.Idc4("ID=5");

            // Unlike the text identity values, missing languages give null instead of empty
            // strings.
            Assert.Null(mgr.Get_Lang());
            Assert.Null(mgr.Get_FirstLang());
        }
    }
}
