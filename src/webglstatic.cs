namespace webglgame
{
    public static class webglstatic
    {
#if UNITY_WEBGL
        public static bool webgl = true;
#else
        public static bool webgl = false;
#endif
    }
}
