/*
 * Runs the plugin's Awake once through a shared xUnit class fixture, then checks what it left in
 * the static Jotunn managers: the registered items and recipes, one recipe's costs, and German
 * texts for every English token.
 */
using System.Linq;
using System.Reflection;
using Jotunn.Managers;
using TheRisingSun.Assets.BakedTranslations;
using Xunit;

namespace Tests
{
    /// <summary>Does the mod loader's part once.</summary>
    public class LoadedPlugin
    {
        /// <summary>
        /// Awake is non-public, so it is reached by reflection; the managers are singletons, so a
        /// second call would register every item again.
        /// </summary>
        public LoadedPlugin()
        {
            typeof(TheRisingSun.TheRisingSun).GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(new TheRisingSun.TheRisingSun(), null);
        }
    }

    public class PluginTests : IClassFixture<LoadedPlugin>
    {
        [Fact]
        public void AwakeRegistersTheThreeItemsFromTheBundleAndARecipeForEach()
        {
            // Assert.Equal compares sequences in order, so these pin the order of the AddItem and
            // AddRecipe calls as well as the names.
            Assert.Equal(new[] { "ArmorSamuraiChest", "ArmorSamuraiLegs", "SamuraiHelmet" },
                ItemManager.Instance.Items.Select(item => item.ItemPrefab.name));
            Assert.Equal(new[] { "SamuraiHelmet", "ArmorSamuraiChest", "ArmorSamuraiLegs" },
                ItemManager.Instance.Recipes.Select(recipe => recipe.Item.name));
        }

        [Fact]
        public void ARecipeCostsItsResourcesAtTheWorkbenchAndMoreForEachUpgrade()
        {
            var chest = ItemManager.Instance.Recipes.Single(recipe => recipe.Recipe.Item == "ArmorSamuraiChest").Recipe;
            Assert.Equal(1, chest.Amount);
            Assert.Equal("piece_workbench", chest.CraftingStation);
            // Each entry reads item, amount, then the extra per upgrade: "DeerHide 12+10" costs 12
            // to craft and 10 more for each upgrade.
            Assert.Equal(new[] { "Bronze 4+2", "DeerHide 12+10", "LeatherScraps 8+6" },
                chest.Requirements.Select(requirement => $"{requirement.Item} {requirement.Amount}+{requirement.AmountPerLevel}"));
        }

        [Fact]
        public void GermanHasATextForEveryEnglishToken()
        {
            Assert.Equal("Sanfte Brise", LocalizationManager.Instance.Translate("German", "item_legs_samurai"));
            foreach (var token in LocalizationCustom.Localizer().Translations["English"].Keys)
            {
                // Translate returns the raw token when it finds no German text, so a result equal
                // to the token marks a missing translation.
                Assert.NotEqual(token, LocalizationManager.Instance.Translate("German", token));
            }
        }
    }
}
