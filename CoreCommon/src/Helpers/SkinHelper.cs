/*
 * Names the application's UI skins and sorts them: IsDarkSkin is true for the ten SKIN_n names,
 * while the two DarkAnamoly checks each single out one of those dark skins. SKIN_DEFAULT is not in
 * the dark set.
 */
namespace Core.Common.Helpers
{
    public static class SkinHelper
    {
        public const string SKIN_1 = "Office 2016 Black";
        public const string SKIN_2 = "Office 2016 Dark";
        public const string SKIN_3 = "Office 2019 Black";
        public const string SKIN_4 = "Office 2019 Dark Gray";
        public const string SKIN_5 = "Dark Side";
        public const string SKIN_6 = "DevExpress Dark Style";
        public const string SKIN_7 = "Visual Studio 2013 Dark";
        public const string SKIN_8 = "Metropolis Dark";
        public const string SKIN_9 = "Darkroom";
        public const string SKIN_10 = "Sharp Plus";
        public const string SKIN_DEFAULT = "Office 2016 Colorful";

        public static bool IsDarkSkin(string skin)
        {
            // The == comparison is exact and case-sensitive, so null, SKIN_DEFAULT, a name in
            // different casing or any other name returns false.
            if (skin == SKIN_1 ||
                skin == SKIN_2 ||
                skin == SKIN_3 ||
                skin == SKIN_4 ||
                skin == SKIN_5 ||
                skin == SKIN_6 ||
                skin == SKIN_7 ||
                skin == SKIN_8 ||
                skin == SKIN_9 ||
                skin == SKIN_10)
            {
                return true;
            }

            return false;
        }

        public static bool DarkAnamoly(string skin)
        {
            // True only for SKIN_4, which IsDarkSkin also reports as dark.
            return skin == SKIN_4;
        }

        public static bool DarkAnamoly2(string skin)
        {
            // True only for SKIN_5, also one of the dark skins.
            return skin == SKIN_5;
        }
    }
}
