using UnityEngine;

public static class InputHelper
{
    private static bool IsKeySupported(KeyCode key)
    {
        // Rejects the mouse buttons, Mouse0 through Mouse6, both ends included. Those keys always
        // read as not pressed.
        return key < KeyCode.Mouse0 || key > KeyCode.Mouse6;
    }

    public static bool GetKey(KeyCode key)
    {
        return IsKeySupported(key) && Input.GetKey(key);
    }

    public static bool GetKeyDown(KeyCode key)
    {
        return IsKeySupported(key) && Input.GetKeyDown(key);
    }

    public static bool GetKeyUp(KeyCode key)
    {
        return IsKeySupported(key) && Input.GetKeyUp(key);
    }


}
