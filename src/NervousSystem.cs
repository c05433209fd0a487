using System.Collections.Generic;

/// <summary>
/// The groups a genome write names: each has an id, a name and a display name. The texts the writer joins the
/// group names with are hidden strings, blank.
/// </summary>
public static partial class NervousSystem
{
    public enum WriteGenomeResult
    {
        Accepted,
        Rejected
    }

    /// <summary>A named group the genome writer targets.</summary>
    public class NeuronGroup
    {
        public uint id;

        public string name = "";

        public string displayName = "";

        public string 祱簌飶弛烋葝祐陣 = "";

        public NeuronGroup(uint id, string name, string displayName)
        {
            this.id = id;
            this.name = name;
            this.displayName = displayName;
        }

        public string GetName()
        {
            return name;
        }

        public string GetDisplayName()
        {
            return displayName;
        }
    }

    public static List<NeuronGroup> groups = new List<NeuronGroup>();

    public static string kGroupIDsLengthLabel = "";

    public static string kGroupIDDelimiter = "";

    public static string kGroupDelimiter = "";

    public static string kGroupLookupPrefix = "";

    public static string kLatentConstructionText = "";

    public static NeuronGroup GetNeuronGroupByID(uint id)
    {
        return groups.Find(g => g.id == id);
    }

    public static NeuronGroup GetNeuronGroupByName(string name)
    {
        return groups.Find(g => g.name == name);
    }
}
