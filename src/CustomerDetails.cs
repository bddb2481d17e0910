/*
 * Drives one customer through a delivery. Update polls CurrentTrolley, and when the trolley's
 * fries or chicken content (chosen by customerType) holds a box, it moves that box onto the
 * customer's canvas and raises StartProcess. On the next frame StartProcess records the canvas
 * position and starts a two-second coroutine that calls CheckRequirmentProcess once. That call
 * counts the receipt and sends the customer to TargetPoints[2] until the requirement is met. At
 * that point ResetTheBoxPos runs once: it returns boxes to their columns, sends the customer to
 * the buyer, removes it from CustomerGo, steps the cash screens and rescales the remaining scene.
 * ResetCustomerRequirments prepares the icons beforehand.
 */
using CraftingAnims;
using CurvedUI;
using DG.Tweening;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Events;
using UnityEngine.UI;

public class CustomerDetails : MonoBehaviour
{
    public int CustomerRequirments;
    public int CustomerReceived;
    public bool ActiveThings;
    public bool taskCompleted;
    public bool StartProcess;
    public bool ProcessComplete;
    public bool hasRemoved;
    public GameObject CurrentTrolley;
    public GameObject InnerCanvas;
    public List<GameObject> FriesBoxCollected;
    public CustomerManager customerManager;
    public CustomerType customerType;
    [HideInInspector]
    public Vector3 canvasStartPositions;
    /// <summary>
    /// Grows by the per-level addition on every ResetCustomerRequirments call and is never reset
    /// here. For example, 15 with an addition of 5 becomes 25 after two calls.
    /// </summary>
    public int earningFromCurrentCustomers = 15;
    private void Awake()
    {
    }
    private void Start()
    {
    }
    public void ResetCustomerRequirments()
    {
        CustomerRequirments=GameManager.instance.RequirmentFries;
        earningFromCurrentCustomers += GameManager.instance.CustomerEarningAdditionPerLevel;
        CustomerReceived = 0;
        if (webglgame.webglstatic.webgl)
        {
                InnerCanvas.transform.GetChild(0).GetChild(4).GetChild(4).gameObject.SetActive(false);
        }
        // Activates icons 0 to CustomerRequirments-1 in row 2 for fries and row 3 otherwise. A
        // requirement of 0 activates none, and one above the row's child count throws.
        if (customerType==CustomerType.fries)
        {
            for (int i = 0; i <= CustomerRequirments-1; i++)
            {
                InnerCanvas.transform.GetChild(0).GetChild(2).GetChild(i).gameObject.SetActive(true);
            }
        }
        else
        {
            for (int i = 0; i <= CustomerRequirments-1; i++)
            {
                InnerCanvas.transform.GetChild(0).GetChild(3).GetChild(i).gameObject.SetActive(true);
            }
        }
        // Child 0 follows the fourth icon (index 3) of the customer type's row.
        if (InnerCanvas.transform.GetChild(0).GetChild(customerType == CustomerType.fries ? 2 : 3).GetChild(3).gameObject.activeInHierarchy)
        {
            InnerCanvas.transform.GetChild(0).GetChild(0).gameObject.SetActive(true);
        }
        else
        {
            InnerCanvas.transform.GetChild(0).GetChild(0).gameObject.SetActive(false);
        }
    }
    private IEnumerator StartTheProcess()
    {
        // Each box delivery triggers exactly one CheckRequirmentProcess call, two seconds after
        // StartProcess was handled.
        yield return new WaitForSeconds(2f);
       
        ActiveThings = true;
        CheckRequirmentProcess();
        yield return null;
    }
    private void Update()
    {
        // Runs every frame before the StartProcess block, pinning the canvas 6 units above the
        // recorded start. Until a start is recorded the value is zero, so the canvas sits at local
        // (0, 6, 0). Any exception from the assignment is caught and ignored.
        if (canvasStartPositions!=null)
        {
            try
            {
                InnerCanvas.transform.localPosition = canvasStartPositions + new Vector3(0, 6f, 0);
            }
            catch (System.Exception e1)
            {

            }
        }
        if (StartProcess)
        {
            // The canvas already stands 6 units up, so the start position lies 6 units below it.
            canvasStartPositions = InnerCanvas.transform.localPosition - new Vector3(0, 6f, 0);
            // ProcessComplete is raised as soon as the process starts, not when the coroutine
            // ends. StartProcess is cleared so the coroutine starts once per delivery.
            ProcessComplete = true;
            StartCoroutine(StartTheProcess());
            StartProcess = false;
        }
        if (customerType==CustomerType.fries)
        {
            if (CurrentTrolley)
            {
                // Raising StartProcess here takes effect on the next frame, because the
                // StartProcess block above has already run this frame.
                if (CurrentTrolley.GetComponent<TrolleyCollector>().trolleyContentFries.childCount > 0)
                {
                    StartProcess = true;
                    Transform box = CurrentTrolley.GetComponent<TrolleyCollector>().trolleyContentFries.GetChild(0);
                    // Reparenting keeps the world position, so localPosition is zeroed again after
                    // the change to snap the box onto canvas child 0/5.
                    box.localPosition = Vector3.zero;
                    box.parent = InnerCanvas.transform.GetChild(0).GetChild(5);
                    box.localPosition = Vector3.zero;
                    // Clearing the trolley limits each assigned trolley to one box.
                    CurrentTrolley = null;
                }
            }
        }
        else
        {
            if (CurrentTrolley)
            {
                if (CurrentTrolley.GetComponent<TrolleyCollector>().trolleyContentChicken.childCount > 0)
                {
                    StartProcess = true;
                    Transform box = CurrentTrolley.GetComponent<TrolleyCollector>().trolleyContentChicken.GetChild(0);
                    box.localPosition = Vector3.zero;
                    box.parent = InnerCanvas.transform.GetChild(0).GetChild(5);
                    box.localPosition = Vector3.zero;
                    CurrentTrolley = null;
                }
            }
        }
    }
    public void moveCharacterFurther()
    {

    }
    /// <summary>
    /// The count is raised before the comparison. With a requirement of 3, receipts 1 and 2 hide
    /// icons 1 and 2 and send the customer to TargetPoints[2]. Receipt 3 hides icon 2, the last of the
    /// requirement's icons, and finishes.
    /// </summary>
    public void CheckRequirmentProcess()
    {
        CustomerReceived++;
        if (CustomerReceived < CustomerRequirments)
        {
            if (customerType == CustomerType.fries)
            {
                // After the increment CustomerReceived is at least 1, so at most one of indices 1
                // to 3 matches and icon 0 is never hidden here.
                for (int i = 0; i < 4; i++)
                {
                    Debug.Log("CustomerReceived " + CustomerReceived);
                    Debug.Log("i " + i);

                    if (CustomerReceived == i)
                    {
                        InnerCanvas.transform.GetChild(0).GetChild(2).GetChild(i).gameObject.SetActive(false);
                        transform.GetChild(0).GetChild(0).transform.GetChild(0).gameObject.SetActive(false);

                    }
                }
            }
            else
            {
                for (int i = 0; i < 4; i++)
                {
                    Debug.Log("CustomerReceived " + CustomerReceived);
                    Debug.Log("i " + i);
                    if (CustomerReceived == i)
                    {
                        InnerCanvas.transform.GetChild(0).GetChild(3).GetChild(i).gameObject.SetActive(false);
                        transform.GetChild(0).GetChild(0).transform.GetChild(0).gameObject.SetActive(false);

                    }
                }
            }


            if (transform.GetChild(0).GetChild(0).transform.GetChild(0).gameObject.activeInHierarchy == true)
            {
                transform.GetChild(0).GetChild(0).transform.GetChild(0).gameObject.SetActive(false);
            }
            // The customer faces TargetPoints[0] while the agent heads to TargetPoints[2].
            gameObject.transform.LookAt(customerManager.TargetPoints[0]);
            GetComponent<NavMeshAgent>().SetDestination(customerManager.TargetPoints[2].position);
        }
        else
        {
            // The final receipt hides the last of the requirement's icons.
            if (customerType == CustomerType.fries)
            {
                InnerCanvas.transform.GetChild(0).GetChild(2).GetChild(CustomerRequirments - 1).gameObject.SetActive(false);
            }
            else
            {
                InnerCanvas.transform.GetChild(0).GetChild(3).GetChild(CustomerRequirments - 1).gameObject.SetActive(false);
            }
            // ResetTheBoxPos guards itself with taskCompleted, so extra receipts past the
            // requirement change nothing more there.
            ResetTheBoxPos();
        }
    }
    public void ResetTheBoxPos()
    {
        if (taskCompleted == true)
        {
            return;
        }
        taskCompleted = true;
        if (customerType == CustomerType.fries)
        {
            // Box i goes back to column i, so BoxColumn (or ChickenBoxColumn) needs at least as
            // many entries as FriesBoxCollected.
            for (int i =FriesBoxCollected.Count-1; i >=0 ; i--)
            {

                FriesBoxCollected[i].transform.parent = customerManager.BoxColumn[i];
                FriesBoxCollected[i].transform.localPosition = Vector3.zero;
                FriesBoxCollected[i].transform.localRotation = Quaternion.identity;
            }
        }
        else
        {
            for (int i = FriesBoxCollected.Count - 1; i >=0; i--)
            {

                FriesBoxCollected[i].transform.parent = customerManager.ChickenBoxColumn[i];
                FriesBoxCollected[i].transform.localPosition = Vector3.zero;
                FriesBoxCollected[i].transform.localRotation = Quaternion.identity;
            }
        }
        GetComponent<NavMeshAgent>().speed = 4;
        gameObject.transform.LookAt(customerManager.BuyerPosition);
        GetComponent<NavMeshAgent>().SetDestination(customerManager.BuyerPosition.position);
        // The first child of CustomerLocation is activated before the customer is parented to it,
        // and the zero local position places the customer on that child.
        GameObject go = customerManager.CustomerLocation.transform.GetChild(0).gameObject;
        go.SetActive(true);
        transform.parent = go.transform;
        transform.localPosition = new Vector3(0, 0, 0);
        AudioManager.instance.StopAllSounds();
        AudioManager.instance.Play("DropMat");
        // Removal comes before CheckCustomersTasks and the level switch, so every count below
        // excludes this customer.
        customerManager.CustomerGo.Remove(gameObject);
        if (customerManager.CheckCustomersTasks())
        {
            customerManager.CreatePoolObject();
        }
        // Cases 1 and 2 read CustomerGo[0] only when a customer is left. Levels other than 0 to 2
        // change nothing here.
        switch (GameManager.instance.level)
        {
            case 0:
                {
                    if (customerManager.CustomerGo.Count == 1)
                    {
                        customerManager.CustomerGo[0].GetComponent<CustomerDetails>().InnerCanvas.transform.GetChild(1).gameObject.SetActive(false);
                    }
                    break;
                }
            case 1:
                {
                    if (customerManager.CustomerGo.Count > 0 && customerManager.CustomerGo.Count < 3)
                    {
                        customerManager.CustomerGo[0].GetComponent<CustomerDetails>().InnerCanvas.transform.GetChild(1).gameObject.SetActive(false);
                    }
                    break;
                }
            case 2:
                {
                    if (customerManager.CustomerGo.Count > 0)
                    {
                        customerManager.CustomerGo[0].GetComponent<CustomerDetails>().InnerCanvas.transform.GetChild(1).gameObject.SetActive(false);
                    }
                    break;
                }
            


        }
        UpdatedCollectedCashFries();
        UpdatedCollectedCashDonuts();
        UpdateCollectedCashChicken();
        // On level 1, two or fewer remaining customers restore unit scale to customers, active
        // spawning objects, and containers whose first child is active.
        if (GameManager.instance.level == 1)
        {
            if (customerManager.CustomerGo.Count <=2)
            {
                for (int i = 0; i < customerManager.CustomerGo.Count; i++)
                {
                    customerManager.CustomerGo[i].transform.localScale = new Vector3(1,1,1);
                }
                for (int i = 0; i < customerManager.AllspawningObjects.Length; i++)
                {
                    if (customerManager.AllspawningObjects[i].activeInHierarchy)
                    {
                        customerManager.AllspawningObjects[i].transform.localScale = new Vector3(1, 1, 1);
                    }
                }
                for (int i = 0; i < customerManager.FriesContainer.Count; i++)
                {
                    // Containers are null-checked and need a child before GetChild(0) is read.
                    if (customerManager.FriesContainer[i] != null)
                    {
                        if (customerManager.FriesContainer[i].transform.childCount > 0)
                        {
                            if (customerManager.FriesContainer[i].transform.GetChild(0).gameObject.activeInHierarchy)
                            {
                                customerManager.FriesContainer[i].transform.localScale = new Vector3(1, 1, 1);
                            }
                        }
                    }
                }
                for (int i = 0; i < customerManager.ChickenContainer.Count; i++)
                {
                    if (customerManager.ChickenContainer[i] != null)
                    {
                        if (customerManager.ChickenContainer[i].transform.childCount > 0)
                        {
                            if (customerManager.ChickenContainer[i].transform.GetChild(0).gameObject.activeInHierarchy)
                            {
                                customerManager.ChickenContainer[i].transform.localScale = new Vector3(1, 1, 1);
                            }
                        }
                    }
                }
            }
        }
        // On any level, exactly three remaining customers enlarge customers and active spawning
        // objects to 1.65 and active containers to 1.5.
        if (customerManager.CustomerGo.Count==3)
        {
            for (int i = 0; i < customerManager.CustomerGo.Count; i++)
            {
                customerManager.CustomerGo[i].transform.localScale = new Vector3(1.65f, 1.65f, 1.65f);
            }
            for (int i = 0; i < customerManager.AllspawningObjects.Length; i++)
            {
                if (customerManager.AllspawningObjects[i].activeInHierarchy)
                {
                    customerManager.AllspawningObjects[i].transform.localScale = new Vector3(1.65f, 1.65f, 1.65f);
                }
            }
            for (int i = 0; i < customerManager.FriesContainer.Count; i++)
            {
                if (customerManager.FriesContainer[i] != null)
                {
                    if (customerManager.FriesContainer[i].transform.childCount > 0)
                    {
                        if (customerManager.FriesContainer[i].transform.GetChild(0).gameObject.activeInHierarchy)
                        {
                            customerManager.FriesContainer[i].transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
                        }
                    }
                }
            }
            for (int i = 0; i < customerManager.ChickenContainer.Count; i++)
            {
                if (customerManager.ChickenContainer[i] != null)
                {
                    if (customerManager.ChickenContainer[i].transform.childCount > 0)
                    {
                        if (customerManager.ChickenContainer[i].transform.GetChild(0).gameObject.activeInHierarchy)
                        {
                            customerManager.ChickenContainer[i].transform.localScale = new Vector3(1.5f, 1.5f, 1.5f);
                        }
                    }
                }
            }
        }
    }
    public void UpdatedCollectedCashFries()
    {
        if (customerType == CustomerType.fries)
        {
            // Steps the tagged screen's material index by one. A fries customer steps both the
            // fries and donut screens, and any other type steps only the chicken screen. Each step
            // flips ActiveThings.
            GameObject.FindGameObjectWithTag("FriesCollection").GetComponent<CushifyScreen>().UpdateCurrentMaterial(GameObject.FindGameObjectWithTag("FriesCollection").GetComponent<CushifyScreen>().CurrentMaterial+1);
            ActiveThings = !ActiveThings;
        }

    }
    public void UpdatedCollectedCashDonuts()
    {
        if (customerType == CustomerType.fries)
        {
            GameObject.FindGameObjectWithTag("DonutCollection").GetComponent<CushifyScreen>().UpdateCurrentMaterial(GameObject.FindGameObjectWithTag("DonutCollection").GetComponent<CushifyScreen>().CurrentMaterial + 1);
            ActiveThings = !ActiveThings;
        }

    }
    public void UpdateCollectedCashChicken()
    {
        if (customerType != CustomerType.fries)
        {
            GameObject.FindGameObjectWithTag("ChickenCollection").GetComponent<CushifyScreen>().UpdateCurrentMaterial(GameObject.FindGameObjectWithTag("ChickenCollection").GetComponent<CushifyScreen>().CurrentMaterial + 1);
            ActiveThings = !ActiveThings;
        }
    }


    public Vector2 WordPointToCanvasPoint(Camera camera, Vector3 worldPoint, RectTransform canvasRect)
    {
        // The camera's depth component is dropped when the screen position becomes a Vector2.
        Vector2 screenPos = camera.WorldToScreenPoint(worldPoint);
        // Shifts the origin to the centre of canvasRect's rect. For example, with a 1920 by 1080
        // rect, screen point (1000, 600) becomes (40, 60).
        Vector2 screenPoint = new Vector2(screenPos.x - canvasRect.rect.width * 0.5f, screenPos.y - canvasRect.rect.height * 0.5f);
        return screenPoint;
    }
}
