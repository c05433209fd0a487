/*
 * Cycles Idle, FirstStage, SecondStage and back to Idle; each Tick subtracts the frame delta from
 * timeRemaining and moves to the next stage once it drops below zero. GetScale and
 * GetEasedProgress turn the current stage and remaining time into animation values, and
 * SetRunning(false) stops ticking and resets to Idle.
 */
using UnityEngine;

public class HydraBubble
{
	public enum Stage
	{
		Idle,
		FirstStage,
		SecondStage
	}

	public float timeRemaining;

	/// <summary>
	/// When true, time that overshoots a stage's end is taken off the stages that follow instead of
	/// being dropped.
	/// </summary>
	private bool carryOverflow;

	public Stage stage;

	public float idleDuration;

	public float stageDuration;

	private bool isRunning = true;

	public bool Tick()
	{
		if (!isRunning)
		{
			return false;
		}
		timeRemaining -= Util.DeltaTime();
		if (timeRemaining >= 0f)
		{
			return false;
		}
		if (!carryOverflow)
		{
			switch (stage)
			{
			case Stage.Idle:
				SetStage(Stage.FirstStage, -1f);
				break;
			case Stage.FirstStage:
				SetStage(Stage.SecondStage, -1f);
				break;
			case Stage.SecondStage:
				SetStage(Stage.Idle, -1f);
				break;
			}
		}
		else
		{
			Stage nextStage = stage;
			float remaining = timeRemaining;
			// Several stages can be passed in one Tick. Example: stageDuration 1, idleDuration 3,
			// SecondStage with -0.2 left gives Idle with 2.8.
			while (remaining < 0f)
			{
				switch (nextStage)
				{
				case Stage.Idle:
					nextStage = Stage.FirstStage;
					remaining += stageDuration;
					break;
				case Stage.FirstStage:
					nextStage = Stage.SecondStage;
					remaining += stageDuration;
					break;
				case Stage.SecondStage:
					nextStage = Stage.Idle;
					remaining += idleDuration;
					break;
				}
			}
			SetStage(nextStage, remaining);
		}
		return true;
	}

	public float GetScale()
	{
		switch (stage)
		{
		case Stage.FirstStage:
			// Shrinks from 1 to 0.5 over FirstStage, then SecondStage continues from 0.5 to 0.
			return 0.5f + 0.5f * Util.ClampToRange(timeRemaining / stageDuration, 0f, 1f);
		case Stage.SecondStage:
			return 0.5f * Util.ClampToRange(timeRemaining / stageDuration, 0f, 1f);
		default:
			return 1f;
		}
	}

	public HydraBubble(float idleDuration, float stageDuration, bool carryOverflow)
	{
		stage = Stage.Idle;
		this.idleDuration = idleDuration;
		this.stageDuration = stageDuration;
		timeRemaining = this.idleDuration;
		this.carryOverflow = carryOverflow;
	}

	public void SetRunning(bool running)
	{
		isRunning = running;
		if (!isRunning)
		{
			stage = Stage.Idle;
			timeRemaining = idleDuration;
		}
	}

	public float GetEasedProgress()
	{
		switch (stage)
		{
		case Stage.FirstStage:
			return Util.EaseInOutQuad(Util.ClampToRange(timeRemaining / stageDuration, 0f, 1f));
		case Stage.SecondStage:
			// The ratio is inverted, so progress rises from 0 to 1 here, while in FirstStage it
			// falls from 1 to 0.
			return Util.EaseInOutQuad(Util.ClampToRange(1f - timeRemaining / stageDuration, 0f, 1f));
		default:
			return 1f;
		}
	}

	public void SetStage(Stage newStage, float time = -1f)
	{
		stage = newStage;
		// A negative time, the default, gives the new stage its full duration.
		if (time >= 0f)
		{
			timeRemaining = time;
			return;
		}
		switch (stage)
		{
		case Stage.Idle:
			timeRemaining = idleDuration;
			break;
		case Stage.FirstStage:
			timeRemaining = stageDuration;
			break;
		case Stage.SecondStage:
			timeRemaining = stageDuration;
			break;
		}
	}
}
