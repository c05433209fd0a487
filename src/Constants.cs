/// <summary>The genome writer's request keys, message texts and number format (hidden strings, blank).</summary>
public static class Constants
{
    /// <summary>
    /// Every field in this class is public, static and not readonly, so any code may assign one at
    /// run time and every later reader sees the new text; nothing in the class itself sets a field
    /// beyond its initialiser.
    /// </summary>
    public static string kDuplicateGeneSuffix = "";

    public static string kFullGenomeText = "";

    public static string kGeneListText = "";

    public static string kGeneTableKey = "";

    public static string kGeneTypeMessage = "";

    public static string kGeneTypePrefix = "";

    public static string kGenomeDataKey = "";

    public static string kGroupListOpen = "";

    public static string kLatentConstructionVariableKey = "";

    public static string kNumberFormat = "";

    public static string kNumeFertilityText = "";

    public static string kNumeFertilityWhenMaleText = "";

    public static string kSingleGeneMessage = "";

    public static string kSourceGroupListStart = "";

    public static string kStringFormat = "";

    public static string kUnknownGenePrefix = "";

    public static string kUnknownGeneSuffix = "";

    public static string kUnknownGeneText = "";

    public static string kValue = "";

    public static string kWeightFromKey = "";

    public static string kWeightFromText = "";

    public static string kWeightToKey = "";

    public static string kWeightToText = "";

    public static string kWriteGenome1 = "";

    public static string kWriteGenome2 = "";

    public static string kWriteGenome3 = "";

    public static string kWriteGenomeCount = "";

    public static string kWriteGenomeCountMessage = "";

    public static string kWriteGenomeError = "";
}
