// Stand-in for the third-party assets src/ uses that cannot be had here: the GameAnalytics SDK (an
// analytics service, not rebuilt: Initialize only marks it initialized), Nice Vibrations'
// MMVibrationManager (device haptics, not rebuilt: it records the choice), Lean's LeanTutorial and
// CurvedUI (only imported). MMVibrationManager and LeanTutorial sit in the global namespace, as src/
// uses them without an import.
using UnityEngine;

namespace GameAnalyticsSDK
{
    public class Settings
    {
        public bool UseManualInitialize;
    }

    public static class GameAnalytics
    {
        public static Settings SettingsGA = new Settings();
        public static bool Initialized;

        public static void Initialize()
        {
            Initialized = true;
            Debug.Log("GameAnalytics initialized");
        }
    }
}

namespace CurvedUI
{
}

public static class MMVibrationManager
{
    public static bool HapticsActive;

    public static void SetHapticsActive(bool active)
    {
        HapticsActive = active;
    }
}

public class LeanTutorial : MonoBehaviour
{
}
