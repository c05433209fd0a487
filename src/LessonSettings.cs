using System.Collections.Generic;
using SimpleJSON;
using UnityEngine;

/// <summary>
/// The game controller's lesson settings, read and written by the tab panel: the scene the server started, the
/// level detail reply, the three colour slots, speed and angle, the option picker's state, the level scripts and
/// game actions by their keys, and the lesson actions started from the panel.
/// </summary>
public class LessonSettings
{
    public ulong sceneId;

    public JSONNode detail;

    public bool hasNextOfCurrentEpisode;

    public Color[] colors = new Color[] { Color.white, Color.white, Color.white };

    public float speed = 1f;

    public float angle;

    public bool angleFinal;

    public bool showGuide;

    public string iconName1 = "";

    public string iconName2 = "";

    public int currentOption;

    public int unlockedOptions = 1;

    public int[] bonuses = new int[7];

    public int purchasableCount;

    public List<string> lessonNames = new List<string>();

    public int selectedLesson;

    public string fightScene;

    public string startedAction;

    public bool sceneShown;

    /// <summary>The current level script, whose value the warning page shows.</summary>
    public LevelScript 珪姰爹朗蠷訢策虹;

    public Dictionary<int, LevelScript> scripts = new Dictionary<int, LevelScript>();

    /// <summary>Game actions by order, mode and scene game type, joined as "order/mode/type".</summary>
    public Dictionary<string, GameActionEntry> actions = new Dictionary<string, GameActionEntry>();

    /// <summary>Icon atlases by order and lesson type, joined as "order/type", with their colour or size.</summary>
    public Dictionary<string, KeyValuePair<UiAtlas, int>> atlases = new Dictionary<string, KeyValuePair<UiAtlas, int>>();

    public void 殭觛鼻玞猾惕韮帒(ulong id)
    {
        sceneId = id;
    }

    public void 睒爝彌揢頚岅狨沽(JSONNode json)
    {
        detail = json;
    }

    /// <summary>
    /// Takes the given detail (the one loaded when null); resetting clears the option the picker shows.
    /// </summary>
    public void 暯薄狰餽鐶駛玐噾(JSONNode json, bool reset)
    {
        if (json != null)
        {
            detail = json;
        }
        if (reset)
        {
            currentOption = 0;
        }
    }

    public void 缢昛蓱蒠轵凱颍耬(bool hasNext)
    {
        hasNextOfCurrentEpisode = hasNext;
    }

    /// <summary>
    /// The lesson list follows the loaded detail: one name a child node.
    /// </summary>
    public void 摗會粒唭酃巿葷犹()
    {
        lessonNames.Clear();
        if (detail == null)
        {
            return;
        }
        foreach (JSONNode child in detail.Childs)
        {
            lessonNames.Add(child.Value);
        }
    }

    /// <summary>True once a level detail is loaded.</summary>
    public bool 姝鈒玝荍嫜栄玶穚()
    {
        return detail != null;
    }

    /// <summary>True when the option is unlocked.</summary>
    public bool 姝鈒玝荍嫜栄玶穚(int option)
    {
        return option < unlockedOptions;
    }

    public bool 郟鏓轉刺艶羼镯蓪(int option)
    {
        return option < unlockedOptions || option <= purchasableCount;
    }

    public int 冓晔蔩陝溯堸愺鴫()
    {
        return currentOption;
    }

    public int 姏褆缘郳听焞傡嬧(int option)
    {
        return bonuses[option];
    }

    public int 却盽鶚捊蘍枔橬酫()
    {
        return purchasableCount;
    }

    public List<string> 綅洍鼙宸坕衱預镥()
    {
        return lessonNames;
    }

    public int 怊弓禦笜濦繶瘄偛()
    {
        return selectedLesson;
    }

    public Color 嘠僉摐瑅睜唿免摯(int slot)
    {
        return colors[slot];
    }

    public void 莪髳楆刐犝零閂曞(Color color, int slot)
    {
        colors[slot] = color;
    }

    public float 嚣狹嬡橄烴荢鸣橇()
    {
        return speed;
    }

    public void 摝坜誷吭沷瞇險鯐(float value)
    {
        speed = value;
    }

    public float 益幒鎲髻斕奨牍魌()
    {
        return angle;
    }

    /// <summary>Sets the angle; final is false while the slider is still being dragged.</summary>
    public void 夕灡沸癳豾钞氧嘂(float value, bool final)
    {
        angle = value;
        angleFinal = final;
    }

    public bool 犩藏畣啹枷昆糟燹()
    {
        return showGuide;
    }

    public string 堞留鋟櫾鰰途赔絓()
    {
        return iconName1;
    }

    public string 蠿勣峢喱薃革釭馁()
    {
        return iconName2;
    }

    public UiAtlas 獡礙洭螥鐒秵琰锇(string order, string lessonType, out int value)
    {
        KeyValuePair<UiAtlas, int> entry;
        if (atlases.TryGetValue(order + "/" + lessonType, out entry))
        {
            value = entry.Value;
            return entry.Key;
        }
        value = 0;
        return null;
    }

    public LevelScript 场畳轔弑瓓鎈茧缹(int levelId)
    {
        LevelScript script;
        scripts.TryGetValue(levelId, out script);
        return script;
    }

    public void 橩死浗訣鯁託藮箖(LevelScript script)
    {
        珪姰爹朗蠷訢策虹 = script;
    }

    public GameActionEntry 簚踐怇柴絕冱蘦袍(string order, string mode, int sceneGameType)
    {
        GameActionEntry action;
        actions.TryGetValue(order + "/" + mode + "/" + sceneGameType, out action);
        return action;
    }

    /// <summary>Starts the named game action as a lesson.</summary>
    public void 櫇别菋颫郉盦虯弑(string actionName)
    {
        startedAction = actionName;
    }

    /// <summary>Starts the named game action as a free game.</summary>
    public void 泅褝檁遝鑰詍灠舎(string actionName)
    {
        startedAction = actionName;
    }

    public void 眛蠔魶退虩笗髓瓠(string scene)
    {
        fightScene = scene;
    }

    /// <summary>Shows the scene once no dialog holds the UI.</summary>
    public void 藽鞢曭川嬅鈜叽鬕()
    {
        sceneShown = true;
    }
}
