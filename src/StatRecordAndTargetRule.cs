/// <summary>
/// Holds a record of an id with four float and seven int values, and a rule that filters and orders
/// candidate game objects for picking. TargetRule's filter method decides whether a candidate is
/// accepted and can zero its score, its comparer orders accepted candidates, and a third override
/// maps a target through PartInfo. Both classes route their text getters through a private XOR
/// decoder, each class with its own key.
/// </summary>
public class StatRecord {
    public const int ReservedCodeA = 5019;
    public const int ReservedCodeB = 3510;
    public const int ReservedCount = 12;
    public const float ReservedScale = 100f;
    public uint Id;
    public float FloatValue1;
    public float FloatValue2;
    public float FloatValue3;
    public float FloatValue4;
    public int IntValue1;
    public int IntValue2;
    public int IntValue3;
    public int IntValue4;
    public int IntValue5;
    public int IntValue6;
    public int IntValue7;
    
    /// <summary>
    /// Only the id is set, so every float and int value starts at zero.
    /// </summary>
    public StatRecord(uint id) {
        this.Id = id;
    }
    
    /// <summary>
    /// The float values are not set here and stay at zero.
    /// </summary>
    public StatRecord(uint id, int value1, int value2, int value3, int value4, int value5, int value6, int value7) {
        this.Id = id;
        this.IntValue1 = value1;
        this.IntValue2 = value2;
        this.IntValue3 = value3;
        this.IntValue4 = value4;
        this.IntValue5 = value5;
        this.IntValue6 = value6;
        this.IntValue7 = value7;
    }
    
    /// <summary>
    /// Each label getter passes a literal through this class's Decode, so the stored text is never
    /// a plain literal.
    /// </summary>
    public static string GetLabel1() {
        return Decode("");
    }
    
    public static string GetLabel2() {
        return Decode("");
    }
    
    public static string GetLabel3() {
        return Decode("");
    }
    
    public static string GetLabel4() {
        return Decode("");
    }
    
    public static string GetLabel5() {
        return Decode("");
    }
    
    public static string GetLabel6() {
        return Decode("");
    }
    
    public static string GetLabel7() {
        return Decode("");
    }
    
    public static string GetLabel8() {
        return Decode("");
    }
    
    public static string GetLabel9() {
        return Decode("");
    }
    
    public static string GetLabel10() {
        return Decode("");
    }
    
    public static string GetLabel11() {
        return Decode("");
    }
    
    public static string GetLabel12() {
        return Decode("");
    }
    
    public static string GetLabel13() {
        return Decode("");
    }
    
    public static string GetLabel14() {
        return Decode("");
    }
    
    /// <summary>
    /// Each char of the input is XORed with the key char at index i modulo the key length, so the
    /// key repeats for inputs longer than it. Because XOR is its own inverse, running the output
    /// through again gives back the input. A null input throws on input.Length.
    /// </summary>
    public static string Decode(string input) {
        string key = "坑鑼蜌饳謊逝阃謝瑇僇彸媏姤毣諷眫韻謜擯璭燈盘黊烣";
        char[] chars = new char[input.Length];
        for (int i = 0; i < input.Length; i++) {
            // XOR on two chars yields an int, so it is cast back to a char.
            char c = (char)(input[i] ^ key[i % key.Length]);
            chars[i] = c;
        }
        return new string(chars);
    }
}

public class TargetRule : 糛粸苬攏殶蠘霪猅 {
    public const char ReservedChar = 'z';
    public const int ReservedCodeA = 5015;
    public const int ReservedCodeB = 2356;
    public const float ReservedRatio = 0.15f;
    public const int ReservedCodeC = 7609;
    public const int ReservedCodeD = 9407;
    public const int ReservedCodeE = 318;
    public const int ReservedCodeF = 4013;
    
    /// <summary>
    /// Returns whether the candidate may be picked and may lower score through the ref parameter.
    /// In mode 箏喱祿啱瞌厬鍳賩, any candidate passes when 冭漤尕聃铗櫪迱秩(4096u) is true. Otherwise it needs a
    /// MeshPart whose 鉱渠鷮塅礴媁欼勈() is non-null, and score is left as it is. In every other mode the
    /// candidate must pass PartInfo.砣摬刕聻捚慠憑裦.
    /// </summary>
    public override bool 斁褐瑺搷潘沧笘愹(UnityEngine.GameObject candidate, UnityEngine.GameObject source, ref float score) {
        if (MainGameController.ActiveController.gameMode == GameDefinitions.GameMode.箏喱祿啱瞌厬鍳賩) {
            if (MainGameController.ActiveController.冭漤尕聃铗櫪迱秩(4096u)) {
                return true;
            }
            var part = candidate.GetComponent<MeshPart>();
            if (part == null) {
                return false;
            }
            return part.鉱渠鷮塅礴媁欼勈() != null;
        }
        if (!PartInfo.砣摬刕聻捚慠憑裦(candidate, 0)) {
            return false;
        }
        // The score is set to zero, but the candidate is still accepted.
        if (candidate == MainGameController.ActiveController.selectedObject) {
            score = 0f;
        }
        // A source carrying 鍠釪怡瞨坁籉赹詘 zeroes the score of every candidate except itself.
        if (candidate != source && source.GetComponent<鍠釪怡瞨坁籉赹詘>() != null) {
            score = 0f;
        }
        return true;
    }
    
    /// <summary>
    /// A negative result puts left first. Flagged candidates come before unflagged ones, and two
    /// flagged candidates are ordered by ascending 虮蟝沑葞郘耛懣賹. Two unflagged candidates tie in mode
    /// 儗鑥淅麾崫霭箺碽. Otherwise they are ordered by ascending PartInfo.锛匲麗窔绽線逎胞.
    /// </summary>
    public override int 蓳滱踔姻贀勳潎缬(PickCandidate left, PickCandidate right) {
        bool leftFlag = left.彷絴驝豫懟咷痟湩;
        bool rightFlag = right.彷絴驝豫懟咷痟湩;
        if (leftFlag && !rightFlag) {
            return -1;
        } else if (!leftFlag & rightFlag) {
            return 1;
        } else if (leftFlag & rightFlag) {
            if (left.虮蟝沑葞郘耛懣賹 < right.虮蟝沑葞郘耛懣賹) {
                return -1;
            }
            if (left.虮蟝沑葞郘耛懣賹 > right.虮蟝沑葞郘耛懣賹) {
                return 1;
            }
        } else {
            if (MainGameController.ActiveController.gameMode == GameDefinitions.GameMode.儗鑥淅麾崫霭箺碽) {
                return 0;
            }
            var leftComponent = left.錐搴寬棁暧渫夒蝍.GetComponent<PartInfo>();
            var rightComponent = right.錐搴寬棁暧渫夒蝍.GetComponent<PartInfo>();
            // A missing PartInfo counts as order 0. For example, a left order of 3 against a right
            // with no PartInfo returns 1, so the right one sorts first.
            int leftOrder = leftComponent != null ? leftComponent.锛匲麗窔绽線逎胞 : 0;
            int rightOrder = rightComponent != null ? rightComponent.锛匲麗窔绽線逎胞 : 0;
            if (leftOrder < rightOrder) {
                return -1;
            }
            if (leftOrder > rightOrder) {
                return 1;
            }
        }
        return 0;
    }
    
    /// <summary>
    /// The mapping is left entirely to PartInfo.諩虱玒諱椰源誱駀.
    /// </summary>
    public override UnityEngine.GameObject 勯粳苞捳褦电愘羼(UnityEngine.GameObject target) {
        return PartInfo.諩虱玒諱椰源誱駀(target);
    }
    
    /// <summary>
    /// A shared instance is created when the type is first initialized.
    /// </summary>
    public static TargetRule Instance = new TargetRule();
    
    public static string GetText1() {
        return Decode("");
    }
    
    public static string GetText2() {
        return Decode("");
    }
    
    public static string GetText3() {
        return Decode("");
    }
    
    public static string GetText4() {
        return Decode("");
    }
    
    public static string GetText5() {
        return Decode("");
    }
    
    public static string GetText6() {
        return Decode("");
    }
    
    public static string GetText7() {
        return Decode("");
    }
    
    public static string GetText8() {
        return Decode("");
    }
    
    public static string GetText9() {
        return Decode("");
    }
    
    public static string GetText10() {
        return Decode("");
    }
    
    public static string GetText11() {
        return Decode("");
    }
    
    public static string GetText12() {
        return Decode("");
    }
    
    public static string GetText13() {
        return Decode("");
    }
    
    /// <summary>
    /// This uses the same XOR scheme as StatRecord.Decode but with a different key, so text encoded
    /// for one class does not decode with the other.
    /// </summary>
    public static string Decode(string input) {
        string key = "歧斒摞炑峗趽稱纚窈餩僮裏歌采獳枻欢罏簅鲼蕅厶句叱";
        char[] chars = new char[input.Length];
        for (int i = 0; i < input.Length; i++) {
            char c = (char)(input[i] ^ key[i % key.Length]);
            chars[i] = c;
        }
        return new string(chars);
    }
}
