/*
 * Registers the mod with BepInEx, with Jotunn as a dependency, and in Awake adds the translations,
 * loads the samurai armor asset bundle, creates the three armor items from it and registers their
 * recipes. That order matters: item creation reads the bundle field that LoadAssets fills, and the
 * recipes name those same items.
 */
using BepInEx;
using Jotunn.Configs;
using Jotunn.Entities;
using Jotunn.Managers;
using Jotunn.Utils;
using TheRisingSun.Assets.BakedRecipes;
using TheRisingSun.Assets.BakedTranslations;
using UnityEngine;

namespace TheRisingSun
{
    [BepInPlugin(PluginGUID, PluginName, PluginVersion)]
    [BepInDependency(Jotunn.Main.ModGuid)]
    internal class TheRisingSun : BaseUnityPlugin
    {
        public const string PluginGUID = "com.dranelix.TheRisingSun";
        public const string PluginName = "The Rising Sun";
        public const string PluginVersion = "1.0.0";

        private AssetBundle samuraiArmorSetAB;

        private CustomItem item_SamuraiChest; 
        private CustomItem item_SamuraiLegs;
        private CustomItem item_SamuraiHelmet; 

        private void Awake()
        {
            LocalizationManager.Instance.AddLocalization(LocalizationCustom.Localizer());

            LoadAssets();
            CreateSamuraiArmorSet();
            AddRecipeList();
        }

        private void LoadAssets()
        {
            // Loads the bundle embedded in the plugin assembly under the resource name
            // samuraiarmorset and logs it, so a failed load is visible in the log.
            samuraiArmorSetAB = AssetUtils.LoadAssetBundleFromResources("samuraiarmorset");
            Jotunn.Logger.LogInfo(samuraiArmorSetAB);
        }

        private void CreateSamuraiArmorSet()
        {
            // One empty ItemConfig is shared by all three items, so each keeps the values set on
            // its prefab; the true argument asks Jotunn to fix mock references in the prefab.
            var itemConfig = new ItemConfig();
            item_SamuraiChest = new CustomItem(samuraiArmorSetAB, "ArmorSamuraiChest", true , itemConfig);
            ItemManager.Instance.AddItem(item_SamuraiChest);

            item_SamuraiLegs = new CustomItem(samuraiArmorSetAB, "ArmorSamuraiLegs", true, itemConfig);
            ItemManager.Instance.AddItem(item_SamuraiLegs);

            item_SamuraiHelmet = new CustomItem(samuraiArmorSetAB, "SamuraiHelmet", true, itemConfig);
            ItemManager.Instance.AddItem(item_SamuraiHelmet);
        }

        private void AddRecipeList()
        {
            var recipes = CustomRecipesLoader.GetRecipes();
            foreach (var recipe in recipes)
            {
                ItemManager.Instance.AddRecipe(new CustomRecipe(recipe));
            }
        }
    }
}
