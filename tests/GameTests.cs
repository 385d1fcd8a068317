/*
 * xUnit tests that build the same presets controller, store view and store item as the example
 * program. They check preset switching, the saving of the preset through PlayerPrefs, and which
 * store objects are active. xUnit makes a new instance for each test, so the constructor clears
 * the PlayerPrefs folder before every test.
 */
using System;
using System.IO;
using System.Linq;
using EasyMobile;
using UnityEngine;
using Xunit;

public class GameTests
{
    public GameTests()
    {
        // Each test starts as a first launch.
        if (Directory.Exists("PlayerPrefs"))
        {
            Directory.Delete("PlayerPrefs", true);
        }
    }

    /// <summary>
    /// Compares the seven colours of preset n with the colours of the seven controller materials,
    /// position by position, so both arrays must list matching fields in the same order.
    /// </summary>
    static void AssertShows(PresetsController presets, int n)
    {
        var preset = presets.colorPresets[n];
        Assert.Equal(
            new[] { preset.backgroundColorGame, preset.playerCubeColor, preset.simplEnemyCubeColor, preset.platformBackround, preset.staticBoxColor, preset.megaBoxColor, preset.pointBoxColor },
            new[] { presets.backgroundGame, presets.playerCubeCollor, presets.simpleEnemyCube, presets.platformBackround, presets.staticBoxColor, presets.megaBoxColor, presets.pointBoxColor }.Select(m => m.color));
    }

    [Fact]
    public void PresetPressAppliesAndSavesIt()
    {
        var presets = Program.BuildPresets();
        presets.ChangePreset(1);
        AssertShows(presets, 1);
        Assert.Equal(EM_IAPConstants.Product_Level_1, presets.idProduct);
        Assert.Equal(1, PlayerPrefs.GetInt("PresetId"));
    }

    [Fact]
    public void NextLaunchRestoresTheChosenPreset()
    {
        Program.BuildPresets().ChangePreset(1);
        // The second BuildPresets stands for a relaunch, and only the PlayerPrefs file on disk
        // links it to the first.
        AssertShows(Program.BuildPresets(), 1);
    }

    [Fact]
    public void PresetOutOfRangeThrowsAndKeepsTheSavedOne()
    {
        var presets = Program.BuildPresets();
        presets.ChangePreset(1);
        // Index 8 is one past the eight presets that BuildPresets makes, and after the throw the
        // saved id must still be 1.
        Assert.Throws<ArgumentOutOfRangeException>(() => presets.ChangePreset(8));
        Assert.Equal(1, PlayerPrefs.GetInt("PresetId"));
    }

    [Fact]
    public void StoreHidesAndShows()
    {
        var store = new GameObject().AddComponent<StoreView>();
        store.Hide();
        Assert.False(store.gameObject.activeSelf);
        store.Show();
        Assert.True(store.gameObject.activeSelf);
    }

    [Fact]
    public void ItemShowsEitherSelectOrBuyButtons()
    {
        var item = Program.BuildItem();
        var objects = new[] { item.selectLvl, item.coinReal, item.coinGame, item.priceReal, item.priceGame };
        item.ShowBuyButton();
        item.ShowSelectButton();
        Assert.Equal(new[] { true, false, false, false, false }, objects.Select(o => o.activeSelf));
        item.ShowBuyButton();
        Assert.Equal(new[] { false, true, true, true, true }, objects.Select(o => o.activeSelf));
    }
}
