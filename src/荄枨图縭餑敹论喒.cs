using System.Collections.Generic;
using UnityEngine;

public class 荄枨图縭餑敹论喒
{
    public class Progress
    {
        public int 獏嘙陚懛球鐭靷珜;
    }

    public Progress 珪姰爹朗蠷訢策虹 = new Progress();

    private ulong lessonId;

    private SimpleJSON.JSONNode lessonData;

    private object selection;

    private bool hasNext;

    private bool finished;

    private object fightScene;

    private float angle;

    private float speed = 1f;

    private int currentOption;

    private readonly Dictionary<int, Color> slotColors = new Dictionary<int, Color>();

    private readonly Dictionary<int, 澿菲卻晠噭泮缝炘> scriptConfigs = new Dictionary<int, 澿菲卻晠噭泮缝炘>();

    private readonly Dictionary<string, 頊炖銒协掩欇肨晃> gameActions = new Dictionary<string, 頊炖銒协掩欇肨晃>();

    private readonly List<string> actionNames = new List<string>();

    public void 殭觛鼻玞猾惕韮帒(ulong id)
    {
        lessonId = id;
    }

    public void 睒爝彌揢頚岅狨沽(SimpleJSON.JSONNode json)
    {
        lessonData = json;
    }

    public void 暯薄狰餽鐶駛玐噾(object value, bool reset)
    {
        selection = value;
        if (reset)
        {
            currentOption = 0;
        }
    }

    public void 缢昛蓱蒠轵凱颍耬(bool next)
    {
        hasNext = next;
    }

    public void 摗會粒唭酃巿葷犹()
    {
        finished = false;
        珪姰爹朗蠷訢策虹.獏嘙陚懛球鐭靷珜 = 0;
    }

    public void 橩死浗訣鯁託藮箖(澿菲卻晠噭泮缝炘 config)
    {
        scriptConfigs[scriptConfigs.Count] = config;
    }

    public 澿菲卻晠噭泮缝炘 场畳轔弑瓓鎈茧缹(int id)
    {
        澿菲卻晠噭泮缝炘 config;
        scriptConfigs.TryGetValue(id, out config);
        return config;
    }

    public void 莪髳楆刐犝零閂曞(Color color, int slot)
    {
        slotColors[slot] = color;
    }

    public Color 嘠僉摐瑅睜唿免摯(int slot)
    {
        Color color;
        return slotColors.TryGetValue(slot, out color) ? color : Color.white;
    }

    public void 夕灡沸癳豾钞氧嘂(float value, bool immediate)
    {
        angle = value;
    }

    public float 益幒鎲髻斕奨牍魌()
    {
        return angle;
    }

    public void 摝坜誷吭沷瞇險鯐(float value)
    {
        speed = value;
    }

    public float 嚣狹嬡橄烴荢鸣橇()
    {
        return speed;
    }

    public void 眛蠔魶退虩笗髓瓠(object scene)
    {
        fightScene = scene;
    }

    public void 櫇别菋颫郉盦虯弑(string actionName)
    {
        actionNames.Add(actionName);
    }

    public void 泅褝檁遝鑰詍灠舎(string actionName)
    {
        actionNames.Remove(actionName);
    }

    public 頊炖銒协掩欇肨晃 簚踐怇柴絕冱蘦袍(string order, string mode, int type)
    {
        頊炖銒协掩欇肨晃 action;
        gameActions.TryGetValue(order + mode + type, out action);
        return action;
    }

    public 軸渭诟原塤嚙闈脣 獡礙洭螥鐒秵琰锇(string order, string type, out int color)
    {
        color = currentOption;
        return null;
    }

    public List<string> 綅洍鼙宸坕衱預镥()
    {
        return actionNames;
    }

    public bool 姝鈒玝荍嫜栄玶穚()
    {
        return lessonData != null;
    }

    public bool 姝鈒玝荍嫜栄玶穚(int option)
    {
        return option >= 0 && option < actionNames.Count;
    }

    public int 冓晔蔩陝溯堸愺鴫()
    {
        return currentOption;
    }

    public int 怊弓禦笜濦繶瘄偛()
    {
        return actionNames.Count;
    }

    public int 姏褆缘郳听焞傡嬧(int option)
    {
        return option == currentOption ? 1 : 0;
    }

    public bool 郟鏓轉刺艶羼镯蓪(int option)
    {
        return 姝鈒玝荍嫜栄玶穚(option);
    }

    public int 却盽鶚捊蘍枔橬酫()
    {
        return hasNext ? 1 : 0;
    }

    public string 堞留鋟櫾鰰途赔絓()
    {
        return lessonId.ToString();
    }

    public string 蠿勣峢喱薃革釭馁()
    {
        return (fightScene != null) ? fightScene.ToString() : "";
    }

    public bool 犩藏畣啹枷昆糟燹()
    {
        return finished;
    }

    public void 藽鞢曭川嬅鈜叽鬕()
    {
        finished = true;
        珪姰爹朗蠷訢策虹.獏嘙陚懛球鐭靷珜++;
    }
}
