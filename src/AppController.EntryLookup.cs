/*
 * Scans EntriesByName and returns the first entry, in dictionary enumeration order, whose flag
 * equals state and whose two compared values lie within 0.5 of x and y.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class AppController : AppBase
{
    public Dictionary<string, BoardEntry> EntriesByName;

    public BoardEntry FindEntryAt(float x, float y, BoardEntry excluded, bool state)
    {
        foreach (KeyValuePair<string, BoardEntry> dictionary in EntriesByName)
        {
            // A distance of exactly 0.5 does not match; only the excluded instance itself is
            // skipped.
            if (dictionary.Value.趠悠踝蕐瀚馉眣儘() == state && Mathf.Abs(dictionary.Value.鬉鰝父嬣隊趠巫讂 - x) < 0.5f && Mathf.Abs(dictionary.Value.靛彩诓速汢秚徬马 - y) < 0.5f && !ReferenceEquals(dictionary.Value, excluded))
            {
                return dictionary.Value;
            }
        }
        // An empty dictionary or no match gives null.
        return null;
    }
}
