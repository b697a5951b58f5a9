/*
 * Checks which skin names SkinHelper counts as dark: the ten numbered skins are dark, while the
 * default skin and null are not. Each anomaly check holds for one of skins 4 and 5 and not for the
 * other.
 */
using Core.Common.Helpers;
using Xunit;

namespace Tests
{
    public class SkinHelperTests
    {
        [Fact]
        public void TheTenDarkSkinsAreDark()
        {
            foreach (string skin in new[] { SkinHelper.SKIN_1, SkinHelper.SKIN_2, SkinHelper.SKIN_3, SkinHelper.SKIN_4, SkinHelper.SKIN_5,
                                            SkinHelper.SKIN_6, SkinHelper.SKIN_7, SkinHelper.SKIN_8, SkinHelper.SKIN_9, SkinHelper.SKIN_10 })
            {
                Assert.True(SkinHelper.IsDarkSkin(skin), skin);
            }
            Assert.False(SkinHelper.IsDarkSkin(SkinHelper.SKIN_DEFAULT));
            // Null must give false rather than throw.
            Assert.False(SkinHelper.IsDarkSkin(null));
        }

        [Fact]
        public void EachAnomalyHoldsForItsOneSkin()
        {
            Assert.True(SkinHelper.DarkAnamoly(SkinHelper.SKIN_4));
            Assert.False(SkinHelper.DarkAnamoly(SkinHelper.SKIN_5));
            Assert.True(SkinHelper.DarkAnamoly2(SkinHelper.SKIN_5));
            Assert.False(SkinHelper.DarkAnamoly2(SkinHelper.SKIN_4));
        }
    }
}
