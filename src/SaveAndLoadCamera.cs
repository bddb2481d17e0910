/*
 * Singleton that stores a player type in PlayerPrefs under the PlayerType key as its hash code.
 */
using DG.Tweening;
using UnityEngine;

public class SaveAndLoadCamera : MonoBehaviour
{
	public static SaveAndLoadCamera instance;

	private const string PlayerTypeKey = "PlayerType";

	private void Awake()
	{
		SaveAndLoadCamera.instance = this;
	}

	private void SavePlayerType(CurrentCoverageState playerType)
	{
		PlayerPrefs.SetInt(PlayerTypeKey, playerType.GetHashCode());
	}
}
