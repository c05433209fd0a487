using System.Collections.Generic;

/// <summary>
/// The player's stored state the app reads and writes: counters, the default names, the entry id the player is
/// at, whether the worker text applies, and the genome the writer stores (weights, gene table, latent value,
/// stamp, value text and bytes).
/// </summary>
public class PlayerState
{
    /// <summary>The genes of a table, parsed from their comma-separated list.</summary>
    public class GeneTable
    {
        public List<string> genes = new List<string>();

        public void Parse(string text)
        {
            genes.Clear();
            genes.AddRange(text.Split(new char[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries));
        }
    }

    public int 恝爹蝹裄赍泶寻鐽;

    public int 僓灃滮瞟榝贇憟惕;

    public int 嶷椼觲棍斒攉枟韲;

    public string 慖埿頡哛剂瘀轘戧 = "";

    public string 势寜焨翍榼泂畾秇 = "";

    public bool 蟓鏞瀽勯鹍缺鏊蠷;

    public int weightFrom;

    public int weightTo;

    public GeneTable geneTable = new GeneTable();

    public float latentConstructionVariable;

    public double stamp;

    public string value = "";

    public byte[] genomeData;

    public bool 瑵鲃婱筒辝矷禞劸()
    {
        return 蟓鏞瀽勯鹍缺鏊蠷;
    }

    public void SetValue(string text)
    {
        value = text;
    }
}
