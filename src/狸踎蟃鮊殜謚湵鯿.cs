/*
 * A component holding one float: the setter replaces it and the getter returns it as
 * current-culture text.
 */
using UnityEngine;

public class 狸踎蟃鮊殜謚湵鯿 : MonoBehaviour
{
    private float value;

    public string 儚釦熉鯏僙頫岾疏()
    {
        return value.ToString();
    }

    public void 帿讣祸誅狵汇氉脂(float newValue)
    {
        value = newValue;
    }
}
