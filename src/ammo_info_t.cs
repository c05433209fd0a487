/// <summary>
/// Holds one ammunition type's names, wiki text, group and ballistic numbers, and builds display
/// strings from them; get_menu_entry joins the cleaned group name and the long name into a
/// slash-separated path.
/// </summary>
public class ammo_info_t
{
    public AMMO_TYPE ammo_type;
    public string name;
    public string wiki;
    public AMMO_GROUP group;
    string long_name;

    public int muzzle_energy;
    public int velocity;
    public int mass;

    public ammo_info_t(AMMO_TYPE t, string n, string ln, string w, AMMO_GROUP g = AMMO_GROUP.Others, int me = 0, int vel = 0, int m = 0)
    {
        ammo_type = t;
        name = n;
        long_name = ln;
        wiki = w;
        group = g;
        muzzle_energy = me;
        mass = m;
        velocity = vel;
    }

    public string get_long_name()
    {
        // An empty long name falls back to the short name.
        if (long_name != "")
        {
            return long_name;
        }
        return name;
    }

    public string get_group_name()
    {
        string groupName = group.ToString();
        // Strips one leading underscore before the remaining underscores become spaces, so _A_B
        // gives A B.
        if (groupName[0] == '_') { groupName = groupName.Substring(1); }
        return groupName.Replace('_', ' ');
    }

    public string get_menu_entry()
    {
        return get_group_name() + "/" + get_long_name();
    }
}
