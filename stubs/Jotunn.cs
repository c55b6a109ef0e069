// Stand-in for the Jotunn modding library, which no registry here serves: what the plugin calls, and
// what the game's side reads of what it registered.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Jotunn.Configs;
using Jotunn.Entities;
using UnityEngine;

namespace Jotunn
{
    public class Main
    {
        public const string ModGuid = "com.jotunn.jotunn";
    }

    public static class Logger
    {
        public static void LogInfo(object data) => Console.WriteLine("[Info] " + data);

        public static void LogWarning(object data) => Console.WriteLine("[Warning] " + data);
    }
}

namespace Jotunn.Configs
{
    /// <summary>
    /// ItemConfig has no members in this stub, unlike Jotunn's, which holds an item's crafting and
    /// naming settings.
    /// </summary>
    public class ItemConfig { }

    public class RequirementConfig
    {
        /// <summary>
        /// The recover argument is ignored in this stub, unlike Jotunn, which keeps it as Recover:
        /// whether the resource comes back when the item is destroyed.
        /// </summary>
        public RequirementConfig(string item, int amount, int amountPerLevel, bool recover)
        {
            Item = item;
            Amount = amount;
            AmountPerLevel = amountPerLevel;
        }

        public string Item { get; }
        public int Amount { get; }
        public int AmountPerLevel { get; }
    }

    public class RecipeConfig
    {
        public string Item { get; set; }
        public int Amount { get; set; }
        public string CraftingStation { get; set; }
        public List<RequirementConfig> Requirements { get; } = new List<RequirementConfig>();

        public void AddRequirement(RequirementConfig requirement) => Requirements.Add(requirement);
    }
}

namespace Jotunn.Entities
{
    public class CustomLocalization
    {
        public Dictionary<string, Dictionary<string, string>> Translations { get; } = new Dictionary<string, Dictionary<string, string>>();

        public void AddTranslation(string language, Dictionary<string, string> texts) => Translations[language] = texts;
    }

    public class CustomItem
    {
        /// <summary>
        /// The fixReference and itemConfig arguments are ignored in this stub; Jotunn uses them to
        /// resolve the prefab's mock references and to apply the item's configuration.
        /// </summary>
        public CustomItem(AssetBundle bundle, string prefabName, bool fixReference, ItemConfig itemConfig)
        {
            Name = prefabName;
            ItemPrefab = bundle?.LoadAsset<GameObject>(prefabName);
        }

        public string Name { get; }
        public GameObject ItemPrefab { get; }
    }

    public class CustomRecipe
    {
        public CustomRecipe(RecipeConfig recipe)
        {
            Recipe = recipe;
        }

        public RecipeConfig Recipe { get; }
        /// <summary>The registered item's prefab, set by ItemManager.AddRecipe.</summary>
        public GameObject Item { get; internal set; }
    }
}

namespace Jotunn.Managers
{
    public class LocalizationManager
    {
        public static LocalizationManager Instance { get; } = new LocalizationManager();

        private readonly List<CustomLocalization> localizations = new List<CustomLocalization>();

        public void AddLocalization(CustomLocalization localization) => localizations.Add(localization);

        /// <summary>The token's text in that language, else the raw token.</summary>
        public string Translate(string language, string token)
        {
            foreach (var localization in localizations)
            {
                if (localization.Translations.TryGetValue(language, out var texts) && texts.TryGetValue(token, out var text))
                {
                    return text;
                }
            }
            return token;
        }
    }

    public class ItemManager
    {
        public static ItemManager Instance { get; } = new ItemManager();

        public List<CustomItem> Items { get; } = new List<CustomItem>();
        public List<CustomRecipe> Recipes { get; } = new List<CustomRecipe>();

        public void AddItem(CustomItem item)
        {
            if (item.ItemPrefab == null)
            {
                Logger.LogWarning($"Item {item.Name} has no prefab in its bundle; not added");
                return;
            }
            Items.Add(item);
        }

        public void AddRecipe(CustomRecipe recipe)
        {
            recipe.Item = Items.FirstOrDefault(item => item.ItemPrefab.name == recipe.Recipe.Item)?.ItemPrefab;
            if (recipe.Item == null)
            {
                Logger.LogWarning($"Recipe for {recipe.Recipe.Item} finds no registered item; not added");
                return;
            }
            Recipes.Add(recipe);
        }
    }
}

namespace Jotunn.Utils
{
    public static class AssetUtils
    {
        /// <summary>Loads the calling plugin's embedded resource whose name ends with bundleName.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static AssetBundle LoadAssetBundleFromResources(string bundleName)
        {
            var assembly = Assembly.GetCallingAssembly();
            var resource = assembly.GetManifestResourceNames().FirstOrDefault(name => name.EndsWith(bundleName));
            if (resource == null)
            {
                Logger.LogWarning($"{assembly.GetName().Name} has no embedded resource {bundleName}");
                return null;
            }
            var bundle = AssetBundle.LoadFromStream(assembly.GetManifestResourceStream(resource));
            bundle.name = bundleName;
            return bundle;
        }
    }
}
