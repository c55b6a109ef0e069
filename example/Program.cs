// Does the mod loader's part, then shows what the game reads of what the plugin registered.
// Arguments: a language, then the tokens to show in it.
using System;
using System.Linq;
using System.Reflection;
using BepInEx;
using Jotunn.Managers;

var pluginType = Assembly.Load("TheRisingSun").GetTypes().Single(type => type.GetCustomAttribute<BepInPlugin>() != null);
var plugin = pluginType.GetCustomAttribute<BepInPlugin>();
Console.WriteLine($"Loading {plugin.Name} {plugin.Version}, after {pluginType.GetCustomAttribute<BepInDependency>().DependencyGUID}");
pluginType.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Activator.CreateInstance(pluginType), null);

foreach (var recipe in ItemManager.Instance.Recipes.Select(recipe => recipe.Recipe))
{
    Console.WriteLine($"{recipe.Amount} {recipe.Item} at {recipe.CraftingStation}: " + string.Join(", ",
        recipe.Requirements.Select(requirement => $"{requirement.Amount} {requirement.Item} (+{requirement.AmountPerLevel} an upgrade)")));
}
foreach (var token in args.Skip(1))
{
    Console.WriteLine($"{token}: {LocalizationManager.Instance.Translate(args[0], token)}");
}
