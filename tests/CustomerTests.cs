/*
 * Drives CustomerManager and CustomerDetails through Host.Step to check how a line of customers is
 * served. The tests cover requirements and earnings, and boxes going from a trolley onto the
 * customer's canvas and then into the manager's box columns. They also cover the served customer
 * walking off, a pooled customer refilling the line, and the mapping of world points onto a
 * canvas. The scene is static state on Host, so each test starts with Host.Reset, and the assembly
 * attribute stops xUnit from running tests in parallel.
 */
using UnityEngine;
using UnityEngine.AI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CustomerTests
{
    /// <summary>Hands the customer one box from a trolley and lets the 2 s receipt wait pass.</summary>
    static GameObject Deliver(CustomerDetails customer, bool chicken = false)
    {
        TrolleyCollector trolley = Scene.Trolley();
        GameObject box = Scene.Load(trolley, chicken);
        customer.FriesBoxCollected.Add(box);
        customer.CurrentTrolley = trolley.gameObject;
        // The steps add up to 2.2 s, the same total after which the first test sees
        // CustomerReceived go from 0 to 1; at 2.1 s it is still 0.
        Host.Step(0.1f);
        Host.Step(0.1f);
        Host.Step(2f);
        return box;
    }

    [Fact]
    public void ServingACustomerCountsBoxesThenSeatsItAndRefillsTheLine()
    {
        Host.Reset();
        CustomerManager manager = Scene.Line(2, 2, 1);
        CustomerDetails first = manager.CustomerGo[0].GetComponent<CustomerDetails>();
        CustomerDetails second = manager.CustomerGo[1].GetComponent<CustomerDetails>();
        first.ResetCustomerRequirments();
        Assert.Equal(2, first.CustomerRequirments);
        Assert.Equal(20, first.earningFromCurrentCustomers);
        // Resetting twice is part of the check: the earning asserted moves from 20 to 25 between
        // the calls.
        first.ResetCustomerRequirments();
        Assert.Equal(25, first.earningFromCurrentCustomers);
        // The fries group under the canvas's first child. After the reset its child 1 is shown and
        // child 2 hidden, and child 1 is hidden again once a box has been received.
        Transform fries = first.InnerCanvas.transform.GetChild(0).GetChild(2);
        Assert.True(fries.GetChild(1).gameObject.activeSelf);
        Assert.False(fries.GetChild(2).gameObject.activeSelf);

        TrolleyCollector trolley = Scene.Trolley();
        GameObject box = Scene.Load(trolley);
        first.FriesBoxCollected.Add(box);
        first.CurrentTrolley = trolley.gameObject;
        // One 0.1 s step is enough for the box to be parented at zero local position under child 5
        // of the canvas's first child.
        Host.Step(0.1f);
        Assert.Same(first.InnerCanvas.transform.GetChild(0).GetChild(5), box.transform.parent);
        Assert.Equal(Vector3.zero, box.transform.localPosition);
        // Compared with == so the stub's operator applies and a destroyed trolley also counts as
        // null, which Assert.Null would not accept.
        Assert.True(first.CurrentTrolley == null);
        // Recorded here and compared after the receipt wait, which must leave the canvas where it
        // is now.
        Vector3 raised = first.InnerCanvas.transform.localPosition;
        Host.Step(0.1f);
        Host.Step(1.9f);
        Assert.Equal(0, first.CustomerReceived);
        Host.Step(0.1f);
        Assert.Equal(1, first.CustomerReceived);
        Assert.False(fries.GetChild(1).gameObject.activeSelf);
        // Assert.Equal on Vector3 goes through Equals, which compares exactly in the stub, not
        // with the 1e-5 tolerance of ==.
        Assert.Equal(manager.TargetPoints[2].position, first.GetComponent<NavMeshAgent>().destination);
        Assert.Equal(raised, first.InnerCanvas.transform.localPosition);

        // The second box completes the order of 2. The boxes go to BoxColumn[0] and BoxColumn[1]
        // in delivery order, and the agent runs at speed 4 toward BuyerPosition.
        GameObject other = Deliver(first);
        Assert.True(first.taskCompleted);
        Assert.Same(manager.BoxColumn[0], box.transform.parent);
        Assert.Same(manager.BoxColumn[1], other.transform.parent);
        Assert.Equal(4f, first.GetComponent<NavMeshAgent>().speed);
        Assert.Equal(manager.BuyerPosition.position, first.GetComponent<NavMeshAgent>().destination);
        Assert.Same(manager.CustomerLocation.transform.GetChild(0), first.transform.parent);
        Assert.True(manager.CustomerLocation.transform.GetChild(0).gameObject.activeSelf);
        Assert.True(AudioManager.instance.sounds[0].isPlaying);
        Assert.DoesNotContain(first.gameObject, manager.CustomerGo);
        // One fries customer served adds 1 to both the fries and donut screens and leaves the
        // chicken screen at 0.
        Assert.Equal(1, Scene.Screen("FriesCollection"));
        Assert.Equal(1, Scene.Screen("DonutCollection"));
        Assert.Equal(0, Scene.Screen("ChickenCollection"));
        // The pooled customer stays inactive until the next customer's ResetTheBoxPos. It is then
        // shown at standPositions[0] with 2 boxes required and is the only entry in CustomerGo.
        Assert.False(manager.CustomerToSpawnList[0].activeSelf);

        second.ResetTheBoxPos();
        GameObject pooled = manager.CustomerToSpawnList[0];
        Assert.True(pooled.activeSelf);
        Assert.Equal(new[] { pooled }, manager.CustomerGo);
        Assert.Equal(manager.standPositions[0].position, pooled.transform.position);
        Assert.Equal(2, pooled.GetComponent<CustomerDetails>().CustomerRequirments);
    }

    [Fact]
    public void ChickenCustomerFillsChickenColumnsAndScreenOnlyOnce()
    {
        Host.Reset();
        CustomerManager manager = Scene.Line(1, 1, 0, CustomerType.chicken);
        // On level 2 the last customer served leaves none in line; the cash is still counted.
        GameManager.instance.level = 2;
        CustomerDetails customer = manager.CustomerGo[0].GetComponent<CustomerDetails>();
        customer.ResetCustomerRequirments();
        // Child 3 of the canvas's first child is the chicken group, whose first child is shown for
        // this order.
        Assert.True(customer.InnerCanvas.transform.GetChild(0).GetChild(3).GetChild(0).gameObject.activeSelf);
        GameObject box = Deliver(customer, true);
        Assert.Same(manager.ChickenBoxColumn[0], box.transform.parent);
        // The box is already in ChickenBoxColumn[0]. This reset then leaves the chicken screen at
        // 1 and the fries and donut screens at 0.
        customer.ResetTheBoxPos();
        Assert.Equal(1, Scene.Screen("ChickenCollection"));
        Assert.Equal(0, Scene.Screen("FriesCollection"));
        Assert.Equal(0, Scene.Screen("DonutCollection"));
    }

    [Fact]
    public void ThreeCustomersLeftAreEnlarged()
    {
        Host.Reset();
        CustomerManager manager = Scene.Line(1, 4, 0);
        // Serving the first of four leaves three in line, each scaled to exactly 1.65 on every
        // axis.
        manager.CustomerGo[0].GetComponent<CustomerDetails>().ResetTheBoxPos();
        Assert.Equal(3, manager.CustomerGo.Count);
        Assert.All(manager.CustomerGo, c => Assert.Equal(new Vector3(1.65f, 1.65f, 1.65f), c.transform.localScale));
    }

    [Fact]
    public void CanvasPointIsMeasuredFromTheCanvasCentre()
    {
        Host.Reset();
        Camera camera = Scene.Add<Camera>("Camera");
        RectTransform canvas = (RectTransform)new GameObject("Canvas", typeof(RectTransform)).transform;
        // The canvas is 1920 by 1080, so a point mapped to (0, 0) lies at its centre rather than
        // at its corner.
        canvas.rect = new Rect(0, 0, 1920, 1080);
        CustomerDetails customer = Scene.Add<CustomerDetails>("Customer");
        // A point 10 units ahead on z maps to (0, 0) within 3 decimals, and moving it 1 unit along
        // x gives a positive canvas x.
        Vector2 ahead = customer.WordPointToCanvasPoint(camera, new Vector3(0, 0, 10), canvas);
        Assert.Equal(0f, ahead.x, 3);
        Assert.Equal(0f, ahead.y, 3);
        Assert.True(customer.WordPointToCanvasPoint(camera, new Vector3(1, 0, 10), canvas).x > 0);
    }
}
