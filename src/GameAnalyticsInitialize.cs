using GameAnalyticsSDK;
using UnityEngine;

public class GameAnalyticsInitialize : MonoBehaviour, IGameAnalyticsATTListener
{
    private void Awake()
    {
        // Inverts the current setting. Initialize is called here only when the inverted value is
        // true.
        GameAnalytics.SettingsGA.UseManualInitialize = !GameAnalytics.SettingsGA.UseManualInitialize;

        if (GameAnalytics.SettingsGA.UseManualInitialize)
            GameAnalytics.Initialize();
    }

    /// <summary>
    /// All four ATT status callbacks are empty, so no status is acted on.
    /// </summary>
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
