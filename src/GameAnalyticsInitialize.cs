/*
 * Starts GameAnalytics in Awake when the settings ask for manual setup, and acts as its App
 * Tracking Transparency listener, though every authorization outcome handler is empty.
 */
using GameAnalyticsSDK;
using UnityEngine;

public class GameAnalyticsInitialize : MonoBehaviour, IGameAnalyticsATTListener
{
    private void Awake()
    {
        // Initialize is called here only when manual initialization is chosen.
        if (GameAnalytics.SettingsGA.UseManualInitialize)
            GameAnalytics.Initialize();
    }

    public void GameAnalyticsATTListenerNotDetermined()
    {
    }

    public void GameAnalyticsATTListenerRestricted()
    {
    }

    public void GameAnalyticsATTListenerDenied()
    {
    }

    public void GameAnalyticsATTListenerAuthorized()
    {
    }
}
