/*
 * Builds one Jotunn CustomLocalization holding English and German names and descriptions for the
 * samurai armor, which the plugin registers with the LocalizationManager first thing in Awake,
 * before any items are created.
 */
using Jotunn.Entities;
using System.Collections.Generic;

namespace TheRisingSun.Assets.BakedTranslations
{
    internal class LocalizationCustom
    {
        public static CustomLocalization Localizer()
        {
            var localization = new CustomLocalization();

            // Both languages fill the same six keys, a name and a description per armor piece, so
            // a key added to one table should be added to the other as well.
            localization.AddTranslation("English", new Dictionary<string, string>
            {
                {"item_helmet_samurai", "Devil's Horns" },
                {"item_helmet_samurai_description", "The grinning of the devil" },
                {"item_chest_samurai", "Steadfast" },
                {"item_chest_samurai_description", "To stay and be the guard of the weak" },
                {"item_legs_samurai", "Soft Breeze" },
                {"item_legs_samurai_description", "Let the wind carry you" },
                });

            localization.AddTranslation("German", new Dictionary<string, string>
            {
                {"item_helmet_samurai", "Teuflische Hörner" },
                {"item_helmet_samurai_description", "Das lächeln des Teufels" },
                {"item_chest_samurai", "Standhaft" },
                {"item_chest_samurai_description", "Zu bleiben und die schwachen zu schützen" },
                {"item_legs_samurai", "Sanfte Brise" },
                {"item_legs_samurai_description", "Möge der Wind dich tragen" },
                });

            return localization;
        }
    }
}
