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
		if (壆廒葕彻馑漳搛劔.魧无鱌匢恸杢铚邃())
		{
			return false;
		}
		fired = false;
		if (!聉鴴澫擓梒招瀵娯.堍贼囵宐腕苢簝訝(key))
		{
			isHeld = false;
			return false;
		}
		if (!isHeld)
		{
			isHeld = true;
			repeatCount = 0;
			timer = -1f;
		}
		timer -= 恬竫吭鮋誘籫聥宵.艔洰豦燿鍧勇慟鱃();
		if (timer < 0f)
		{
			fired = true;
			timer = ((repeatCount <= 0) ? 蓀蕂煜沪驆疱闬繨.宷要潋鱇皚氱毋绯 : 蓀蕂煜沪驆疱闬繨.瀎欋垢壇昉譛釅斧);
			repeatCount++;
		}
		return fired;
	}

	public KeyRepeater(KeyCode keyCode)
	{
		key = keyCode;
	}
}
