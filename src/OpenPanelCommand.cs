/*
 * Defines an action that halts game input, clears the selection, sets a UI layer mask, calls
 * CloseAllPanels and then opens the panel whose id was given at construction. It also marks a
 * guide step as pending while the tutorial is unfinished. Static helpers pass string literals
 * through a repeating-key XOR routine.
 */
using HighlightingSystem;
using Framework;
using HedgehogTeam.EasyTouch;
using UnityEngine;

public class OpenPanelCommand : ActionBase
{
    public const int SeedA = 3103;

    public const int SeedB = 13268;

    public const int SeedC = 1893;

    public const int SeedD = 7828;

    /// <summary>
    /// Set once by the constructor and only read by Execute, which passes it to OpenPanel.
    /// </summary>
    private int panelId;

    public const uint SeedMask = 352321536u;

    public static string GetStringA()
    {
        return DecodeString("");
    }

    public OpenPanelCommand(int panelId)
    {
        this.panelId = panelId;
    }

    public static string GetStringB()
    {
        return DecodeString("");
    }

    public static string GetStringC()
    {
        return DecodeString("");
    }

    public static string GetStringD()
    {
        return DecodeString("");
    }

    public override void Execute()
    {
        // Input and selection are reset first, and CloseAllPanels runs before OpenPanel, so the
        // requested panel is opened after the close call and is not closed by it.
        GameController.Instance.StopInput();
        GameController.Instance.ClearSelection();
        UIManager.Instance.SetLayerMask(255u, 1002u);
        UIManager.Instance.CloseAllPanels();
        UIManager.Instance.OpenPanel(panelId, isBack: true, isCanPopAction: true, isShowRunAction: true, canInteractionСircle: true);

        // The guide flag is only set, never cleared, here.
        if (!GameState.IsTutorialFinished)
        {
            GuideState.IsStepPending = true;
        }
    }

    public static string GetStringE()
    {
        return DecodeString("");
    }

    public static string GetStringF()
    {
        return DecodeString("");
    }

    public static string GetStringG()
    {
        return DecodeString("");
    }

    public static string GetStringH()
    {
        return DecodeString("");
    }

    public static string DecodeString(string encoded)
    {
		string key = "";
		char[] array = new char[encoded.Length];
		for (int i = 0; i < encoded.Length; i++)
		{
			// Each char is XORed with the key char at i modulo the key length, so 'A' (65) with
			// 'B' (66) gives 3, and applying the same key again restores 'A'.
			char c = (char)(encoded[i] ^ key[i % key.Length]);
			array[i] = c;
		}
		return new string(array);
    }

    public static string GetStringI()
    {
        return DecodeString("");
    }

    public static string GetStringJ()
    {
        return DecodeString("");
    }
}
