/*
 * Shows rich text that has already been laid out into tokens, inside a scrolling view, and lets
 * the user activate link tokens near the pointer. SetMarkup builds TextRuns and ContentHeight
 * through UiManager and resets scrolling. Each Paint updates inertia, rebuilds nearbyLinks when
 * the pointer has moved, then draws sprite and text tokens; link text is drawn cyan with an
 * underline. HandleClick only sets activateRequested, which the next Paint acts on and then
 * clears, so SetMarkup must run before Paint has anything to draw.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class RichTextView : ScrollView
{
	public static string 閚塈街滍搰隘沦抪()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 菢膕孌艶迤繃軩屼()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 厄湓祆垵馻訸钇欓()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	/// <summary>
	/// UpdateNearbyLinks runs before the token loop so that IsNearby checks this frame's pointer
	/// position.
	/// </summary>
	public override void Paint()
	{
		if (this.TextRuns == null)
		{
			return;
		}
		// The same flag bit is tested again after the loop to suspend clipping, so the two tests
		// must stay identical or clipping is left on or never set.
		if ((ownerElement.controlFlags & (ulong)562949953421312L) != 0UL)
		{
			Util.Global.SetClipping(ownerElement.controlRect);
		}
		this.UpdateInertia();
		this.UpdateNearbyLinks();
		Color baseColor = ownerElement.GetNormalColor();
		float offsetY = this.GetVerticalOffset();
		for (int i = 0; i < this.TextRuns.Length; i++)
		{
			RichTextToken element = this.TextRuns[i];
			// Token coordinates are relative to the control, and y subtracts the vertical offset
			// so scrolling moves content up: LineY 100, rect.y 20 and offset 30 give y = 90.
			float x = element.tokenX + ownerElement.controlRect.x;
			float y = (float)element.LineY + ownerElement.controlRect.y - offsetY;
			// Tokens of other kinds draw only when they are the sprite kind with a non-negative
			// index. Text tokens draw only when they overlap the control rectangle.
			if (element.tokenKind != RichTextTokenKind.壸蛝塍柵孅悪晙齠)
			{
				if (element.tokenKind == RichTextTokenKind.诛橎贐綽饯澏簷窇 && element.褬趜绤蟀桼竹觳芐 >= 0)
				{
					// Casting to int snaps the sprite to whole pixels.
					AppController.AppInstance.慄腓憾琗嗌敼嗻匯.DrawSprite((float)((int)x), (float)((int)y), element.褬趜绤蟀桼竹觳芐, baseColor, 1f, null);
				}
			}
			else if (Util.RectsOverlap(ownerElement.controlRect, x, y, element.tokenWidth, (float)element.荏梩嫐脟显黆鑵帻))
			{
				Color color = baseColor;
				// A TextColor of 0 keeps the base color. Otherwise the token color's alpha is
				// scaled by the base alpha so fading still applies: base alpha 0.5 and token alpha
				// 1 give 0.5.
				if (element.TextColor != 0u)
				{
					float alpha = color.a;
					color = Util.UIntToColor(element.TextColor);
					color.a *= alpha;
				}
				// The text layout is built on the first draw and cached on the token for later
				// frames.
				if (element.杙窖鹯毴齔醣怱績 == null)
				{
					element.杙窖鹯毴齔醣怱績 = UiManager.Instance.CreateTextLayout(element.tokenText, element.tokenFlags, 0, 0u);
				}
				// A token with a non-empty link value is a link. It is dimmed unless it is in
				// nearbyLinks.
				if (element.媸鳆岂浱嶃兆汫譥 != "" && element.媸鳆岂浱嶃兆汫譥 != null)
				{
					color = new Color(0f, 1f, 1f, color.a);
					if (!this.IsNearby(element))
					{
						color *= GameDefinitions.Defs.鷧綐萏炀匐鬌趟肅;
					}
					else if (this.activateRequested)
					{
						// The value compared here is stored by the branch below on frames without
						// a click while the manager flag is set, so activation fires only if it
						// still matches the manager's current value.
						if (element.袗骆褳詷盝琧耺娋 == UiManager.Instance.疽骜醫歬鮑锻禒沸)
						{
							UiManager.Instance.奣鋖茴鼶麝輜鱫嶇(ownerElement.uiElementId, element.媸鳆岂浱嶃兆汫譥);
						}
					}
					else if (UiManager.Instance.怂吱嬪篓薓窤墬枴)
					{
						element.袗骆褳詷盝琧耺娋 = UiManager.Instance.疽骜醫歬鮑锻禒沸;
					}
					// One-pixel underline along the bottom edge of the token.
					UiManager.Instance.FillRect(x, y + (float)element.荏梩嫐脟显黆鑵帻, element.tokenWidth, 1f, color, true);
				}
				UiManager.Instance.DrawTextLayout((float)((int)x), (float)((int)y), element.杙窖鹯毴齔醣怱績, color, element.tokenFlags);
			}
		}
		if ((ownerElement.controlFlags & (ulong)562949953421312L) != 0UL)
		{
			Util.Global.SuspendClipping();
		}
		this.DrawScrollbar();
		// Cleared after every paint, so a click affects only the paint that follows it.
		this.activateRequested = false;
	}

	/// <summary>
	/// Link tokens within the camera's distance threshold of the pointer, sorted nearest first.
	/// Rebuilt only when the pointer position changes.
	/// </summary>
	private List<RichTextView.LinkDistance> nearbyLinks = new List<RichTextView.LinkDistance>();

	public RichTextView()
	{
		this.ScrollbarOffsetX = 5;
	}

	public static string 纡鍱噰騳鵵馺祩眞()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 篵釙峸粟貔灾茢斘()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 埞熤懒僰蒃瓹箺袔()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 攵鏫紋畺禢靻巆蜜()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 谱咦蹬臐莲悦趶蠸()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 莑贯懢来劸咰讼蕕()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	/// <summary>
	/// Returns a string of the same length as input, with each character XORed with the key
	/// character at the index modulo the key length.
	/// </summary>
	public static string 蹻嵼南挌忝暦厜暤(string input)
	{
		string key = "";
		char[] array = new char[input.Length];
		for (int i = 0; i < input.Length; i++)
		{
			char c = (char)((int)input[i] ^ (int)key[i % key.Length]);
			array[i] = c;
		}
		return new string(array);
	}

	public static string 箁在毡穹诣嵰岗嬗()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	/// <summary>
	/// When flag bit 4 is set and the content is shorter than the control, the content is centered:
	/// height 200, content 120 and scroll 0 give -40, which draws the text 40 pixels lower.
	/// </summary>
	private float GetVerticalOffset()
	{
		if ((ownerElement.controlFlags & 4UL) != 0UL && (float)this.ContentHeight < ownerElement.controlRect.height)
		{
			return ScrollPosition - (ownerElement.controlRect.height - (float)this.ContentHeight) / 2f;
		}
		return ScrollPosition;
	}

	public static string 縧檜蕣搌関鲧祬最()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 庐溛壌唢鑟蠶脿鈿()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 牞睐茅庿辌递軮罋()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	/// <summary>
	/// Lays out the markup at the control's width. On a null result a notification is printed and
	/// Paint draws nothing. A control height of 0 is replaced by the content height, and scroll
	/// position and velocity restart at zero.
	/// </summary>
	public void SetMarkup(string markup, Modal options)
	{
		int consumed = 0;
		this.TextRuns = UiManager.Instance.盈幔舥鑫簢艦昻讧(ownerElement.controlFlags, markup, (int)ownerElement.controlRect.width, ref consumed, out this.ContentHeight, options, true);
		if (this.TextRuns == null)
		{
			DeveloperConsole.PrintNotification(呥櫟豝蠶煻詄篬涶.菦邩訪窫睼烂櫝眉(), true, 0u, 0u);
		}
		if (ownerElement.controlRect.height == 0f)
		{
			ownerElement.controlRect.height = (float)this.ContentHeight;
		}
		this.ScrollPosition = 0f;
		this.ScrollVelocity = 0f;
	}

	public static string 籱憉遴葈湿杦柦嶐()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 誨壔谧崝霰阈鴬氜()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 嫎蘑驚袽瀠昘鮕騋()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	/// <summary>
	/// Only records the click; the link is activated during the next Paint, and false is always
	/// returned.
	/// </summary>
	public override bool HandleClick()
	{
		this.activateRequested = true;
		return false;
	}

	/// <summary>
	/// Linear scan that matches by reference identity, not by equal content.
	/// </summary>
	private bool IsNearby(RichTextToken element)
	{
		foreach (RichTextView.LinkDistance link in this.nearbyLinks)
		{
			if (object.ReferenceEquals(link.Element, element))
			{
				return true;
			}
		}
		return false;
	}

	public static string 薀廞糨僎流涻鬁庣()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	private void UpdateNearbyLinks()
	{
		Vector3 position = (Vector3)UiCamera.GetMousePosition(false);
		// Shifts the pointer into content space, because the token rectangles below omit the
		// scroll offset. Scrolling alone therefore also changes the position and triggers a
		// rebuild.
		position.y += this.GetVerticalOffset();
		if (position == lastPosition)
		{
			return;
		}
		lastPosition = position;
		this.nearbyLinks.Clear();
		uint owner = UiManager.Instance.GetCurrentGroup();
		// When another group is current, the list stays empty, so no link is highlighted or
		// activated.
		if (owner > 0u && ownerElement.controlGroup != owner)
		{
			return;
		}
		foreach (RichTextToken element in this.TextRuns)
		{
			if (!(element.媸鳆岂浱嶃兆汫譥 == "") && element.媸鳆岂浱嶃兆汫譥 != null)
			{
				float distance = Util.嫴贷翽翏鯂帆痖蛨(new Rect(ownerElement.controlRect.x + element.tokenX, ownerElement.controlRect.y + (float)element.LineY, element.tokenWidth, (float)element.荏梩嫐脟显黆鑵帻), position);
				if (!(distance > UiCamera.懊穔抩禍靰睄铝壂))
				{
					this.nearbyLinks.Add(new RichTextView.LinkDistance(element, distance));
				}
			}
		}
		// Sorts with LinkDistance.CompareTo, which puts the smallest distance first.
		this.nearbyLinks.Sort();
	}

	/// <summary>
	/// True while any link is near the pointer.
	/// </summary>
	public override bool 岺勘密騥坿踞枿窰()
	{
		return this.nearbyLinks.Count > 0;
	}

	public override int GetContentSize()
	{
		return this.ContentHeight;
	}

	public static string 尚檴漆溲焍媡譫鳃()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public static string 饎纊澚鯫蒻赣擇袕()
	{
		return 蹻嵼南挌忝暦厜暤("");
	}

	public const int 綁笃霶躼凱臤匠礐 = 2417;

	private Vector3 lastPosition;

	public const uint 賊插恕徕研赠芥帐 = 4278190335u;

	public const uint 殗汐炅猬脒撔舳硦 = 255u;

	public const int 媾樀鎍谔迱蘴橺琔 = 4973;

	public const float 澛酟椋畦婽錡銜朼 = 57.29578f;

	public int ContentHeight;

	public RichTextToken[] TextRuns;

	private bool activateRequested;

	/// <summary>
	/// Orders entries by ascending distance; equal distances compare as 0.
	/// </summary>
	private class LinkDistance : IComparable<RichTextView.LinkDistance>
	{
		public LinkDistance(RichTextToken element, float distance)
		{
			this.Element = element;
			this.Distance = distance;
		}

		public int CompareTo(RichTextView.LinkDistance other)
		{
			if (this.Distance < other.Distance)
			{
				return -1;
			}
			if (this.Distance > other.Distance)
			{
				return 1;
			}
			return 0;
		}

		public RichTextToken Element;

		public float Distance;
	}
}
