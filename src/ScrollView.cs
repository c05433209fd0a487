/*
 * Scrolls content along one axis with rubber-band edges. Wheel and drag input set ScrollVelocity
 * and pass it to ApplyScroll, which damps movement past either end; UpdateInertia decays the
 * velocity, pulls overscroll back and snaps onto an edge it crosses. DrawScrollbar sizes its thumb
 * from ScrollPosition.
 */
using UnityEngine;

public partial class ScrollView : GUIWindow
{
	public override void EndDrag()
	{
		this.LastUpdateFrame = Time.frameCount;
		Rect rect = this.GetViewRect();
		Vector2 pointer = UiCamera.GetMousePosition(false);
		// When the UiManager value is below the GameDefinitions limit, the release counts as a
		// click: motion stops and OnClick gets the pointer relative to the view's top-left corner.
		if (UiManager.Instance.鲗箦雤武紂勴劊秇() < GameDefinitions.鎦籠鰌砆釐栒崂豃)
		{
			this.ScrollVelocity = 0f;
			this.OnClick((int)(pointer.x - rect.x), (int)(pointer.y - rect.y));
		}
		this.DragTracker.肽菢崫噇嵇右麟鯀(true);
	}

	public virtual Rect GetViewRect()
	{
		return ownerElement.controlRect;
	}

	public override void 漖濹驛委杯邿児聬(float wheelDelta)
	{
		// One wheel unit is 50 scroll units, negated: a delta of 1 gives velocity -50, which
		// ApplyScroll halves to a move of -25 when not past an edge.
		this.ScrollVelocity = new Vector2(0f, -wheelDelta * 50f).y;
		this.ApplyScroll(this.ScrollVelocity, this.GetContentSize());
	}

	public override bool BeginDrag()
	{
		this.ScrollVelocity = 0f;
		return true;
	}

	public virtual int GetContentSize()
	{
		return 0;
	}

	public virtual void OnClick(int x, int y)
	{
	}

	public void ApplyScroll(float delta, int contentSize)
	{
		Rect rect = this.GetViewRect();
		float viewSize = (!this.Horizontal) ? rect.height : rect.width;
		float viewEnd = this.ScrollPosition + viewSize;
		int maxScroll = contentSize - (int)viewSize;
		Util.闇桻除髻耉沚蟅校(ref maxScroll, 0);
		// Damping applies only while moving further out past an edge, and moving back is never
		// slowed; when content is shorter than the view, any positive position counts as
		// overscroll. Example with EdgeResistance 60: position -30 and delta -10 give resistance
		// 0.5, delta -5, and a move of -2.5.
		if (this.ScrollPosition < 0f && delta < 0f)
		{
			float resistance = -this.ScrollPosition / EdgeResistance;
			Util.ClampToRange(ref resistance, 0f, 1f);
			delta *= 1f - resistance;
		}
		else
		{
			float overscroll = contentSize > viewSize ? (viewEnd - contentSize) : this.ScrollPosition;
			if (overscroll > 0f && delta > 0f)
			{
				float resistance = overscroll / EdgeResistance;
				Util.ClampToRange(ref resistance, 0f, 1f);
				delta *= 1f - resistance;
			}
		}
		this.ScrollPosition += 0.5f * delta;
	}

	public override void 懑癓糅煺膥检喙溊(Vector2 dragDelta)
	{
		float axisDelta = (!this.Horizontal) ? dragDelta.y : dragDelta.x;
		this.ScrollVelocity = this.DragTracker.鯟憞哎偓鶠艿臘瓬(new Vector2(0f, -axisDelta)).y;
		this.ApplyScroll(this.ScrollVelocity, this.GetContentSize());
	}

	public void UpdateInertia()
	{
		Rect rect = this.GetViewRect();
		float viewSize = (!this.Horizontal) ? rect.height : rect.width;
		int contentSize = this.GetContentSize();
		if (this.ScrollPosition < 0f)
		{
			// Spring-back is an eighth of the overscroll per step: at position -40 the velocity
			// becomes 5, which ApplyScroll applies undamped as +2.5 before it decays to 4.75.
			this.ScrollVelocity = -this.ScrollPosition * 0.125f;
		}
		int viewEnd = (int)(this.ScrollPosition + viewSize);
		int maxScroll = (int)(contentSize - viewSize);
		Util.闇桻除髻耉沚蟅校(ref maxScroll, 0);
		float overscroll = (contentSize > viewSize) ? (viewEnd - contentSize) : this.ScrollPosition;
		if (overscroll > 0f)
		{
			this.ScrollVelocity = -overscroll * 0.125f;
		}
		float previousPosition = this.ScrollPosition;
		if (!Util.IsNearZero(this.ScrollVelocity, 1E-06f))
		{
			this.ApplyScroll(this.ScrollVelocity, contentSize);
			this.ScrollVelocity *= 0.95f;
		}
		// Crossing an edge during spring-back snaps exactly onto it and stops, so the motion ends
		// without overshooting.
		if (previousPosition < 0f && this.ScrollPosition > 0f)
		{
			this.ScrollPosition = 0f;
			this.ScrollVelocity = 0f;
		}
		if (previousPosition > (float)maxScroll && this.ScrollPosition < (float)maxScroll)
		{
			this.ScrollPosition = (float)maxScroll;
			this.ScrollVelocity = 0f;
		}
	}

	protected void DrawScrollbar()
	{
		if (this.ScrollbarWidth <= 0)
		{
			return;
		}
		Rect rect = this.GetViewRect();
		int contentSize = this.GetContentSize();
		this.scrollbarVisible = ((float)contentSize > rect.height);
		if (!this.scrollbarVisible)
		{
			return;
		}
		float height = rect.height;
		float trackHeight = height - (float)(2 * this.ScrollbarMargin);
		// Thumb length is track squared over content. For example, height 200, margin 2 and
		// content 980 give track 196 and thumb 39.2, and position 490 puts its top at 98.
		float thumbHeight = trackHeight * trackHeight / (float)contentSize;
		float thumbTop = trackHeight * this.ScrollPosition / (float)contentSize;
		// Overscroll above the start shrinks the thumb instead of moving it above the track.
		if (thumbTop < 0f)
		{
			thumbHeight += thumbTop;
			thumbTop = 0f;
		}
		float overflow = thumbTop + thumbHeight - height;
		if (overflow > 0f)
		{
			thumbHeight -= overflow;
		}
		if (thumbHeight > 0f)
		{
			Color color = this.ScrollbarColor;
			color.a *= ownerElement.GetNormalColor().a;
			UiManager.Instance.FillRect(rect.x + rect.width - (float)this.ScrollbarWidth - 1f + (float)this.ScrollbarOffsetX, rect.y + thumbTop + (float)this.ScrollbarMargin, (float)this.ScrollbarWidth, (float)((int)thumbHeight), color, true);
		}
	}

	public int LastUpdateFrame;

	protected bool scrollbarVisible;

	public int ScrollbarOffsetX;

	public int ScrollbarMargin;

	public float ScrollPosition;

	public float ScrollVelocity;

	public bool Horizontal;

	public MoveSmoother DragTracker = new MoveSmoother(3);

	public int ScrollbarWidth = 4;

	public Color ScrollbarColor = GameDefinitions.Defs.喂篏缛名頩暩娗咭;

	public const int ReservedValue1 = 3451;

	/// <summary>
	/// Overscroll distance at which movement further out is fully blocked: at 60 units past an
	/// edge, resistance clamps to 1 and the delta becomes 0.
	/// </summary>
	public const float EdgeResistance = 60f;

	public const uint ReservedValue2 = 2882338818u;

	public const int ReservedValue3 = 1599;

	public const int ReservedValue4 = 7813;

	public const float ReservedValue5 = 0.0009116f;

	public const double ReservedValue6 = 0.01;

	public const int ReservedValue7 = 27;

	public static string 呻煙堷渢锪庍磩閕()
	{
		return "";
	}

	public static string 聣趌趡籅玢鐵蜹礖()
	{
		return "";
	}

	public static string 翤煂鮇甲鲾粢輤椪()
	{
		return "";
	}
}
