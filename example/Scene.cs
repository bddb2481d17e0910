/*
 * Builds in code the objects the example expects to find: plain GameObjects, optionally parented,
 * each carrying one component. Line builds the counter: game settings, one named sound, three
 * tagged cash screens and a customer manager with its point rows, an active line and an inactive
 * pool. Each customer gets the fixed child layout its details component indexes into. Trolley and
 * Load give the trolley its two content rows and put boxes in them, and Economy builds the UI
 * texts, the ads manager and an economy with one conveyor per product.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.AI;

/// <summary>Builds in code what the scene file would hold: the host's part, for the start and the tests.</summary>
public static class Scene
{
    /// <summary>
    /// A null parent leaves the object at the root of the scene.
    /// </summary>
    public static GameObject Make(string name, Transform parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            go.transform.SetParent(parent);
        }
        return go;
    }

    /// <summary>
    /// Each call makes a new GameObject, so two components never share an object through this
    /// method.
    /// </summary>
    public static T Add<T>(string name, Transform parent = null) where T : Component
    {
        return Make(name, parent).AddComponent<T>();
    }

    /// <summary>
    /// Places the points along x by index at a shared z; Points("Target", 3, 5) gives Target0 to
    /// Target2 at (0,0,5), (1,0,5) and (2,0,5).
    /// </summary>
    public static List<Transform> Points(string name, int count, float z)
    {
        List<Transform> points = new List<Transform>();
        for (int i = 0; i < count; i++)
        {
            points.Add(Make(name + i).transform);
            points[i].position = new Vector3(i, 0, z);
        }
        return points;
    }

    /// <summary>
    /// A customer as its prefab holds it: child 0 is the InnerCanvas, whose child 0 holds the
    /// indicator (0), the fries (2) and chicken (3) icon rows of four, and the box holder (5); its
    /// child 1 is the level marker.
    /// </summary>
    public static CustomerDetails Customer(CustomerManager manager, CustomerType type, bool active = true)
    {
        GameObject go = Make("Customer");
        // Pool customers are made inactive before any component is added to them.
        go.SetActive(active);
        go.AddComponent<NavMeshAgent>();
        GameObject canvas = Make("InnerCanvas", go.transform);
        Transform panel = Make("Panel", canvas.transform).transform;
        // Made after the panel, so it is canvas child 1 and the panel is child 0.
        Make("Marker", canvas.transform);
        // Six parts, indices 0 to 5; the inner loop runs only for parts 2 and 3, each getting four
        // inactive icons, and makes nothing for the rest.
        for (int i = 0; i < 6; i++)
        {
            Transform part = Make("Part" + i, panel).transform;
            for (int k = 0; (i == 2 || i == 3) && k < 4; k++)
            {
                Make("Icon" + k, part).SetActive(false);
            }
        }
        CustomerDetails details = go.AddComponent<CustomerDetails>();
        details.InnerCanvas = canvas;
        details.customerManager = manager;
        details.customerType = type;
        details.FriesBoxCollected = new List<GameObject>();
        return details;
    }

    /// <summary>The counter: a customer manager with its points, the cash screens, the sounds.</summary>
    public static CustomerManager Line(int requirement, int inLine, int inPool, CustomerType type = CustomerType.fries)
    {
        GameManager game = Add<GameManager>("GameManager");
        // The requirement from the command line becomes the fries requirement for every customer.
        game.RequirmentFries = requirement;
        game.CustomerEarningAdditionPerLevel = 5;
        game.TapTutorialPanel = Make("TapTutorialPanel");
        AudioManager audio = Add<AudioManager>("AudioManager");
        // AudioManager.Play matches by the object's name, so only Play("DropMat") finds this
        // source.
        audio.sounds = new List<AudioSource> { Add<AudioSource>("DropMat") };
        foreach (string tag in new[] { "FriesCollection", "DonutCollection", "ChickenCollection" })
        {
            CushifyScreen screen = Add<CushifyScreen>(tag);
            // The tag matches the object name so that Screen(tag) can find it.
            screen.tag = tag;
            screen.CurrentMaterialText = Add<TextMeshProUGUI>(tag + "Text");
        }
        CustomerManager manager = Add<CustomerManager>("CustomerManager");
        // Targets lie at z 5, the box columns at z -5 and -6, the stands at z 10 and the buyer at
        // z -10; target point 2 is (2,0,5), the one Program's Where checks.
        manager.TargetPoints = Points("Target", 3, 5);
        manager.BoxColumn = Points("BoxColumn", 4, -5);
        manager.ChickenBoxColumn = Points("ChickenBoxColumn", 4, -6);
        manager.BuyerPosition = Make("Buyer").transform;
        manager.BuyerPosition.position = new Vector3(0, 0, -10);
        manager.CustomerLocation = Make("CustomerLocation");
        Make("Seat", manager.CustomerLocation.transform).SetActive(false);
        // One stand position per customer in line.
        manager.standPositions = Points("Stand", inLine, 10);
        // Empty rather than null, so code that walks these collections finds nothing in them.
        manager.AllspawningObjects = new GameObject[0];
        manager.FriesContainer = new List<GameObject>();
        manager.ChickenContainer = new List<GameObject>();
        manager.CustomerGo = new List<GameObject>();
        manager.CustomerToSpawnList = new List<GameObject>();
        for (int i = 0; i < inLine; i++)
        {
            manager.CustomerGo.Add(Customer(manager, type).gameObject);
        }
        for (int i = 0; i < inPool; i++)
        {
            // Pool customers are built inactive and held apart from the line.
            manager.CustomerToSpawnList.Add(Customer(manager, type, false).gameObject);
        }
        return manager;
    }

    public static int Screen(string tag)
    {
        // Reads the integer stored on the screen whose object carries the tag; only the three tags
        // made in Line exist.
        return GameObject.FindGameObjectWithTag(tag).GetComponent<CushifyScreen>().CurrentMaterial;
    }

    public static TrolleyCollector Trolley()
    {
        TrolleyCollector trolley = Add<TrolleyCollector>("Trolley");
        trolley.trolleyContentFries = Make("FriesContent", trolley.transform).transform;
        trolley.trolleyContentChicken = Make("ChickenContent", trolley.transform).transform;
        return trolley;
    }

    /// <summary>Loads one box into the trolley's fries or chicken row.</summary>
    public static GameObject Load(TrolleyCollector trolley, bool chicken = false)
    {
        // The box is a bare GameObject under the chosen row and is returned so a caller can keep
        // it.
        return Make("Box", chicken ? trolley.trolleyContentChicken : trolley.trolleyContentFries);
    }

    /// <summary>The economy: one conveyor a line, the UI texts it writes, the ads manager.</summary>
    public static EconomyManager Economy()
    {
        MainGameUIEventsManager ui = Add<MainGameUIEventsManager>("MainGameUI");
        // Program reads these texts through MainGameUIEventsManager.instance, which that
        // component's Awake sets.
        ui.GameTimeSpan = Add<TextMeshProUGUI>("GameTimeSpan");
        ui.DonutGameTimeSpan = Add<TextMeshProUGUI>("DonutGameTimeSpan");
        ui.ChickenGameTimeSpan = Add<TextMeshProUGUI>("ChickenGameTimeSpan");
        ui.CashStackTextMeshProUGUI = Add<TextMeshProUGUI>("CashStack");
        ui.DonutCashStackTextMeshProUGUI = Add<TextMeshProUGUI>("DonutCashStack");
        ui.ChickenCashStackTextMeshProUGUI = Add<TextMeshProUGUI>("ChickenCashStack");
        // Its adType starts at None, the enum's default, and Program waits for it to become
        // PowerUp.
        Add<AdsManager>("AdsManager");
        EconomyManager economy = Add<EconomyManager>("EconomyManager");
        economy.ConveyorContainer = new List<LinearConveyor> { Add<LinearConveyor>("FriesConveyor") };
        economy.ConveyorContainerDonuts = new List<LinearConveyor> { Add<LinearConveyor>("DonutConveyor") };
        economy.ConveyorContainerChicken = new List<LinearConveyor> { Add<LinearConveyor>("ChickenConveyor") };
        economy.conveyorSlowDownFactor = 1f;
        // Program prints the fries conveyor's speed during the boost, and compares the cash text
        // with simpleTextColor once it ends.
        economy.maxConveyorSpeed = 2f;
        economy.simpleTextColor = new Color(1, 1, 1, 1);
        economy.boostedTextColor = new Color(1, 0.8f, 0, 1);
        return economy;
    }
}
