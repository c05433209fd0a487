/*
 * Keeps a double in memory only as its 64-bit pattern XORed with a key, and each write draws a
 * fresh key from Util.Global.RandomLong. Each read reverses the XOR and then writes the value
 * back, so both fields change even on reads. The arithmetic helpers read, adjust and rewrite the
 * value through SetDoubleValue.
 */
using System;
using System.Runtime.CompilerServices;

public class ObscuredDouble
{
	private long encryptedValue;

	private long cryptoKey;

	public const float FloatConstant1 = 1.745E-05f;

	public const int Constant1 = 35;

	public const int Constant2 = 7212;

	public const int Constant3 = 2521;

	public const int Constant4 = 5080;

	public const int Constant5 = 989;

	public const int Constant6 = 1031;

	public const int Constant7 = 1043;

	public const float FloatConstant2 = 1.5f;

	public static string GetText1()
	{
		return Decode("");
	}

	public static string Decode(string encoded)
	{
		string key = "";
		char[] chars = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			// Each character is XORed with the key character at its index modulo the key length.
			char c = (char)(encoded[i] ^ key[i % key.Length]);
			chars[i] = c;
		}
		return new string(chars);
	}

	public double Decrement(double amount = 1.0)
	{
		return SetDoubleValue(GetValue() - amount);
	}

	public float DecrementFloat(float amount = 1f)
	{
		// The subtraction is done in double and kept at double precision; only the returned copy
		// is narrowed to float.
		return (float)SetDoubleValue(GetValue() - (double)amount);
	}

	public double 聽瘚籆啲圄筂麪檴(double amount = 1.0)
	{
		return SetDoubleValue(GetValue() + amount);
	}

	public float GetValueAsFloat()
	{
		return (float)GetValue();
	}

	public ObscuredDouble(double initialValue = 0.0)
	{
		SetDoubleValue(initialValue);
	}

	public static string GetText2()
	{
		return Decode("");
	}

	public static string GetText3()
	{
		return Decode("");
	}

	public static string GetText4()
	{
		return Decode("");
	}

	public static string GetText5()
	{
		return Decode("");
	}

	public float IncrementFloat(float amount = 1f)
	{
		return (float)SetDoubleValue(GetValue() + (double)amount);
	}

	public double SetDoubleValue(double value)
	{
		cryptoKey = Util.Global.RandomLong();
		long bits = BitConverter.DoubleToInt64Bits(value);
		double roundTrip = BitConverter.Int64BitsToDouble(bits);
		// NaN always fails this comparison, since NaN never equals itself, so it raises the
		// notification yet is still stored.
		if (roundTrip != value)
		{
			DeveloperConsole.PrintNotification(KeyValueLine.豤癆暼慪嶖翔邾灚() + value.ToString() + 欅蒟橢姤杦漏寺羼.材鷅娍笿揯輀蕲勀() + roundTrip.ToString(), print: true);
		}
		// XORing the same key again in GetValue restores the original bits.
		encryptedValue = (long)((ulong)bits ^ (ulong)cryptoKey);
		return value;
	}

	public static string GetText6()
	{
		return Decode("");
	}

	public bool EqualsValue(double other)
	{
		// Exact comparison, so NaN never matches and 0.0 matches -0.0.
		return other == GetValue();
	}

	public static string GetText7()
	{
		return Decode("");
	}

	public static string GetText8()
	{
		return Decode("");
	}

	public double GetValue()
	{
		double value = BitConverter.Int64BitsToDouble(encryptedValue ^ cryptoKey);
		// Rewriting after a read re-keys the stored bits.
		SetDoubleValue(value);
		return value;
	}
	public static string 輌撙冃艡舃怳詈髛()
	{
		return Decode("");
	}
}
