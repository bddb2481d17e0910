/*
 * Accepts an impression callback, then returns without storing or invoking it.
 */
using System;
using UnityEngine;

public class GAIronSourceIntegration
{
    public static void ListenForImpressions(Action<string> callback)
    { }
}
