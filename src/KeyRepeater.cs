/*
 * Turns a held key into repeated triggers: IsTriggered fires on the first held call, then whenever
 * a timer counted down by Util.DeltaTime expires. Releasing the key resets the sequence.
 */
using UnityEngine;

public class KeyRepeater
{
	private int repeatCount;

	private bool isHeld;

	private bool fired;

	private float timer;

	private KeyCode key;

	public bool IsTriggered()
	{
		if (DeveloperConsole.IsConsoleVisible())
		{
			return false;
		}
		fired = false;
		if (!KeyInput.IsKeyHeld(key))
		{
			isHeld = false;
			return false;
		}
		if (!isHeld)
		{
			isHeld = true;
			repeatCount = 0;
			// Negative so the first held call fires at once.
			timer = -1f;
		}
		timer -= Util.DeltaTime();
		if (timer < 0f)
		{
			fired = true;
			// After the first fire one delay is used, and every later repeat uses the other.
			timer = ((repeatCount <= 0) ? GameDefinitions.宷要潋鱇皚氱毋绯 : GameDefinitions.瀎欋垢壇昉譛釅斧);
			repeatCount++;
		}
		return fired;
	}

	public KeyRepeater(KeyCode keyCode)
	{
		key = keyCode;
	}
}
