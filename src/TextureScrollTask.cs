/// <summary>
/// Scrolls the main texture offset of the shared material on the controller's 顩覔厌姲蒺栖冈泛 object
/// diagonally from zero up to maxOffset over duration seconds of play time. The constructor records
/// the start time and zeroes the offset; each call to 蓬蛗瀅辒秀垔縿璙 measures elapsed time, shows the
/// object on the first call inside the window and sets the offset, returning false. Outside the
/// window it resets the offset, hides the object and returns 韎淖硯噥曍鈎梠台's result.
/// </summary>
public class TextureScrollTask : TimedTask
{
    public const uint 梋彄斃鼚泼蔕隆簅 = 32768u;

    public const int 筺鴉帨诒譫韬噊阉 = 7691;

    public const int 尳已碰阢硶訯纯胺 = 400;

    public const int 浹槮巡鹭躷敗拕豅 = 14241;

    public const int 蹸鼾脅齐蘥羐鮨等 = 900;

    public const int 雳墩诊檜澙測羰碌 = 67;

    public const float 鈈甄鴢磞鲩媥脆斚 = 5f;

    public const char 蘀青誇雂犵拌售氚 = '&';

    public const float 疼鷿檴繝欯棵儃夠 = 0.65f;

    private float maxOffset;
    private float duration;
    private float startTime;
    /// <summary>
    /// Set again whenever the window is left, so the object is shown only once per entry into the
    /// window.
    /// </summary>
    private bool needsActivation = true;
    public static string 渹鷠嬫腢鲎繂跀糪()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 唧肂掷弤篤晩囦灊()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 螫菼慵珷捠芕铥沮()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 錫寎僺铗陔鵣畹帧()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 卹替臹命糍謑额薷()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 雯瞖馦牝睷鸁眆嚣()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 懔膯宿紗頪峼荹咗()
        => 吪癌蘆襎窜嶈幒缴("");

    /// <summary>
    /// Each output character is the input character XORed with the key character at the same index,
    /// wrapping around the key.
    /// </summary>
    public static string 吪癌蘆襎窜嶈幒缴(string encoded)
    {
        string key = "";//key
        char[] result = new char[encoded.Length];
        for (int i = 0; i < encoded.Length; i++)
        {
            char c = (char)(encoded[i] ^ key[i % key.Length]);
            result[i] = c;
        }
        return new string(result);
    }

    public static string 绀黺鞝卡龒癴欞愍()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 绤鹤鏘梋槐莿氇訨()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 釱弒媩錑姄條斣瑦()
        => 吪癌蘆襎窜嶈幒缴("");

    private void SetTextureOffset(UnityEngine.Vector2 offset)
    {
        if (MainGameController.ActiveController.顩覔厌姲蒺栖冈泛 == null)
            return;
        MainGameController.ActiveController.顩覔厌姲蒺栖冈泛.sharedMaterial.mainTextureOffset = offset;
    }

    public override bool 蓬蛗瀅辒秀垔縿璙()
    {
        // With no target object, it returns true and changes nothing.
        if (MainGameController.ActiveController.顩覔厌姲蒺栖冈泛 == null)
            return true;
        float elapsed = (MainGameController.ActiveController.GetPlayTime() - startTime);
        // Elapsed time is negative if play time is earlier than the recorded start time.
        if (elapsed < 0 || elapsed > duration)
        {
            SetTextureOffset(UnityEngine.Vector2.zero);
            MainGameController.ActiveController.顩覔厌姲蒺栖冈泛.gameObject.SetActive(false);
            needsActivation = true;
            return MainGameController.ActiveController.韎淖硯噥曍鈎梠台();
        }
        else
        {
            if (needsActivation)
            {
                MainGameController.ActiveController.顩覔厌姲蒺栖冈泛.gameObject.SetActive(true);
                needsActivation = false;
            }
        }
        // Offset grows linearly, for example elapsed 0.5, duration 2 and maxOffset 1 give 0.25 on
        // both axes.
        float offset = elapsed / duration * maxOffset;
        SetTextureOffset(new UnityEngine.Vector2(offset, offset));
        return false;
    }

    public TextureScrollTask(float maxOffset, float duration)
    {
        膏恳審寺釥爖麓町 = 畛鷚彪踭禚襛覺馠.狢蜓鷇撻啌澷它搕();
        this.maxOffset = maxOffset;
        this.duration = duration;
        // The start time is sampled here, so the scroll begins at construction.
        startTime = MainGameController.ActiveController.GetPlayTime();
        SetTextureOffset(UnityEngine.Vector2.zero);
    }

    public static string 恝櫰杝茢禲鬢鞝譺()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 琭猑騾虉阹茓柀媾()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 铸鈗脁庽肨墾奋玻()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 鬁槗鄄葧琴苕娭斐()
        => 吪癌蘆襎窜嶈幒缴("");

    public static string 釷楸礂毦欦掣抎螎()
        => 吪癌蘆襎窜嶈幒缴("");
}
