/*
 * Nested helper types for UiManager cover modal dimming, hit ordering, timed toasts and small data
 * records. ModalDim keeps static per-frame state: its reset method picks the focused element from
 * UiManager's current group or from the modal stack, and its draw methods then paint a fading
 * black overlay at most once per frame. HitCandidate orders controls found under a pointer by
 * score, priority flag, area and distance. Toast builds a label and a close sprite under one group
 * id, then counts down, fades out and closes that group through UiManager calls.
 */
using System;
using UnityEngine;

public partial class UiManager : MonoBehaviour
{
    /// <summary>
    /// Plain record of an element kind, its text and a 64-bit flag word. The flags default to zero.
    /// </summary>
    public class 竃朂樠鐗熊瞖壩鈧
    {
        public 竃朂樠鐗熊瞖壩鈧(GameDefinitions.UiElementId kind, string text, ulong flags = 0UL)
        {
            this.源唸埖醞齨霯莫陋 = kind;
            this.榱燒挱甀瑎炢勘顼 = text;
            this.辄枞駔鵞讪銽藂宣 = flags;
        }

        public GameDefinitions.UiElementId 源唸埖醞齨霯莫陋;

        public string 榱燒挱甀瑎炢勘顼;

        public ulong 辄枞駔鵞讪銽藂宣;
    }

    /// <summary>
    /// One modal stack entry. ModalDim looks up the entry's group id and uses the entry only when
    /// the focusable flag is set.
    /// </summary>
    private class ModalEntry
    {
        public ModalEntry(uint id, GameDefinitions.UiElementId kind, bool focusable)
        {
            this.孄終匽蔹爇齹蜍滥 = id;
            this.霁璄僪鎧髻碢蟂鲁 = kind;
            this.妎磡闦浡刹瘲篋嚾 = focusable;
        }

        public uint 孄終匽蔹爇齹蜍滥;

        public GameDefinitions.UiElementId 霁璄僪鎧髻碢蟂鲁;

        public bool 妎磡闦浡刹瘲篋嚾;
    }

    /// <summary>
    /// Record holding a label, a value, an enabled flag and an id, all fixed by the constructor.
    /// </summary>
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

    public enum ControlVisualState
    {
        撇劇惥应拖跬恆迕,
        郆洞缺把徏鲑啙筋,
        麺懮厓很珄姁妨哛,
        坯蕨龒陴焋脡吲荺
    }

    /// <summary>
    /// Sort key for controls under the pointer. A lower CompareTo result sorts first, so the chosen
    /// control comes first after an ascending sort.
    /// </summary>
    private class HitCandidate : IComparable<UiManager.HitCandidate>
    {
        public HitCandidate(UiControl element, float score, int index)
        {
            this.HitElement = element;
            this.脸箪玹賹嵈粩晅驐 = score;
            this.卮櫬欂晌輘檵夵戞 = index;
        }

        public int CompareTo(UiManager.HitCandidate other)
        {
            // The tie-breaks by priority, size and distance apply only when both scores are zero.
            // Otherwise, ordering goes straight to score and then to index.
            if (this.脸箪玹賹嵈粩晅驐 == 0f && other.脸箪玹賹嵈粩晅驐 == 0f)
            {
                // A control with the priority flag bit set sorts ahead of one without it.
                bool hasPriority = (this.HitElement.controlFlags & 桀妒醸灰隘鏿鲇藐) != 0UL;
                bool otherHasPriority = (other.HitElement.controlFlags & 桀妒醸灰隘鏿鲇藐) != 0UL;
                if (hasPriority && !otherHasPriority)
                {
                    return -1;
                }
                if (!hasPriority && otherHasPriority)
                {
                    return 1;
                }
                float area = this.HitElement.controlRect.size.x * this.HitElement.controlRect.size.y;
                float otherArea = other.HitElement.controlRect.size.x * other.HitElement.controlRect.size.y;
                // For equal areas, the control whose centre is nearer the shared reference point
                // wins. For example, distances of 3 and 5 put the first control ahead.
                if (area == otherArea)
                {
                    float distance = Vector2.Distance(UiManager.HitCandidate.韦溺顾賕鯍灕毅诤, this.HitElement.controlRect.center);
                    float otherDistance = Vector2.Distance(UiManager.HitCandidate.韦溺顾賕鯍灕毅诤, other.HitElement.controlRect.center);
                    if (distance < otherDistance)
                    {
                        return -1;
                    }
                    if (distance > otherDistance)
                    {
                        return 1;
                    }
                }
                // Otherwise the smaller control sorts first, so a small button inside a large
                // panel is picked over the panel.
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
            // The index is the final tie-break, which keeps the order stable for equal candidates.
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

        public UiControl HitElement;

        public float 脸箪玹賹嵈粩晅驐;

        public int 卮櫬欂晌輘檵夵戞;

        /// <summary>
        /// One reference point shared by all candidates. It has to be set before sorting, because
        /// every distance comparison reads it.
        /// </summary>
        public static Vector2 韦溺顾賕鯍灕毅诤;
    }

    /// <summary>
    /// Static state for the dim layer behind the focused modal. The reset method runs first in a
    /// frame, and the draw calls then check the drawn flag so the overlay is painted at most once
    /// per frame.
    /// </summary>
    public static class ModalDim
    {
        public static void 孛笐焬埨晆愈联隍(bool force)
        {
            forceDim = force;
        }

        private static void DrawDimOverlay()
        {
            // Alpha rises while a focus exists or dimming is forced, and falls otherwise, at 4 per
            // second, so a full fade takes 0.25 s.
            float direction = (forceDim || focusedElement != null) ? 1f : -1f;
            dimAlpha += direction * 4f * Time.deltaTime;
            Util.ClampToRange(ref dimAlpha, 0f, 1f);
            float maxAlpha = 0.7f;
            // The rectangle reaches 4 units past every view edge. Final alpha is 0.7 × dimAlpha,
            // so dimAlpha 0.5 gives 0.35.
            UiManager.Instance.FillRect(-4f, -4f, (float)(UiCamera.GetViewWidth() + 8), (float)(UiCamera.GetViewHeight() + 8), new Color(0f, 0f, 0f, maxAlpha * dimAlpha), true);
        }

        public static void 鹥辔爟驢釂雇畄綅(bool value)
        {
            useCurrentFocus = value;
        }

        public static void 鞼夁夭蝢劋襨覀忼(UiControl element)
        {
            // Draws only when the given element is the focused one. This lets the overlay be
            // painted just as that element is reached in the draw order.
            if (drawnThisFrame || !object.ReferenceEquals(element, focusedElement))
            {
                return;
            }
            DrawDimOverlay();
            drawnThisFrame = true;
        }

        /// <summary>
        /// Fallback that keeps the fade-out drawing when no focused element triggered a draw this
        /// frame. It does not set the drawn flag.
        /// </summary>
        public static void 輘撳鱠煩芧崚怖鼺()
        {
            if (drawnThisFrame || dimAlpha <= 0f)
            {
                return;
            }
            DrawDimOverlay();
        }

        /// <summary>
        /// Marks the frame as drawn, which suppresses both draw paths until the next reset.
        /// </summary>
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
            // With no current group, nothing is focused and the overlay fades out.
            if (UiManager.Instance.currentGroup == 0U)
            {
                return;
            }
            if (useCurrentFocus)
            {
                focusedElement = UiManager.Instance.FindGroupElement(UiManager.Instance.currentGroup);
                if (focusedElement.藐斷嘌媢刼畍牺淯())
                {
                    focusedElement = null;
                }
            }
            if (focusedElement != null)
            {
                return;
            }
            // Every entry is visited and later matches overwrite earlier ones, so the last
            // focusable entry with a usable element in enumeration order wins.
            foreach (UiManager.ModalEntry entry in UiManager.Instance.modalStack)
            {
                if (entry.妎磡闦浡刹瘲篋嚾)
                {
                    UiControl element = UiManager.Instance.FindGroupElement(entry.孄終匽蔹爇齹蜍滥);
                    if (element != null && !element.藐斷嘌媢刼畍牺淯())
                    {
                        focusedElement = element;
                    }
                }
            }
        }

        private static float dimAlpha;

        private static UiControl focusedElement = null;

        private static bool drawnThisFrame = false;

        private static bool forceDim = false;

        private static bool useCurrentFocus = false;
    }

    /// <summary>
    /// Timed message. It waits in Pending while elements with its id still exist, then builds its
    /// visuals, counts down, fades over its last 0.25 s and closes its group.
    /// </summary>
    private class Toast : ItemActionBase
    {
        public Toast(string text, GameDefinitions.遏擻妛诉痯桕缰珙 alignment, int anchorX, int top, int width, ulong flags, float duration, uint id, int fontSize, int style, bool fadeIn)
        {
            this.text = text;
            this.alignment = alignment;
            this.anchorX = anchorX;
            this.top = top;
            this.width = width;
            this.flags = flags;
            this.timeLeft = duration;
            this.ToastId = id;
            this.fontSize = fontSize;
            this.style = style;
            this.fadeIn = fadeIn;
            // The font size is passed with 14 to a Util helper by reference, so the stored size
            // may be adjusted there.
            Util.闇桻除髻耉沚蟅校(ref this.fontSize, 14);
            this.state = UiManager.Toast.State.Pending;
        }

        public void 兌響酉鲇潻噅城辕()
        {
            // A Pending toast has created no elements, so there is nothing to remove.
            if (this.state != UiManager.Toast.State.Pending)
            {
                UiManager.Instance.RemoveGroupElements(this.ToastId);
            }
        }

        /// <summary>
        /// Restarts the timer. A visible toast is rebuilt without a fade-in so the restart shows at
        /// once.
        /// </summary>
        public void 鏬騕槭鎂媚渾煖頰(float duration)
        {
            this.timeLeft = duration;
            if (this.state == UiManager.Toast.State.Visible)
            {
                UiManager.Instance.CloseGroup(this.ToastId);
                this.墌攼鐁琒毱櫡鱲櫹(false);
            }
        }

        /// <summary>
        /// Per-frame update that returns false once the toast has closed. For example, a 3 s toast
        /// starts fading after about 2.75 s and closes after 3 s.
        /// </summary>
        public bool 拃囹歠笖矸腃蟗邫()
        {
            if (this.state == UiManager.Toast.State.Pending)
            {
                // Another group with this id is still on screen, so building waits for a later
                // frame.
                if (UiManager.Instance.FindGroupElement(this.ToastId) != null)
                {
                    return true;
                }
                this.墌攼鐁琒毱櫡鱲櫹(this.fadeIn);
                return true;
            }
            else
            {
                this.timeLeft -= Time.deltaTime;
                if (this.timeLeft < 0.25f && this.state == UiManager.Toast.State.Visible)
                {
                    this.state = UiManager.Toast.State.FadingOut;
                    UiManager.Instance.鵝褅虪而扳胟袯顷(this.ToastId, new Color(1f, 1f, 1f, 0f), 0.25f, 514u, GameDefinitions.EventChannel.輢湄砅終島蛑饻詖, 0f);
                }
                if (this.timeLeft < 0f)
                {
                    UiManager.Instance.CloseGroup(this.ToastId);
                    return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Click on the close sprite. A visible toast drops to 0.25 s, so the next update begins
        /// the fade. One already fading gets -1, so the next update closes it.
        /// </summary>
        public override void 塹屑褞軈各臬驹眓(GameDefinitions.UiElementId kind, ClickSource source, bool flag = false)
        {
            this.timeLeft = ((this.state == UiManager.Toast.State.FadingOut) ? -1f : 0.25f);
        }

        public void 墌攼鐁琒毱櫡鱲櫹(bool fadeIn)
        {
            // The label is created at x = 0 and moved after creation, because its width is known
            // only once the text has wrapped.
            UiControl label = UiManager.Instance.AddWrappedLabel(GameDefinitions.UiElementId.卸倛姓峬坭膟婚娙, this.text, 0, this.top, this.width, UnityEngine.Color.white, this.flags, this.ToastId, this.fontSize, this.style, true, true);
            switch (this.alignment)
            {
                case GameDefinitions.遏擻妛诉痯桕缰珙.鬑烩葦餘瘦毄檼蝺:
                    // A negative anchor means the view centre. It is written back to the field, so
                    // later rebuilds keep the same position.
                    if (this.anchorX < 0)
                    {
                        this.anchorX = UiCamera.GetViewWidth() / 2;
                    }
                    label.controlRect.x = (float)this.anchorX - label.controlRect.width / 2f;
                    break;
                case GameDefinitions.遏擻妛诉痯桕缰珙.搑銓榲棇觔逽坈阼:
                    // A negative anchor means the right edge of the view, and the label's right
                    // side is placed there.
                    if (this.anchorX < 0)
                    {
                        this.anchorX = UiCamera.GetViewWidth();
                    }
                    label.controlRect.x = (float)this.anchorX - label.controlRect.width;
                    break;
                case GameDefinitions.遏擻妛诉痯桕缰珙.闘粭崹缓嬰嚈藎僊:
                    label.controlRect.x = (float)this.anchorX;
                    break;
            }
            // Sits 14 units inside the label's right edge and 2 below its top. It shares the toast
            // id, so closing the group removes the sprite as well.
            UiControl closeButton = UiManager.Instance.AddSprite(GameDefinitions.UiElementId.圾馇蠖煘泸呾倸韴, (int)(label.controlRect.x + label.controlRect.width - 14f), (int)(label.controlRect.y + 2f), -1, -1, AppController.AppInstance.GlyphAtlas, 鞪倃弙瑏钩謆具瀓.勠闛豘熦秘阤桍絯(), 18014398643699712UL, this.ToastId);
            // The close icon's name is a hidden string, blank: an atlas with no sprite of that name gives no button,
            // and the toast shows without one.
            if (closeButton != null)
            {
                closeButton.SetNormalColor(GameDefinitions.Defs.硵渂箟斁嵌镮璽苶);
                closeButton.hoverTint = UnityEngine.Color.white;
                closeButton.pressedTint = UnityEngine.Color.white;
                // Routes clicks on the sprite to this toast's click handler.
                closeButton.eventListener = this;
            }
            if (fadeIn)
            {
                UiManager.Instance.櫎遖瞃蓬緙褽擴咎(this.ToastId, 0.25f);
            }
            this.state = UiManager.Toast.State.Visible;
        }

        private string text;

        private GameDefinitions.遏擻妛诉痯桕缰珙 alignment;

        private int anchorX;

        private int top;

        private int width;

        private ulong flags;

        private float timeLeft = 3f;

        public uint ToastId;

        private int fontSize;

        private int style;

        private bool fadeIn;

        private UiManager.Toast.State state;

        private const float FadeDuration = 0.25f;

        private enum State
        {
            Pending,
            Visible,
            FadingOut
        }
    }

    /// <summary>
    /// Counts calls and reports the one that reaches the target.
    /// </summary>
    private class 坲报帖绬慻屣幵湥
    {
        public 坲报帖绬慻屣幵湥(int target)
        {
            this.秪臃齷箘靨譂褸茠 = 0;
            this.箪腿鶇琧勴袜衶鵗 = target;
        }

        /// <summary>
        /// Returns true only on the call where the count equals the target. With a target of 3, the
        /// calls give false, false, true, then false after that.
        /// </summary>
        public bool 栞鄂疑沂昞汹腟剅()
        {
            int count = this.秪臃齷箘靨譂褸茠 + 1;
            this.秪臃齷箘靨譂褸茠 = count;
            return count == this.箪腿鶇琧勴袜衶鵗;
        }

        public int 秪臃齷箘靨譂褸茠;

        public int 箪腿鶇琧勴袜衶鵗;
    }

    public enum ToastMode
    {
        尊涖蓩泹袃嚹瀗灣,
        羏屵耍撰龇杲蘱衇,
        蔤撰餙蓄餥掊聲馞,
        疠桨鰄聳餤墩拊鉞,
        竭玜剒氆堫颿汈櫉
    }
}
