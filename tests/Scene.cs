using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.AI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Builds in code what the scene file would hold, as the host does.</summary>
static class Scene
{
    public static GameObject Make(string name, Transform parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null)
        {
            go.transform.SetParent(parent);
        }
        return go;
    }

    public static T Add<T>(string name, Transform parent = null) where T : Component
    {
        return Make(name, parent).AddComponent<T>();
    }

    public static List<Transform> Points(string name, int count)
    {
        List<Transform> points = new List<Transform>();
        for (int i = 0; i < count; i++)
        {
            points.Add(Make(name + i).transform);
            points[i].position = new Vector3(i, 0, 10);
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
        go.SetActive(active);
        go.AddComponent<NavMeshAgent>();
        GameObject canvas = Make("InnerCanvas", go.transform);
        Transform panel = Make("Panel", canvas.transform).transform;
        Make("Marker", canvas.transform);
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
        game.RequirmentFries = requirement;
        game.CustomerEarningAdditionPerLevel = 5;
        game.TapTutorialPanel = Make("TapTutorialPanel");
        AudioManager audio = Add<AudioManager>("AudioManager");
        audio.sounds = new List<AudioSource> { Add<AudioSource>("DropMat") };
        foreach (string tag in new[] { "FriesCollection", "DonutCollection", "ChickenCollection" })
        {
            CushifyScreen screen = Add<CushifyScreen>(tag);
            screen.tag = tag;
            screen.CurrentMaterialText = Add<TextMeshProUGUI>(tag + "Text");
        }
        CustomerManager manager = Add<CustomerManager>("CustomerManager");
        manager.TargetPoints = Points("Target", 3);
        manager.BoxColumn = Points("BoxColumn", 4);
        manager.ChickenBoxColumn = Points("ChickenBoxColumn", 4);
        manager.BuyerPosition = Make("Buyer").transform;
        manager.CustomerLocation = Make("CustomerLocation");
        Make("Seat", manager.CustomerLocation.transform).SetActive(false);
        manager.standPositions = Points("Stand", inLine);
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
            manager.CustomerToSpawnList.Add(Customer(manager, type, false).gameObject);
        }
        return manager;
    }

    public static int Screen(string tag)
    {
        return GameObject.FindGameObjectWithTag(tag).GetComponent<CushifyScreen>().CurrentMaterial;
    }

    /// <summary>A trolley holding one box in the row for the given type.</summary>
    public static GameObject Trolley(GameObject box, bool chicken = false)
    {
        TrolleyCollector trolley = Add<TrolleyCollector>("Trolley");
        trolley.trolleyContentFries = Make("FriesContent", trolley.transform).transform;
        trolley.trolleyContentChicken = Make("ChickenContent", trolley.transform).transform;
        box.transform.SetParent(chicken ? trolley.trolleyContentChicken : trolley.trolleyContentFries);
        return trolley.gameObject;
    }
}
