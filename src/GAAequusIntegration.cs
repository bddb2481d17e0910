/*
 * Accepts an impression callback, then returns without storing or invoking it.
 */
using System;

public class GAAequusIntegration
{
    public static void ListenForImpressions(Action<string, string> callback)
    {
    }
}
