// The start: builds what a scene would hold, starts it, then presses a button for each argument.
using System;
using System.Linq;
using System.Reflection;
using EasyMobile;
using UnityEngine;

/// <summary>
/// Every public Material field of PresetsController, found by reflection, so setup and printout
/// follow whatever material fields the class declares.
/// </summary>
public static class Program
{
    static readonly FieldInfo[] MaterialFields = typeof(PresetsController).GetFields().Where(f => f.FieldType == typeof(Material)).ToArray();

    /// <summary>
    /// Every public GameObject field of StoreViewItem; BuildItem fills each with a new object and
    /// Main prints the active state of each.
    /// </summary>
    static readonly FieldInfo[] ItemObjectFields = typeof(StoreViewItem).GetFields().Where(f => f.FieldType == typeof(GameObject)).ToArray();

    /// <summary>
    /// Builds a PresetsController with eight placeholder presets, then calls Awake and Start.
    /// </summary>
    public static PresetsController BuildPresets()
    {
        var presets = new GameObject().AddComponent<PresetsController>();
        var colorFields = typeof(PresetsController.ColorPreset).GetFields().Where(f => f.FieldType == typeof(Color)).ToArray();
        presets.colorPresets = new PresetsController.ColorPreset[8];
        for (int i = 0; i < 8; i++)
        {
            presets.colorPresets[i] = new PresetsController.ColorPreset();
            for (int j = 0; j < colorFields.Length; j++)
            {
                // Colour field j of preset i gets red i/7 and green j/6, so field 2 of preset 7 is
                // RGBA(1.000, 0.333, 0.500, 1.000) and each preset prints differently.
                colorFields[j].SetValue(presets.colorPresets[i], new Color(i / 7f, j / 6f, 0.5f));
            }
        }
        // Only preset 1 gets a product id here, which the tests compare against.
        presets.colorPresets[1].idProduct = EM_IAPConstants.Product_Level_1;
        foreach (var field in MaterialFields)
        {
            field.SetValue(presets, new Material());
        }
        // Awake and Start are sent only after colorPresets and the materials are set, so they see
        // the filled values; the stub AddComponent calls neither.
        presets.gameObject.SendMessage("Awake");
        presets.gameObject.SendMessage("Start");
        return presets;
    }

    public static StoreViewItem BuildItem()
    {
        var item = new GameObject().AddComponent<StoreViewItem>();
        foreach (var field in ItemObjectFields)
        {
            field.SetValue(item, new GameObject());
        }
        return item;
    }

    public static void Main(string[] args)
    {
        var presets = BuildPresets();
        var store = new GameObject().AddComponent<StoreView>();
        var item = BuildItem();
        foreach (var arg in args)
        {
            switch (arg)
            {
                case "show": store.Show(); break;
                case "hide": store.Hide(); break;
                case "buy": item.ShowBuyButton(); break;
                case "select": item.ShowSelectButton(); break;
                // Any other argument must be a preset index, and a non-number makes int.Parse
                // throw a FormatException, ending the run.
                default: presets.ChangePreset(int.Parse(arg)); break;
            }
        }
        // PresetId is read back from the PlayerPrefs folder, so it can show a value saved by an
        // earlier run.
        Console.WriteLine("PresetId: " + PlayerPrefs.GetInt("PresetId") + ", idProduct: " + presets.idProduct);
        foreach (var field in MaterialFields)
        {
            Console.WriteLine(field.Name + ": " + ((Material)field.GetValue(presets)).color);
        }
        Console.WriteLine("store active: " + store.gameObject.activeSelf);
        foreach (var field in ItemObjectFields)
        {
            Console.WriteLine(field.Name + " active: " + ((GameObject)field.GetValue(item)).activeSelf);
        }
    }
}
