/*
 * Draws one UI button per call inside the ElementStyle rendering scheme, and keeps per-page text
 * offsets plus a shared renderer instance. DrawControl first works out whether the button should
 * look pressed, then picks a text color and draws in order: the optional highlight, the
 * background, the separators, any item-slot background, the text, an icon and a tutorial marker.
 * The text offset comes from a static page table that SetTextOffset fills, and the constructor
 * stores the two background themes that DrawControl uses.
 */
using System.Collections.Generic;
using UnityEngine;

    public class ButtonRenderer : ElementStyle
    {
        public override void DrawControl(UiManager.ControlVisualState state, UiControl button)
        {
            GameLog.RecordCode(78);
            // Item slot buttons use element ids 162 to 167. An id of 164, for example, maps to
            // ItemSlots index 2 further down.
            bool isItemSlot = (int)button.uiElementId >= 162 && (int)button.uiElementId < 168;
            float alpha = button.GetNormalColor().a;
            Color bgTint = new Color(1f, 1f, 1f, 1f);
            // Only buttons in the four listed control groups get an underline, except for the two
            // listed element ids.
            bool hasUnderline = (button.controlGroup == 1015u || button.controlGroup == 1048u || button.controlGroup == 1036u || button.controlGroup == 1066u) && button.uiElementId != GameDefinitions.UiElementId.腨嗆砝藪妇树眅緊 && button.uiElementId != GameDefinitions.UiElementId.殰魤哊总滄麊硼騆;
            bool isSpecialPage = button.controlGroup == 1018u;
            GameLog.RecordCode(87);
            // && binds tighter than ||, so the button is pressed if it is underlined and is the
            // selected element, or if it is on group 1018 and matches the settings value.
            bool isPressed = hasUnderline && 愰檫緼泬瘫咒驶鹤.邩啵弟樧楿髉迷飛 == button.uiElementId || isSpecialPage && GameSettings.SettingsInstance.電腃卲綌篫澂敏夸 == button.uiElementId;
            if (button.uiElementId == GameDefinitions.UiElementId.睞沛翑瑢倝趯冼嶚 && 曤覚錫婉唢讏尪殺.蟼魦剚鷔竚鄖翶詬(愰檫緼泬瘫咒驶鹤.邩啵弟樧楿髉迷飛))
            {
                isPressed = true;
            }
            if (!isPressed && button.uiElementId == GameDefinitions.UiElementId.胝駄灸犠覀蹿堈谀)
            {
                isPressed = 埢嫬豩肓簤汳涙恽.葭鰓递稾厘悠霻踔(愰檫緼泬瘫咒驶鹤.邩啵弟樧楿髉迷飛);
            }
            GameLog.RecordCode(101);
            // A pressed button always draws with the pressed state, whatever state the caller
            // passed. Another hovered control with an id in 280 to 292 dims the pressed background
            // to 70% of the button's alpha.
            if (isPressed)
            {
                state = UiManager.ControlVisualState.麺懮厓很珄姁妨哛;
                UiControl hovered = UiManager.Instance.遫鬠漉栚砈馈笃哹();
                if (hovered != null && (object)hovered != (object)button && (int)hovered.uiElementId >= 280 && (int)hovered.uiElementId <= 292)
                {
                    bgTint.a = 0.7f * alpha;
                }
            }
            GameLog.RecordCode(109);
            // Copies the control flags with the bit of value 2 cleared, so that bit never reaches
            // the text drawing call.
            ulong textFlags = button.controlFlags & 18446744073709551613UL;
            Color textColor = state == default(UiManager.ControlVisualState) ? GameDefinitions.Defs.玊嬠墺靔识堝錙豨 : Color.white;
            bool isSwapped = (button.skinFlags & 4U) > 0U;
            if (isSwapped)
            {
                textColor = GameDefinitions.Defs.搸箴鷾閠嵲蕋籰遼;
            }
            // Scales the text color by the button's own alpha so a fading button fades its text
            // too.
            textColor.a *= alpha;
            GameLog.RecordCode(115);
            // The highlight path runs only when the button is not drawn pressed. It fills the
            // rect, advances the highlight by the frame delta, draws it with highlightBackground,
            // sets flag bit 524288 and forces white text.
            if ((button.skinFlags & 1U) > 0U && state != UiManager.ControlVisualState.麺懮厓很珄姁妨哛)
            {
                UiManager.Instance.FillRect(button.controlRect, GameDefinitions.Defs.糰鉳煗敼胘垆越浺);
                邭鶴東鋚榫繄弞鏮 highlight = (邭鶴東鋚榫繄弞鏮)button.蠭聂嵵廂觨醽瀒秷;
                highlight.潭糉疱孑敆蟼獈湰(Util.DeltaTime());
                highlight.见神鼍欱繝鄱槈报(highlightBackground);
                textFlags |= 524288UL;
                textColor = Color.white;
                textColor.a *= alpha;
            }
            GameLog.RecordCode(125);
            // Item slots skip the normal background here and draw their own item background later.
            if (!isItemSlot)
            {
                if (state == UiManager.ControlVisualState.郆洞缺把徏鲑啙筋)
                {
                    UiManager.Instance.FillRect(button.controlRect, isSwapped ? GameDefinitions.Defs.尾峯碟酜讥靬徝湒 : GameDefinitions.Defs.玴檼嘇冏蚰菨颻矁);
                }
                if (state == UiManager.ControlVisualState.麺懮厓很珄姁妨哛)
                {
                    // The pressed background starts one pixel to the right. It gets a gradient and
                    // then two one-pixel lines at the top and two at the bottom, with the outer
                    // and inner colors mirrored.
                    Rect bgRect = button.controlRect;
                    bgRect.x += 1f;
                    if (isSwapped)
                    {
                        bgTint.a *= 0.4f;
                    }
                    bgTint.a *= alpha;
                    normalBackground.DrawGradient(bgRect, Color.white * bgTint);
                    UiManager.Instance.FillRect(bgRect.x, bgRect.y, bgRect.width, 1f, GameDefinitions.Defs.犄稄見森彑暼酶瞁 * bgTint, true);
                    UiManager.Instance.FillRect(bgRect.x, bgRect.y + 1f, bgRect.width, 1f, GameDefinitions.Defs.艋悪蔞鹧猧傅河認 * bgTint, true);
                    UiManager.Instance.FillRect(bgRect.x, bgRect.y + bgRect.height - 2f, bgRect.width, 1f, GameDefinitions.Defs.艋悪蔞鹧猧傅河認 * bgTint, true);
                    UiManager.Instance.FillRect(bgRect.x, bgRect.y + bgRect.height - 1f, bgRect.width, 1f, GameDefinitions.Defs.犄稄見森彑暼酶瞁 * bgTint, true);
                }
            }
            GameLog.RecordCode(144);
            if (hasUnderline)
            {
                DrawSeparator(button.controlRect.x, button.controlRect.y + button.controlRect.height, button.controlRect.width, alpha);
            }
            GameLog.RecordCode(148);
            // The top separator is drawn when there is no underline, or when the 4503599627370496
            // bit is set, so an underlined button can have lines at both edges.
            if (!hasUnderline || (button.controlFlags & 4503599627370496UL) > 0UL)
            {
                DrawSeparator(button.controlRect.x, button.controlRect.y, button.controlRect.width, alpha);
            }
            GameLog.RecordCode(153);
            Rect textRect = button.controlRect;
            // The horizontal text inset depends on the button's control group, and the text rect
            // shrinks by the same amount so its right edge stays put.
            int offset = GetTextOffset(button.controlGroup);
            textRect.x += offset;
            textRect.width -= offset;
            GameLog.RecordCode(159);
            if (isItemSlot)
            {
                int itemIndex = (int)button.uiElementId - 162;
                // The range check plus the null check let a slot id with no matching or empty
                // ItemSlots entry fall through with the earlier text color and no item background.
                if (Util.IsInRange(itemIndex, 0, AppController.AppInstance.ItemSlots.Length - 1) && AppController.AppInstance.ItemSlots[itemIndex] != null)
                {
                    GameDefinitions.茏歉狔夷嚩偰浌秝 itemBackground = GameDefinitions.愹哭缚冈瞵孔蔡鳭(AppController.AppInstance.ItemSlots[itemIndex].ResourceKey);
                    bool isActive = state == UiManager.ControlVisualState.郆洞缺把徏鲑啙筋 || state == UiManager.ControlVisualState.麺懮厓很珄姁妨哛;
                    itemBackground.鞲鱎稵國肎欸暔冥(button.controlRect.x + 2f, button.controlRect.y + 2f, button.controlRect.width - 2f, isActive ? 1f : 0.9f, true, false);
                    textColor = (isActive ? GameDefinitions.Defs.塖翤绀黫鸁酯謬曺 : GameDefinitions.Defs.判思攊隂諴靴補崁);
                }
            }
            GameLog.RecordCode(171);
            // Text without a '|' is drawn as one layout. Item slots cap the height at 26 so the
            // text sits at the top.
            if (button.controlText.IndexOf('|') < 0)
            {
                if ((int)button.uiElementId >= 162 && (int)button.uiElementId < 168)
                {
                    textRect.height = 26f;
                }
                UiManager.Instance.DrawTextLayout(textRect, button.textLayout, textColor, textFlags);
            }
            else
            {
                // The text contains at least one '|' here, so Split returns two or more parts and
                // lines[1] always exists. Any parts after the second are not drawn.
                string[] lines = button.controlText.Split(new char[]
                {
                    '|'
                });
                // The two lines share 90% of the height, rounded down and centered. For a height
                // of 40: the block is 36, y moves down 2 and each line gets 18.
                float lineBlockHeight = (int)(textRect.height * 0.9f);
                textRect.y += (textRect.height - lineBlockHeight) / 2f;
                textRect.height = lineBlockHeight / 2f;
                // Clears the lowest four flag bits before each line adds its own flags.
                textFlags &= 18446744073709551600UL;
                UiManager.Instance.DrawText(textRect, lines[0], textColor, textFlags | 0UL);
                textRect.y += textRect.height;
                // The second line clears more flag bits and then sets the bits 32768 and 4.
                UiManager.Instance.DrawText(textRect, lines[1], textColor, (textFlags & 18446744073709039375UL) | 32768UL | 4UL);
            }
            GameLog.RecordCode(186);
            // The icon sits 19 pixels in from the right edge and is centered vertically using the
            // sprite's pixel height.
            if (isSwapped && GameServices.襌葕呔寳剥鏣黊玏 > 200)
            {
                UiSprite icon = AppController.AppInstance.GlyphAtlas.LookupSprite(0);
                AppController.AppInstance.GlyphAtlas.DrawSprite(button.controlRect.x + button.controlRect.width - 19f, button.controlRect.y + (button.controlRect.height - icon.pixelHeight) / 2f, 0, textColor, 1f, null);
            }
            GameLog.RecordCode(192);
            // The control held in 藷壀櫞罣釕涒廠鍭 also gets a bottom separator, even if it is not
            // underlined.
            if ((object)AppController.AppInstance.藷壀櫞罣釕涒廠鍭 == (object)button)
            {
                DrawSeparator(button.controlRect.x, button.controlRect.y + button.controlRect.height, button.controlRect.width, alpha);
            }
            // The marker appears only for buttons with skin bit 2, while 纝鋎谽謹熎曦蘐蒠 is false and the
            // tutorial step is below 16.
            if ((button.skinFlags & 2U) > 0U && !AppController.AppInstance.纝鋎谽謹熎曦蘐蒠 && AppController.AppInstance.TutorialStep < 16)
            {
                AppController.AppInstance.DrawMarker(button.controlRect.x, button.controlRect.y + button.controlRect.height / 2f);
            }
        }

        /// <summary>
        /// Returns the stored instance if there is one. Otherwise it constructs a new one, and the
        /// constructor stores it as Instance.
        /// </summary>
        public static ButtonRenderer GetInstance()
        {
            if (ButtonRenderer.Instance != null)
            {
                return ButtonRenderer.Instance;
            }
            return new ButtonRenderer();
        }

        public ButtonRenderer()
        {
            // Every construction overwrites Instance, so the most recently built renderer becomes
            // the shared one.
            ButtonRenderer.Instance = this;
            this.normalBackground = new Theme(new Color(0.5f, 0.5f, 0.5f, 1f), new Color(0f, 0f, 0f, 1f));
            this.highlightBackground = new Theme(new Color(1f, 0.5f, 0f, 0.75f), new Color(1f, 1f, 0f, 0f));
        }

        /// <summary>
        /// Draws a 3-pixel-high strip that starts one pixel above y, so the line is centered on y,
        /// with white tint at the given alpha.
        /// </summary>
        public static void DrawSeparator(float x, float y, float width, float alpha)
        {
            AppController.AppInstance.GlyphAtlas.凟棼眙镭噚宸垬昑(x, y - 1f, width, 3f, AppController.AppInstance.SeparatorSprite, new Color(1f, 1f, 1f, alpha), null);
        }

        /// <summary>
        /// Page 0 means the default offset. A page with no entry in the table also falls back to
        /// the default.
        /// </summary>
        public static int GetTextOffset(uint pageId = 0U)
        {
            if (pageId == 0U)
            {
                return ButtonRenderer.defaultTextOffset;
            }
            int result;
            if (ButtonRenderer.textOffsetsByPage.TryGetValue(pageId, out result))
            {
                return result;
            }
            return ButtonRenderer.defaultTextOffset;
        }

        /// <summary>
        /// Page 0 sets the default offset. Any other page replaces its existing entry, so calling
        /// twice never throws a duplicate-key error.
        /// </summary>
        public static void SetTextOffset(int offset, uint pageId = 0U)
        {
            if (pageId == 0U)
            {
                ButtonRenderer.defaultTextOffset = offset;
                return;
            }
            if (ButtonRenderer.textOffsetsByPage.ContainsKey(pageId))
            {
                ButtonRenderer.textOffsetsByPage.Remove(pageId);
            }
            ButtonRenderer.textOffsetsByPage.Add(pageId, offset);
        }

        public static string EmptyText1()
        {
            return DecodeText("");
        }

        public static string EmptyText2()
        {
            return DecodeText("");
        }

        public static string EmptyText3()
        {
            return DecodeText("");
        }

        public static string EmptyText4()
        {
            return DecodeText("");
        }

        public static string EmptyText5()
        {
            return DecodeText("");
        }

        public static string EmptyText6()
        {
            return DecodeText("");
        }

        public static string EmptyText7()
        {
            return DecodeText("");
        }

        public static string EmptyText8()
        {
            return DecodeText("");
        }

        public static string EmptyText9()
        {
            return DecodeText("");
        }

        public static string EmptyText10()
        {
            return DecodeText("");
        }

        public static string EmptyText11()
        {
            return DecodeText("");
        }

        public static string EmptyText12()
        {
            return DecodeText("");
        }

        public static string EmptyText13()
        {
            return DecodeText("");
        }

        public static string EmptyText14()
        {
            return DecodeText("");
        }

        public static string EmptyText15()
        {
            return DecodeText("");
        }

        public static string EmptyText16()
        {
            return DecodeText("");
        }

        /// <summary>
        /// Builds the result one character at a time by XOR-ing each input character with the key
        /// character at the same position modulo the key length.
        /// </summary>
        public static string DecodeText(string encoded)
        {
            string key = "";
            char[] array = new char[encoded.Length];
            for (int i = 0; i < encoded.Length; i++)
            {
                char c = (char)(encoded[i] ^ key[i % key.Length]);
                array[i] = c;
            }
            return new string(array);
        }

        public const int ReservedValue1 = 2374;

        public const int ReservedValue2 = 14399;

        public const int ReservedValue3 = 850;

        public const int ReservedValue4 = 8133;

        public const int ReservedValue5 = 3085;

        public const int ReservedValue6 = 2347;

        public const int ReservedValue7 = 1053;

        public const int ReservedValue8 = 1775;

        public const float ReservedScale = 1.776f;

        /// <summary>
        /// Maps a control group, used as the page id, to its text inset. It is static, so every
        /// renderer instance shares it.
        /// </summary>
        private static Dictionary<uint, int> textOffsetsByPage = new Dictionary<uint, int>();

        private static int defaultTextOffset;

        /// <summary>
        /// Gradient theme for pressed buttons, tinted by bgTint in DrawControl.
        /// </summary>
        private Theme normalBackground;

        /// <summary>
        /// Theme passed to the highlight object when skin bit 1 is set.
        /// </summary>
        private Theme highlightBackground;

        public static ButtonRenderer Instance = null;
    }
