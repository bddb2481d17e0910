/*
 * Checks several scene helpers. ExtrudeConveyorWizard lays and clears flaps, and CrowdReatction
 * sends its crowd to a target while changing members' colliders and faces over time.
 * PotatoDetectors chooses a kitchen line and upgrades items whose type matches it, and DeativateGo
 * hides or destroys its object. Member, CompleteSound and Item build the crowd members, the
 * complete sound the detector may play, and tagged, typed items.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

public class SceneObjectTests
{
    /// <summary>A crowd member: Face/Body (box)/Head (sphere), and a hidden NewFace.</summary>
    static GameObject Member(string name)
    {
        GameObject member = Scene.Make(name);
        member.AddComponent<NavMeshAgent>();
        member.AddComponent<Animator>();
        // Child 0 is Face, which holds Body with a box collider, which holds Head with a sphere;
        // NewFace is child 1. This is the path the crowd test walks with GetChild.
        Transform body = Scene.Add<BoxCollider>("Body", Scene.Make("Face", member.transform).transform).transform;
        Scene.Add<SphereCollider>("Head", body);
        Scene.Make("NewFace", member.transform).SetActive(false);
        return member;
    }

    static AudioSource CompleteSound()
    {
        Singleton singleton = Scene.Add<Singleton>("Singleton");
        singleton.soundManager = Scene.Add<SoundManager>("SoundManager");
        singleton.soundManager.completeSound = Scene.Add<AudioSource>("Complete");
        return singleton.soundManager.completeSound;
    }

    static Collider Item(string tag, SpecificItem.Type type)
    {
        Collider item = Scene.Add<BoxCollider>("Item");
        item.tag = tag;
        // Tag and type are set separately so a test can make them disagree; isOrderProcessing
        // starts true so clearing it is visible.
        item.gameObject.AddComponent<SpecificItem>().type = type;
        item.gameObject.AddComponent<ItemParticles>().isOrderProcessing = true;
        return item;
    }

    [Fact]
    public void ConveyorWizardLaysFlapsAlongZAndClearRemovesEveryChild()
    {
        Host.Reset();
        ExtrudeConveyorWizard wizard = Scene.Add<ExtrudeConveyorWizard>("Conveyor");
        wizard.transform.position = new Vector3(5, 1, 0);
        wizard.flapPrefab = Scene.Add<BoxCollider>("Flap").gameObject;
        wizard.numberOfObjs = 3;
        wizard.length = 2f;
        wizard.radius = 0.5f;
        // A Rail child made before Generate takes index 0, so the three flaps are children 1 to 3
        // and the count is 4.
        Scene.Make("Rail", wizard.transform);
        wizard.Generate();
        Assert.Equal(4, wizard.transform.childCount);
        for (int i = 0; i < 3; i++)
        {
            Transform flap = wizard.transform.GetChild(i + 1);
            Assert.NotNull(flap.GetComponent<BoxCollider>());
            // Flaps sit at the radius in y and 2 apart in z, local to the wizard, so its (5, 1, 0)
            // position does not appear: z is 0, 2, 4.
            Assert.Equal(new Vector3(0, 0.5f, 2 * i), flap.localPosition);
        }
        wizard.Clear();
        // Clear removes the Rail too, not only the generated flaps.
        Assert.Equal(0, wizard.transform.childCount);
    }

    [Fact]
    public void CrowdWalksToTheTargetAndChangesOneMemberAtATime()
    {
        Host.Reset();
        CrowdReatction crowd = Scene.Add<CrowdReatction>("Crowd");
        crowd.crowd = new List<GameObject> { Member("A"), Member("B") };
        crowd.targetPosition = Scene.Make("Target").transform;
        crowd.targetPosition.position = new Vector3(3, 0, 7);
        GameObject effect = Scene.Make("Effect");
        effect.SetActive(false);
        crowd.gameObjectsToActivate = new List<GameObject> { effect };
        crowd.MakeEffect = true;
        Host.Step(0.1f);
        Assert.True(effect.activeSelf);
        foreach (GameObject member in crowd.crowd)
        {
            Assert.Equal(new Vector3(3, 0, 7), member.GetComponent<NavMeshAgent>().destination);
            Assert.True(member.GetComponent<Animator>().applyRootMotion);
        }
        Transform b = crowd.crowd[1].transform;
        BoxCollider box = b.GetChild(0).GetChild(0).GetComponent<BoxCollider>();
        SphereCollider sphere = box.transform.GetChild(0).GetComponent<SphereCollider>();

        // At 0.22 seconds member B's box is still unit size; by 0.27 both its colliders are
        // resized.
        Host.Step(0.12f);
        Assert.Equal(Vector3.one, box.size);
        Host.Step(0.05f);
        Assert.Equal(new Vector3(.4f, 12f, 4f), box.size);
        Assert.Equal(new Vector3(0, 10f, 0), box.center);
        Assert.Equal(.55f, sphere.radius);
        Assert.Equal(new Vector3(0, 15.5f, 0), sphere.center);
        Assert.True(b.GetChild(0).gameObject.activeSelf);
        // The effect is hidden again so the next step can be seen turning it back on as B swaps
        // Face for NewFace.
        effect.SetActive(false);
        Host.Step(0.1f);
        Assert.False(b.GetChild(0).gameObject.activeSelf);
        Assert.True(b.GetChild(1).gameObject.activeSelf);
        Assert.True(effect.activeSelf);
        for (int i = 0; i < 2; i++)
        {
            // Each member's Index parameter is expected to lie between its list index and one
            // above it.
            Assert.InRange(crowd.crowd[i].GetComponent<Animator>().GetInteger("Index"), i, i + 1);
        }
        crowd.SetRandomWalk();
        Assert.True(crowd.WalkRandomNow);
    }

    [Theory]
    [InlineData("Potatoes", SpecificItem.Type.Fries, false)]
    [InlineData("Donuts", SpecificItem.Type.Donuts, true)]
    public void DetectorTakesTheKitchenLineAndUpgradesAMatchingItem(string tag, SpecificItem.Type type, bool sound)
    {
        Host.Reset();
        KitchenManager kitchen = Scene.Add<KitchenManager>("Kitchen");
        kitchen.isChicken = true;
        AudioSource complete = CompleteSound();
        PotatoDetectors detector = Scene.Add<PotatoDetectors>("Detector");
        // After one step the detector has copied the kitchen's chicken flag.
        Host.Step(0.1f);
        Assert.True(detector.isChicken);

        Collider item = Item(tag, type);
        kitchen.potatoes = new List<GameObject> { item.gameObject };
        detector.gameObject.SendMessage("OnTriggerEnter", item);
        // A matching item switches the detector to its own type and clears the chicken flag and
        // order processing. The item also leaves the kitchen list and goes from level 0 to 1, and
        // only the Donuts case plays the complete sound.
        Assert.Equal(type == SpecificItem.Type.Fries, detector.isFries);
        Assert.Equal(type == SpecificItem.Type.Donuts, detector.isDonuts);
        Assert.False(detector.isChicken);
        Assert.False(item.GetComponent<ItemParticles>().isOrderProcessing);
        Assert.Empty(kitchen.potatoes);
        Assert.Equal(1, item.GetComponent<SpecificItem>().level);
        Assert.Equal(sound, complete.isPlaying);
    }

    [Fact]
    public void DetectorTakesTheMergeLineFirstAndIgnoresAMismatch()
    {
        Host.Reset();
        KitchenManager kitchen = Scene.Add<KitchenManager>("Kitchen");
        kitchen.isFrieses = true;
        Scene.Add<MergeManager>("Merge").isDonuts = true;
        AudioSource complete = CompleteSound();
        PotatoDetectors detector = Scene.Add<PotatoDetectors>("Detector");
        Host.Step(0.1f);
        // With the kitchen on fries and the merge manager on donuts, the detector takes donuts, so
        // the merge line wins.
        Assert.True(detector.isDonuts);
        Assert.False(detector.isFries);

        Collider item = Item("Chicken", SpecificItem.Type.Donuts);
        kitchen.potatoes = new List<GameObject> { item.gameObject };
        // A Donuts item tagged Chicken is a mismatch: flags, list, level and sound all stay as
        // they were.
        detector.gameObject.SendMessage("OnTriggerEnter", item);
        Assert.True(detector.isDonuts);
        Assert.False(detector.isChicken);
        Assert.True(item.GetComponent<ItemParticles>().isOrderProcessing);
        Assert.Single(kitchen.potatoes);
        Assert.Equal(0, item.GetComponent<SpecificItem>().level);
        Assert.False(complete.isPlaying);
    }

    [Fact]
    public void ManageGOHidesADeactivatorAndDestroysADestroyableAfterTheStep()
    {
        Host.Reset();
        DeativateGo hider = Scene.Add<DeativateGo>("Hider");
        hider.IsDeactivator = true;
        DeativateGo doomed = Scene.Add<DeativateGo>("Doomed");
        doomed.IsDostroyable = true;
        GameObject go = doomed.gameObject;
        // The hider is hidden at once and never destroyed. The doomed object survives until the
        // step and then compares equal to null, as Unity's equality does for destroyed objects.
        hider.ManageGO();
        doomed.ManageGO();
        Assert.False(hider.gameObject.activeSelf);
        Assert.True(go != null);
        Host.Step(0.1f);
        Assert.True(go == null);
        Assert.True(hider.gameObject != null);
    }
}
