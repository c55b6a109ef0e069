/*
 * Builds the crafting recipes for the three samurai armor pieces as Jotunn RecipeConfig objects,
 * which the plugin wraps in CustomRecipe and registers after adding the items. Each recipe names
 * its item by the same prefab name the plugin uses when loading it from the asset bundle, and all
 * three are crafted at the workbench.
 */
using Jotunn.Configs;
using System.Collections.Generic;

namespace TheRisingSun.Assets.BakedRecipes
{
    internal class CustomRecipesLoader
    {
        public static List<RecipeConfig> GetRecipes()
        {
            var recipeList = new List<RecipeConfig>();

            var samuraiHelmet = new RecipeConfig();
            samuraiHelmet.Item = "SamuraiHelmet";
            samuraiHelmet.Amount = 1;
            samuraiHelmet.CraftingStation = "piece_workbench";
            // In each RequirementConfig the two numbers are the base amount and the extra amount
            // per upgrade level, so the helmet costs 6 Bronze to craft and 3 more per upgrade.
            samuraiHelmet.AddRequirement(new RequirementConfig("Bronze", 6, 3, false));
            samuraiHelmet.AddRequirement(new RequirementConfig("DeerHide", 8, 6, false));
            recipeList.Add(samuraiHelmet);

            var samuraiChest = new RecipeConfig();
            samuraiChest.Item = "ArmorSamuraiChest";
            samuraiChest.Amount = 1;
            samuraiChest.CraftingStation = "piece_workbench";
            samuraiChest.AddRequirement(new RequirementConfig("Bronze", 4, 2, false));
            samuraiChest.AddRequirement(new RequirementConfig("DeerHide", 12, 10, false));
            samuraiChest.AddRequirement(new RequirementConfig("LeatherScraps", 8, 6, false));
            recipeList.Add(samuraiChest);

            var samuraiLegs = new RecipeConfig();
            samuraiLegs.Item = "ArmorSamuraiLegs";
            samuraiLegs.Amount = 1;
            samuraiLegs.CraftingStation = "piece_workbench";
            samuraiLegs.AddRequirement(new RequirementConfig("LeatherScraps", 10, 8, false));
            samuraiLegs.AddRequirement(new RequirementConfig("FineWood", 16, 12, false));
            recipeList.Add(samuraiLegs);

            return recipeList;
        }
    }
}
