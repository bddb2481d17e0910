/*
 * Drives a fries counter, built in code by Scene, through quarter-second frames and prints what
 * the game classes do. It sets up the line (two customers, one more in the pool), the economy and
 * a trolley, then prints each customer's requirement and earning. Each round loads one box, hands
 * the trolley to whoever heads the manager's list and steps frames until that customer's received
 * count changes. Once every customer of the starting line is served, it sets the three timers to 3
 * s, starts the boost and steps whole seconds until the ads manager's type reads PowerUp, then
 * checks the cash text colour.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AI;

/// <summary>
/// The start: does the part of the scene file and the engine for the fries counter (builds it in
/// code, runs frames, loads the trolley, taps the boost) and prints what the game's classes do.
/// Usage: dotnet run --project example [-- N], N boxes a customer (2 without it).
/// </summary>
public static class Program
{
    const float Frame = 0.25f;

    public static void Main(string[] args)
    {
        // With no argument each customer needs 2 boxes; an argument that is not an integer makes
        // int.Parse throw.
        int requirement = args.Length > 0 ? int.Parse(args[0]) : 2;
        // Two customers stand in line and one waits inactive in the pool, all of the fries type by
        // default.
        CustomerManager manager = Scene.Line(requirement, 2, 1);
        EconomyManager economy = Scene.Economy();
        Scene.Add<CurrentManager>("CurrentManager");
        TrolleyCollector trolley = Scene.Trolley();
        // A copy of the starting line: it fixes the customer numbers and the count the serving
        // loop waits for, and any customer later in manager.CustomerGo but not here is reported as
        // a pool refill.
        List<GameObject> line = new List<GameObject>(manager.CustomerGo);
        foreach (GameObject customer in line)
        {
            CustomerDetails details = customer.GetComponent<CustomerDetails>();
            // The requirement and earning printed next are read only after this call.
            details.ResetCustomerRequirments();
            Console.WriteLine($"Customer {line.IndexOf(customer) + 1} in line: requires {details.CustomerRequirments} boxes, earns {details.earningFromCurrentCustomers}");
        }

        int served = 0;
        // Only rounds in which the head's taskCompleted is set count as served; other rounds just
        // go round again.
        while (served < line.Count)
        {
            // The head is read afresh each round from the manager's current list, not from the
            // copy.
            CustomerDetails head = manager.CustomerGo[0].GetComponent<CustomerDetails>();
            // The wait below ends only when the received count differs from this value.
            int received = head.CustomerReceived;
            string name = "Customer " + (line.IndexOf(head.gameObject) + 1);
            Scene.Load(trolley);
            head.CurrentTrolley = trolley.gameObject;
            while (head.CustomerReceived == received)
            {
                Host.Step(Frame);
            }
            Console.WriteLine($"{name} received a box ({head.CustomerReceived} of {head.CustomerRequirments})");
            if (!head.taskCompleted)
            {
                Console.WriteLine($"{name} walks to {Where(manager, head)}");
                continue;
            }
            served++;
            Console.WriteLine($"{name} served: walks to {Where(manager, head)}, sits under {head.transform.parent.parent.name}/{head.transform.parent.name}; "
                + $"cash screens: fries {Scene.Screen("FriesCollection")}, donut {Scene.Screen("DonutCollection")}, chicken {Scene.Screen("ChickenCollection")}");
            foreach (GameObject customer in manager.CustomerGo)
            {
                if (!line.Contains(customer))
                {
                    CustomerDetails details = customer.GetComponent<CustomerDetails>();
                    Console.WriteLine($"The pool refills the line: a customer stands at {customer.transform.position}, requires {details.CustomerRequirments} boxes, earns {details.earningFromCurrentCustomers}");
                }
            }
        }

        AdsManager ads = UnityEngine.Object.FindAnyObjectByType<AdsManager>();
        TMPro.TextMeshProUGUI countdown = MainGameUIEventsManager.instance.GameTimeSpan;
        Console.WriteLine("Tap the 2x boost for 3 s");
        economy.timer = economy.timerDonut = economy.timerChicken = 3f;
        economy.callForBoost();
        // Each pass runs one whole second and prints the first fries conveyor's speed and the
        // countdown; the loop stops after the first second at whose end the ads type reads
        // PowerUp.
        for (int second = 1; ads.adType != AdsManager.AdType.PowerUp; second++)
        {
            // 1 / Frame is 4, so four 0.25 s frames make one second.
            for (int i = 0; i < 1 / Frame; i++)
            {
                Host.Step(Frame);
            }
            Console.WriteLine($"{second} s: conveyor speed {economy.ConveyorContainer[0].speed:F2}, countdown {countdown.text}");
        }
        Host.Step(Frame);
        // plain is true only when the cash text's colour equals the economy's simpleTextColor.
        bool plain = MainGameUIEventsManager.instance.CashStackTextMeshProUGUI.color.Equals(economy.simpleTextColor);
        Console.WriteLine($"Boost over: ad type {ads.adType}, boosted {economy.button2xBoost}, cash text {(plain ? "plain" : "boosted")} colour");
    }

    /// <summary>
    /// Labels the agent's recorded destination by comparing it with the buyer position and target
    /// point 2, else "elsewhere".
    /// </summary>
    static string Where(CustomerManager manager, CustomerDetails customer)
    {
        Vector3 destination = customer.GetComponent<NavMeshAgent>().destination;
        string point = destination == manager.BuyerPosition.position ? "the buyer position" : destination == manager.TargetPoints[2].position ? "target point 2" : "elsewhere";
        return $"{destination} ({point})";
    }
}
