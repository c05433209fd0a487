using System;
using UnityEngine;

public partial class 繂瞁夎躖粢閁昃鳳 : MonoBehaviour
{
    public class 竃朂樠鐗熊瞖壩鈧
    {
        public 竃朂樠鐗熊瞖壩鈧(蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 kind, string text, ulong flags = 0UL)
        {
            this.源唸埖醞齨霯莫陋 = kind;
            this.榱燒挱甀瑎炢勘顼 = text;
            this.辄枞駔鵞讪銽藂宣 = flags;
        }

        public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 源唸埖醞齨霯莫陋;

        public string 榱燒挱甀瑎炢勘顼;

        public ulong 辄枞駔鵞讪銽藂宣;
    }

    private class 氧襙翘飣衳僼韵挬
    {
        public 氧襙翘飣衳僼韵挬(uint id, 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 kind, bool focusable)
        {
            this.孄終匽蔹爇齹蜍滥 = id;
            this.霁璄僪鎧髻碢蟂鲁 = kind;
            this.妎磡闦浡刹瘲篋嚾 = focusable;
        }

        public uint 孄終匽蔹爇齹蜍滥;

        public 蓀蕂煜沪驆疱闬繨.犡鈼颟奵饜皕闍涠 霁璄僪鎧髻碢蟂鲁;

        public bool 妎磡闦浡刹瘲篋嚾;
    }

    private class 滕訒阽溅璲踻胘纑
    {
        public 滕訒阽溅璲踻胘纑(string label, string value, bool enabled, uint id)
        {
            this.灩助檑捷顣幵材軃 = label;
            this.膐缘絒馐榡度弞潈 = value;
            this.狴魶撒苉晭鲑蒄硽 = enabled;
            this.賍辆顥監顂赶鷥苳 = id;
        }

        public bool 狴魶撒苉晭鲑蒄硽;

        public uint 賍辆顥監顂赶鷥苳;

        public string 灩助檑捷顣幵材軃;

        public string 膐缘絒馐榡度弞潈;
    }

    public enum 障畛葊若蔲藵湥笌
    {
        撇劇惥应拖跬恆迕,
        郆洞缺把徏鲑啙筋,
        麺懮厓很珄姁妨哛,
        坯蕨龒陴焋脡吲荺
    }

    private class 酝攛倐畡鼋鷾饛鏀 : IComparable<繂瞁夎躖粢閁昃鳳.酝攛倐畡鼋鷾饛鏀>
    {
        public 酝攛倐畡鼋鷾饛鏀(嘡趟辋钩紐臫蔓蓙 element, float score, int index)
        {
            this.剑颦渻皒鯤詇玻妮 = element;
            this.脸箪玹賹嵈粩晅驐 = score;
            this.卮櫬欂晌輘檵夵戞 = index;
        }

        public int CompareTo(繂瞁夎躖粢閁昃鳳.酝攛倐畡鼋鷾饛鏀 other)
        {
            if (this.脸箪玹賹嵈粩晅驐 == 0f && other.脸箪玹賹嵈粩晅驐 == 0f)
            {
                bool hasPriority = (this.剑颦渻皒鯤詇玻妮.沍醰偻忓蟻垳無枋 & 桀妒醸灰隘鏿鲇藐) != 0UL;
                bool otherHasPriority = (other.剑颦渻皒鯤詇玻妮.沍醰偻忓蟻垳無枋 & 桀妒醸灰隘鏿鲇藐) != 0UL;
                if (hasPriority && !otherHasPriority)
                {
                    return -1;
                }
                if (!hasPriority && otherHasPriority)
                {
                    return 1;
                }
                float area = this.剑颦渻皒鯤詇玻妮.刱鏇槀幪陘鐤洒祀.size.x * this.剑颦渻皒鯤詇玻妮.刱鏇槀幪陘鐤洒祀.size.y;
                float otherArea = other.剑颦渻皒鯤詇玻妮.刱鏇槀幪陘鐤洒祀.size.x * other.剑颦渻皒鯤詇玻妮.刱鏇槀幪陘鐤洒祀.size.y;
                if (area == otherArea)
                {
                    float distance = Vector2.Distance(繂瞁夎躖粢閁昃鳳.酝攛倐畡鼋鷾饛鏀.韦溺顾賕鯍灕毅诤, this.剑颦渻皒鯤詇玻妮.刱鏇槀幪陘鐤洒祀.center);
                    float otherDistance = Vector2.Distance(繂瞁夎躖粢閁昃鳳.酝攛倐畡鼋鷾饛鏀.韦溺顾賕鯍灕毅诤, other.剑颦渻皒鯤詇玻妮.刱鏇槀幪陘鐤洒祀.center);
                    if (distance < otherDistance)
                    {
                        return -1;
                    }
                    if (distance > otherDistance)
                    {
                        return 1;
                    }
                }
                if (area < otherArea)
                {
                    return -1;
                }
                if (area > otherArea)
                {
                    return 1;
                }
            }
            if (this.脸箪玹賹嵈粩晅驐 < other.脸箪玹賹嵈粩晅驐)
            {
                return -1;
            }
            if (this.脸箪玹賹嵈粩晅驐 > other.脸箪玹賹嵈粩晅驐)
            {
                return 1;
            }
            if (this.卮櫬欂晌輘檵夵戞 < other.卮櫬欂晌輘檵夵戞)
            {
                return -1;
            }
            if (this.卮櫬欂晌輘檵夵戞 > other.卮櫬欂晌輘檵夵戞)
            {
                return 1;
            }
            return 0;
        }

        public 嘡趟辋钩紐臫蔓蓙 剑颦渻皒鯤詇玻妮;

        public float 脸箪玹賹嵈粩晅驐;

        public int 卮櫬欂晌輘檵夵戞;

        public static Vector2 韦溺顾賕鯍灕毅诤;
    }

    public static class 囻諌蘠萘舠鯒膿汽
    {
        public static void 孛笐焬埨晆愈联隍(bool force)
        {
            forceDim = force;
        }

        private static void DrawDimOverlay()
        {
            float direction = (forceDim || focusedElement != null) ? 1f : -1f;
            dimAlpha += direction * 4f * Time.deltaTime;
            恬竫吭鮋誘籫聥宵.硞頪镤絚瞋剸攘衤(ref dimAlpha, 0f, 1f);
            float maxAlpha = 0.7f;
            繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.扸魽圓墂峣鴯雧鷁(-4f, -4f, (float)(皤衹禁嘙蛌埔逭栽.鋃艭轾橌馳櫱牴金() + 8), (float)(皤衹禁嘙蛌埔逭栽.鞛禌圵熥垩竝翬稔() + 8), new Color(0f, 0f, 0f, maxAlpha * dimAlpha), true);
        }

        public static void 鹥辔爟驢釂雇畄綅(bool value)
        {
            useCurrentFocus = value;
        }

        public static void 鞼夁夭蝢劋襨覀忼(嘡趟辋钩紐臫蔓蓙 element)
        {
            if (drawnThisFrame || !object.ReferenceEquals(element, focusedElement))
            {
                return;
            }
            DrawDimOverlay();
            drawnThisFrame = true;
        }

        public static void 輘撳鱠煩芧崚怖鼺()
        {
            if (drawnThisFrame || dimAlpha <= 0f)
            {
                return;
            }
            DrawDimOverlay();
        }

        public static void 柅洩髎穪鱛蹬肤鑂()
        {
            drawnThisFrame = true;
        }

        public static bool 袡订绵堧偋锡牜歚()
        {
            return useCurrentFocus;
        }

        public static void 況庍鼲蹛淐凭遞绖()
        {
            drawnThisFrame = false;
            focusedElement = null;
            if (繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肂屶醒膒骉膵蔍穤 == 0U)
            {
                return;
            }
            if (useCurrentFocus)
            {
                focusedElement = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.卜巓露貐綀肂観鰎(繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.肂屶醒膒骉膵蔍穤);
                if (focusedElement.藐斷嘌媢刼畍牺淯())
                {
                    focusedElement = null;
                }
            }
            if (focusedElement != null)
            {
                return;
            }
            foreach (繂瞁夎躖粢閁昃鳳.氧襙翘飣衳僼韵挬 entry in 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.笼袙羉甗鮏妄年惺)
            {
                if (entry.妎磡闦浡刹瘲篋嚾)
                {
                    嘡趟辋钩紐臫蔓蓙 element = 繂瞁夎躖粢閁昃鳳.矌苁傍朝悩哬畵阭.卜巓露貐綀肂観鰎(entry.孄終匽蔹爇齹蜍滥);
                    if (element != null && !element.藐斷嘌媢刼畍牺淯())
                    {
                        focusedElement = element;
                    }
                }
            }
        }

        private static float dimAlpha;

        private static 嘡趟辋钩紐臫蔓蓙 focusedElement = null;

        private static bool drawnThisFrame = false;

        private static bool forceDim = false;

        private static bool useCurrentFocus = false;
    }

    private class 坲报帖绬慻屣幵湥
    {
        public 坲报帖绬慻屣幵湥(int target)
        {
            this.秪臃齷箘靨譂褸茠 = 0;
            this.箪腿鶇琧勴袜衶鵗 = target;
        }

        public bool 栞鄂疑沂昞汹腟剅()
        {
            int count = this.秪臃齷箘靨譂褸茠 + 1;
            this.秪臃齷箘靨譂褸茠 = count;
            return count == this.箪腿鶇琧勴袜衶鵗;
        }

        public int 秪臃齷箘靨譂褸茠;

        public int 箪腿鶇琧勴袜衶鵗;
    }

    public enum 庡冊簌翀篲餎貌歬
    {
        尊涖蓩泹袃嚹瀗灣,
        羏屵耍撰龇杲蘱衇,
        蔤撰餙蓄餥掊聲馞,
        疠桨鰄聳餤墩拊鉞,
        竭玜剒氆堫颿汈櫉
    }
}
