public static partial class NervousSystem
{
    /// <summary>A named group the genome writer targets.</summary>
    public class NeuronGroup
    {
        public string 祱簌飶弛烋葝祐陣 = "";
    }
}
