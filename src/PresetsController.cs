/*
 * Applies one of eight color schemes by writing its colors onto shared material assets and saving
 * its index in PlayerPrefs. Awake builds the map from enum value to serialized preset, and Start
 * then reapplies the saved index, so the map exists before any preset is applied. Each change also
 * copies the chosen preset's product id into the public idProduct field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class PresetsController : MonoBehaviour
{

    public PresetEnum currentPresetEnum;
    public ColorPreset[] colorPresets;
    public string idProduct;

    public Material backgroundGame;
    public Material playerCubeCollor;
    public Material simpleEnemyCube;
    public Material platformBackround;
    public Material staticBoxColor;
    public Material megaBoxColor;
    public Material pointBoxColor;



    private Dictionary<PresetEnum, ColorPreset> presetsDictionary;

    private GameObject[,] gridUnits;

    void Awake()
    {

        // Pairs each enum value with the array entry at the same position, so colorPresets needs
        // at least eight entries or Awake throws.
        presetsDictionary = new Dictionary<PresetEnum, ColorPreset>
        {
            {PresetEnum.FirstPreset,colorPresets[0] },
            {PresetEnum.SecondPreset,colorPresets[1] },
            {PresetEnum.ThirdPreset,colorPresets[2] },
            {PresetEnum.FourthPreset,colorPresets[3] },
            {PresetEnum.FifthPreset,colorPresets[4] },
            {PresetEnum.SixthPreset,colorPresets[5] },
            {PresetEnum.SeventhPreset,colorPresets[6] },
            {PresetEnum.EighthPreset,colorPresets[7] }
        };

    }

    private void Start()
    {
        // GetInt returns 0 when no key was saved, so a first launch applies the first preset.
        ChangePreset(PlayerPrefs.GetInt("PresetId"));
    }

    public enum PresetEnum
    {
        FirstPreset,
        SecondPreset,
        ThirdPreset,
        FourthPreset,
        FifthPreset,
        SixthPreset,
        SeventhPreset,
        EighthPreset
    }

    [Serializable]
    public class ColorPreset
    {
        public string idProduct;
        public Color backgroundColorGame;
        public Color playerCubeColor;
        public Color simplEnemyCubeColor;
        public Color platformBackround;
        public Color staticBoxColor;
        public Color megaBoxColor;
        public Color pointBoxColor;
    }

    public void ChangePreset(int id) {
        // Picks the pair by its position in enumeration, so id 2 gives the third pair, and a
        // negative id or one of 8 or more throws.
        var preset = presetsDictionary.ElementAt(id);
        idProduct = preset.Value.idProduct;
        // Setting the color on the material assets recolors every object that uses them.
        backgroundGame.color = preset.Value.backgroundColorGame;
        playerCubeCollor.color = preset.Value.playerCubeColor;
        simpleEnemyCube.color = preset.Value.simplEnemyCubeColor;
        platformBackround.color = preset.Value.platformBackround;
        staticBoxColor.color = preset.Value.staticBoxColor;
        megaBoxColor.color = preset.Value.megaBoxColor;
        pointBoxColor.color = preset.Value.pointBoxColor;
        PlayerPrefs.SetInt("PresetId", id);
    }
}
