/*
 * Drives a fighter's ragdoll knockout and the camera hand-off to the winner shot. Start keeps the
 * ragdoll bodies kinematic; opponentHit places the opponent and starts hitSequence, which after a
 * delay releases the bodies with a push and triggers the winner camera. ThrowCar separately
 * switches to the throw camera and, two seconds later, to the celebration and winner cameras, also
 * stopping the customer rollers. The reset methods hand myPos or the opponent to FighterManager.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class RagdollForce : MonoBehaviour
{
	public bool isAddedForce;
	public Transform TargetThrow;
	public List<Rigidbody> ragDollPhysics;
	public Transform opponenTPos;
	public Transform EndPos;
	public Transform myPos;
	public Transform InitialLookPos;
	public GameObject opponentFighter;

	private void Start()
	{
		// Copies this object's position and rotation onto myPos when they differ, then lets its
		// FighterSelect, if any, refresh.
		if (myPos != null && myPos.position != base.transform.position)
		{
			myPos.position = base.transform.position;
			myPos.eulerAngles = base.transform.eulerAngles;
			if (myPos.GetComponent<FighterSelect>())
			{
				myPos.GetComponent<FighterSelect>().InitialInfo();
			}
		}
		foreach (Rigidbody rigidbody in this.ragDollPhysics)
		{
			// Kinematic bodies ignore physics until hitSequence releases them.
			rigidbody.isKinematic = true;
		}
	}

	private IEnumerator hitSequence()
	{
		yield return new WaitForSeconds(3f);
		Debug.Log("hitsequece");
		Debug.Log(Singleton.Instance.cameraManager.CustomerManagerCam.GetComponent<CustomerManagerCam>().isMyRagdooll);
		foreach (Rigidbody rigidbody in this.ragDollPhysics)
		{
			rigidbody.isKinematic = false;
			// Pushes opposite TargetThrow's forward with magnitude 1250 times its x scale; a scale
			// of 2 gives 2500.
			rigidbody.AddForce(this.TargetThrow.forward * -50f * this.TargetThrow.localScale.x * 25f);
		}
		yield return new WaitForSeconds(2f);
		// Started on this component, so the camera coroutine stops if this GameObject is
		// deactivated or destroyed.
		base.StartCoroutine(Singleton.Instance.cameraManager.CustomerManagerCam.GetComponent<CustomerManagerCam>().CamLookToWinner());
		yield return new WaitForSeconds(4f);
		Debug.Log("cam change");
		yield break;
	}

	public void opponentHit()
	{
		if (this.opponentFighter != null)
		{
			this.opponentFighter.transform.position = this.opponenTPos.position;
			this.opponentFighter.transform.LookAt(this.InitialLookPos.position);
			base.StartCoroutine(this.hitSequence());
		}
	}

	public void ResetPosition()
	{
		FighterManager.instance.ResetPosition(this.myPos.gameObject);
	}

	public void ResetPositionStart()
	{
		FighterManager.instance.ResetPosition(this.myPos.gameObject);
	}

	public void ResetPositionStart2()
	{
		FighterManager.instance.ResetPosition(this.opponentFighter);
	}

	private void Update()
	{
	}

	public void ThrowCar()
	{
		Singleton.Instance.cameraManager.ThrowCamOn();
		this.ShowWinnerAfterDelay();
	}

	private void ShowWinnerAfterDelay()
	{
		Sequence sequence = DOTween.Sequence();
		sequence.AppendInterval(2f);
		sequence.OnComplete(delegate()
		{
			Singleton.Instance.cameraManager.HoldingCam.gameObject.SetActive(false);
			Singleton.Instance.cameraManager.ThrowCamOff();
			Singleton.Instance.cameraManager.CelebrationCam.gameObject.SetActive(true);
			CustomerManager.instance.DeactivateRoller();
			Singleton.Instance.cameraManager.WinnerCam.gameObject.SetActive(true);
			Singleton.Instance.cameraManager.WinnerCam.GetComponent<CeleberateCam>().TakeChilledPos(Singleton.Instance.cameraManager.ChilledPos);
			Singleton.Instance.cameraManager.WinnerCam.GetComponent<CeleberateCam>().TakeReferencePos(Singleton.Instance.cameraManager.ChilledRef);
			// Strictly more fries than pillows targets SandwichPos; a tie such as 5 and 5 targets
			// ModelPos.
			Singleton.Instance.cameraManager.WinnerCam.GetComponent<CeleberateCam>().TakeTargetPos((PlayerController.NumberOfTotalFries > PlayerController.NumberOfPillows) ? Singleton.Instance.cameraManager.SandwichPos : Singleton.Instance.cameraManager.ModelPos);
		});
	}
}
