/*
 * Keeps one shared registry of visibility items keyed by uint id. ResetItem creates the item for
 * an id on its first call, and later calls overwrite all five fields of that same item.
 */
using System.Collections.Generic;
using UnityEngine;

public class PlotVisiblityManager
{
    public class Item
    {
        public Color color;
        public float layer;
        public uint flags;
        public PlotDefine.Renderer3Type rendererType;
        public float fadeTime;
    }

    public static PlotVisiblityManager instance = new PlotVisiblityManager();

    public readonly Dictionary<uint, Item> items = new Dictionary<uint, Item>();

    /// <summary>
    /// Sets the item's colour, layer, flags and renderer type, creating the item the first time.
    /// </summary>
    public void ResetItem(uint id, Color color, float layer, uint flags, PlotDefine.Renderer3Type rendererType, float fadeTime)
    {
        Item item;
        // Reusing the existing Item means any references already held to it see the new values.
        if (!items.TryGetValue(id, out item))
        {
            item = new Item();
            items[id] = item;
        }
        item.color = color;
        item.layer = layer;
        item.flags = flags;
        item.rendererType = rendererType;
        item.fadeTime = fadeTime;
    }
}
