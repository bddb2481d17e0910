/*
 * Accepts an impression callback, then returns without storing or invoking it.
 */
using GameAnalyticsSDK;
using System;
using UnityEngine;

public class GAMopubIntegration
{

    public static void ListenForImpressions(Action<string> callback) {}
}
