/*
 * Builds machine lines for EconomyManager and checks three things: which hints stay visible, that
 * the slicer sequence empties tempList, and how ButtonScaleEffect scales a button over stepped
 * time.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public partial class EconomyTests
{
    /// <summary>A machine whose child 0 is its hint.</summary>
    static GameObject HintedMachine(string name, bool active, bool hint)
    {
        GameObject machine = Scene.Make(name);
        // The hint's own active flag is set before the machine's, so an inactive machine can still
        // report its hint's chosen state.
        Scene.Make("Hint", machine.transform).SetActive(hint);
        machine.SetActive(active);
        return machine;
    }

    static bool HintShown(GameObject machine)
    {
        // activeSelf ignores the parent, so a hint under an inactive machine can still read as
        // shown.
        return machine.transform.GetChild(0).gameObject.activeSelf;
    }

    [Fact]
    public void ActiveMachinesHideTheirHint()
    {
        Host.Reset();
        EconomyManager economy = Scene.Add<EconomyManager>("EconomyManager");
        economy.machinesFries = new List<GameObject> { HintedMachine("0Fries", true, true), HintedMachine("1Fries", false, true) };
        economy.CheckActiveMachinesStatus();
        // Only the active machine is expected to hide its hint; the inactive second one keeps it.
        Assert.Equal(new[] { false, true }, economy.machinesFries.ConvertAll(HintShown));
    }

    [Fact]
    public void OnlyTheActiveFirstMachineOfEachLineShowsItsHintAndTheSequenceStartsEmpty()
    {
        Host.Reset();
        EconomyManager economy = Scene.Add<EconomyManager>("EconomyManager");
        // The third machine reuses the 0 prefix but starts inactive, so the expected true, false,
        // false means only the active first machine shows its hint.
        List<GameObject> Line(string item) => new List<GameObject> { HintedMachine("0" + item, true, false),
            HintedMachine("1" + item, true, false), HintedMachine("0" + item, false, false) };
        economy.machinesFries = Line("Fries");
        economy.MachinesDonut = Line("OnionEtc");
        economy.MachinesChicken = Line("Chicken");
        // Seeded with one object so the empty check after EnableTheSlicerSeq shows the list was
        // cleared.
        economy.tempList = new List<GameObject> { Scene.Make("Old") };
        economy.EnableSlicerSeqForFries(null);
        economy.EnableSlicerSeqForDonuts(null);
        economy.EnableSlicerSeqForChicken(null);
        economy.EnableTheSlicerSeq();
        Assert.All(new[] { economy.machinesFries, economy.MachinesDonut, economy.MachinesChicken },
            line => Assert.Equal(new[] { true, false, false }, line.ConvertAll(HintShown)));
        Assert.Empty(economy.tempList);
    }

    [Fact]
    public void ButtonPopsFromFourFifthsBackToFullSizeIn0_3Seconds()
    {
        Host.Reset();
        EconomyManager economy = Scene.Economy();
        GameObject button = Scene.Make("Button");
        economy.ButtonScaleEffect(button);
        Assert.Equal(Vector3.one * 0.8f, button.transform.localScale);
        Host.Step(0.15f);
        // Halfway through the scale is still below 1, and after 0.3 in all it is exactly one.
        Assert.True(button.transform.localScale.x < 1f);
        Host.Step(0.15f);
        Assert.Equal(Vector3.one, button.transform.localScale);
    }
}
